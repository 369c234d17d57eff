/*
 * Recognises the clauses that close Oracle JSON function calls: RETURNING with a datatype, the ON
 * ERROR / ON EMPTY and ON NULL handlers, and ON MISMATCH. It also has two single-token rules that
 * accept a function name only when enablesOverClause or enablesUsingClause approves its text. Each
 * rule reads the shared token stream input, peeks ahead with LA and LT to pick an alternative, and
 * calls the rules for its parts in grammar order. Words such as ERROR, IGNORE, EMPTY, ABSENT or
 * MISMATCH arrive as REGULAR_ID tokens, so the choices compare their text without regard to case.
 * The two returning-clause rules delegate their handlers to on_error_or_empty_clause and
 * json_value_on_mismatch_clause.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using Antlr.Runtime;
	using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;

	using IDictionary	= System.Collections.IDictionary;
	using Hashtable 	= System.Collections.Hashtable;


	using System.Xml.Linq;
	using Talmerex.VisualExpert.Common;
	using System.Collections.Generic;

	public partial class PLSQLALLV1Parser : Talmerex.VisualExpert.ParserV2.Grammars.BaseParser
	{
		#region Rule : json_value_returning_clause

		/// <summary>
		/// Parses RETURNING and a datatype, then at most one ERROR/NULL/DEFAULT handler, then any
		/// number of ON MISMATCH clauses, in that fixed order. Example: for RETURNING NUMBER ERROR
		/// ON EMPTY IGNORE ON MISMATCH, returning_key and datatype consume the first two tokens.
		/// Decision 389 sends ERROR ON EMPTY to on_error_or_empty_clause. If synpred390 succeeds,
		/// loop 390 then sends IGNORE ON MISMATCH to json_value_on_mismatch_clause.
		/// </summary>
		[GrammarRule("json_value_returning_clause")]
		private void json_value_returning_clause()
		{
			// EnterRule here and LeaveRule in the finally block must carry the same name and
			// index. The finally makes LeaveRule run on every exit, including the early returns
			// taken on state.failed.
			EnterRule("json_value_returning_clause", 880);
			try 
			{    
				try 
				{
					// Grammar/plsql.g:57917:3: ( returning_key datatype ( ( ( SQL92_RESERVED_NULL | SQL92_RESERVED_DEFAULT | ( REGULAR_ID )=> ( error_key | ( REGULAR_ID )=> ignore_key ) ) ( SQL92_RESERVED_ON ( ( ( REGULAR_ID )=> error_key | ( REGULAR_ID )=> ignore_key ) | ( SQL92_RESERVED_NULL )=> null_key | ( default_key constant ) ) )=> on_error_or_empty_clause )? ( ( ( error_key | ( REGULAR_ID )=> ignore_key ) )=> json_value_on_mismatch_clause )* )
					// Grammar/plsql.g:57917:6: returning_key datatype ( ( ( SQL92_RESERVED_NULL | SQL92_RESERVED_DEFAULT | ( REGULAR_ID )=> ( error_key | ( REGULAR_ID )=> ignore_key ) ) ( SQL92_RESERVED_ON ( ( ( REGULAR_ID )=> error_key | ( REGULAR_ID )=> ignore_key ) | ( SQL92_RESERVED_NULL )=> null_key | ( default_key constant ) ) )=> on_error_or_empty_clause )? ( ( ( error_key | ( REGULAR_ID )=> ignore_key ) )=> json_value_on_mismatch_clause )* )
					{
					DebugLocation(57917, 6);
					// PushFollow records the tokens that may follow returning_key in this context,
					// so that Recover can resynchronise on them after an error. Every push is
					// paired with a PopFollow right after the call so the follow stack stays
					// balanced.
					PushFollow(Follow._returning_key_in_json_value_returning_clause55917);
					returning_key();
					PopFollow();

					// state.failed is only set while the parser is backtracking, because sub-rules
					// then flag a failure instead of throwing. Returning at once unwinds the
					// speculative attempt without consuming more input. The same check follows
					// every sub-rule call in this file.
					if (state.failed) return;
					DebugLocation(57917, 17);
					PushFollow(Follow._datatype_in_json_value_returning_clause55919);
					// The datatype is mandatory and must come straight after RETURNING. A missing
					// datatype raises a RecognitionException, which is handled by the catch at the
					// end of this method.
					datatype();
					PopFollow();

					if (state.failed) return;
					// alt389 starts at 2, meaning the optional handler is skipped. Only the
					// branches below set it to 1, so any lookahead they do not recognise leaves
					// the handler out and moves on to the mismatch loop.
					DebugLocation(57919, 3);
					// Grammar/plsql.g:57919:3: ( ( ( SQL92_RESERVED_NULL | SQL92_RESERVED_DEFAULT | ( REGULAR_ID )=> ( error_key | ( REGULAR_ID )=> ignore_key ) ) ( SQL92_RESERVED_ON ( ( ( REGULAR_ID )=> error_key | ( REGULAR_ID )=> ignore_key ) | ( SQL92_RESERVED_NULL )=> null_key | ( default_key constant ) ) )=> on_error_or_empty_clause )?
					int alt389 = 2;
					try 
					{
						DebugEnterSubRule(389);
						try
						{
							DebugEnterDecision(389, decisionCanBacktrack[389]);
							// The decision peeks at up to three tokens before it relies on the
							// syntactic predicate. Cheap token-type and text tests filter the
							// input first, so the costly speculative parse in synpred389 only runs
							// when a handler is plausible.
							int LA389_1 = input.LA(1);

							// First path: the leading identifier must read ignore or error. IGNORE
							// is let through at this stage, but the innermost test demands error,
							// so IGNORE ON ... never reaches on_error_or_empty_clause. That clause
							// has no IGNORE alternative.
							if ((LA389_1==REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ignore") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "error"))))
							{
								int LA389_2 = input.LA(2);

								// The second token must be ON for either word. ERROR followed by
								// anything else is left to the mismatch loop, whose own decision
								// then rejects or accepts it.
								if ((LA389_2==SQL92_RESERVED_ON) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ignore") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "error"))))
								{
									int LA389_3 = input.LA(3);

									if ((LA389_3==REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ignore") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "error"))))
									{
										int LA389_5 = input.LA(4);

										// The speculative parse synpred389 must succeed and the
										// first word must be error. Example: for ERROR ON ERROR,
										// LA(1) is the identifier error, LA(2) is ON and LA(3) is
										// the identifier error, so alt389 becomes 1 once the
										// predicate passes. For IGNORE ON MISMATCH the final text
										// test fails, and alt389 stays 2.
										if ((EvaluatePredicate(synpred389_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred389_PLSQLALLV1_fragment)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "error")))
										{
											alt389 = 1;
										}
									}
								}
							}
							else if ((LA389_1==SQL92_RESERVED_NULL))
							{
								int LA389_4 = input.LA(2);

								if ((LA389_4==SQL92_RESERVED_ON))
								{
									int LA389_7 = input.LA(3);

									if ((LA389_7==REGULAR_ID))
									{
										int LA389_8 = input.LA(4);

										if ((EvaluatePredicate(synpred389_PLSQLALLV1_fragment)))
										{
											alt389 = 1;
										}
									}
								}
							}
							else if ((LA389_1==SQL92_RESERVED_DEFAULT) && (EvaluatePredicate(synpred389_PLSQLALLV1_fragment)))
							{
								alt389 = 1;
							}
						}
						finally { DebugExitDecision(389); }
						switch (alt389) 
						{
						case 1:
							DebugEnterAlt(1);
							// Grammar/plsql.g:57919:4: ( ( SQL92_RESERVED_NULL | SQL92_RESERVED_DEFAULT | ( REGULAR_ID )=> ( error_key | ( REGULAR_ID )=> ignore_key ) ) ( SQL92_RESERVED_ON ( ( ( REGULAR_ID )=> error_key | ( REGULAR_ID )=> ignore_key ) | ( SQL92_RESERVED_NULL )=> null_key | ( default_key constant ) ) )=> on_error_or_empty_clause
							{
							DebugLocation(57957, 5);
							PushFollow(Follow._on_error_or_empty_clause_in_json_value_returning_clause55928);
							// At most one handler is consumed here. This rule never looks for a
							// second ON ERROR/ON EMPTY handler.
							on_error_or_empty_clause();
							PopFollow();

							if (state.failed) return;
							}
							break;

						}
					}
					finally { DebugExitSubRule(389); }

					DebugLocation(57960, 3);
					// Grammar/plsql.g:57960:3: ( ( ( error_key | ( REGULAR_ID )=> ignore_key ) )=> json_value_on_mismatch_clause )*
					try 
					{
						DebugEnterSubRule(390);
						// Each pass decides again from fresh lookahead. Zero passes is valid, and
						// the loop stops at the first token that cannot start a mismatch clause.
						while (true)
						{
							int alt390 = 2;
							try
							{
								DebugEnterDecision(390, decisionCanBacktrack[390]);
								int LA390_1 = input.LA(1);

								// An identifier starts another mismatch clause only if its text is
								// ignore or error and the speculative parse synpred390 succeeds.
								if ((LA390_1==REGULAR_ID) && (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ignore") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "error"))) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ignore") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "error"))) && (EvaluatePredicate(synpred390_PLSQLALLV1_fragment))))
								{
									alt390 = 1;
								}
								else if ((LA390_1==SQL92_RESERVED_NULL) && (EvaluatePredicate(synpred390_PLSQLALLV1_fragment)))
								{
									alt390 = 1;
								}


							}
							finally { DebugExitDecision(390); }
							// Leaving the loop consumes nothing, so the token that stopped it is
							// left for the rule that called this one.
							if (alt390 != 1)
								break;

							DebugEnterAlt(1);
							// Grammar/plsql.g:57962:4: ( ( error_key | ( REGULAR_ID )=> ignore_key ) )=> json_value_on_mismatch_clause
							{
							DebugLocation(57962, 4);
							PushFollow(Follow._json_value_on_mismatch_clause_in_json_value_returning_clause55937);
							json_value_on_mismatch_clause();
							PopFollow();

							// A failed mismatch clause during backtracking aborts this whole rule,
							// not just the loop, so the caller sees the failure.
							if (state.failed) return;
							}
						}

					}
					finally { DebugExitSubRule(390); }


					}

				}
				catch (RecognitionException re)
				{
					// Outside backtracking, any RecognitionException from a decision or sub-rule
					// lands here. ReportError reports it, and Recover skips input tokens to
					// resynchronise. The method then returns normally, so the caller carries on;
					// tokens already consumed are not put back.
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 
			{
				// Runs on every exit path, pairing with the EnterRule call at the top of the
				// method.
				TraceOut("json_value_returning_clause", 880);
				LeaveRule("json_value_returning_clause", 880);

			}
			DebugLocation(58093, 1);
		} // $ANTLR end "json_value_returning_clause"

		#endregion

		#region Rule : json_query_returning_clause

		/// <summary>
		/// Parses RETURNING, a datatype and at most one ERROR/NULL/DEFAULT ... ON ... handler.
		/// Unlike json_value_returning_clause, it has no ON MISMATCH loop, so a trailing mismatch
		/// clause is left to the caller.
		/// </summary>
		[GrammarRule("json_query_returning_clause")]
		private void json_query_returning_clause()
		{
			EnterRule("json_query_returning_clause", 881);
			try 
			{    
				try 
				{
					// Grammar/plsql.g:58096:3: ( returning_key datatype ( ( ( REGULAR_ID | SQL92_RESERVED_NULL | SQL92_RESERVED_DEFAULT ) SQL92_RESERVED_ON )=> on_error_or_empty_clause )? )
					// Grammar/plsql.g:58096:6: returning_key datatype ( ( ( REGULAR_ID | SQL92_RESERVED_NULL | SQL92_RESERVED_DEFAULT ) SQL92_RESERVED_ON )=> on_error_or_empty_clause )?
					{
					DebugLocation(58096, 6);
					PushFollow(Follow._returning_key_in_json_query_returning_clause55952);
					returning_key();
					PopFollow();

					if (state.failed) return;
					DebugLocation(58096, 17);
					PushFollow(Follow._datatype_in_json_query_returning_clause55954);
					datatype();
					PopFollow();

					if (state.failed) return;
					DebugLocation(58098, 3);
					// Grammar/plsql.g:58098:3: ( ( ( REGULAR_ID | SQL92_RESERVED_NULL | SQL92_RESERVED_DEFAULT ) SQL92_RESERVED_ON )=> on_error_or_empty_clause )?
					int alt391 = 2;
					try 
					{
						DebugEnterSubRule(391);
						try
						{
							DebugEnterDecision(391, decisionCanBacktrack[391]);
							int LA391_1 = input.LA(1);

							// An identifier lead must read error and pass synpred391. No explicit
							// ON check is made here; the predicate alone decides that. Any other
							// identifier text, including ignore or empty, leaves the handler out.
							if ((LA391_1==REGULAR_ID) && ((EvaluatePredicate(synpred391_PLSQLALLV1_fragment))) && ((EvaluatePredicate(synpred391_PLSQLALLV1_fragment))) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "error")))
							{
								alt391 = 1;
							}
							else if ((LA391_1==SQL92_RESERVED_NULL) && ((EvaluatePredicate(synpred391_PLSQLALLV1_fragment))))
							{
								alt391 = 1;
							}
							else if ((LA391_1==SQL92_RESERVED_DEFAULT) && ((EvaluatePredicate(synpred391_PLSQLALLV1_fragment))))
							{
								alt391 = 1;
							}
						}
						finally { DebugExitDecision(391); }
						switch (alt391) 
						{
						case 1:
							DebugEnterAlt(1);
							// Grammar/plsql.g:58098:7: ( ( REGULAR_ID | SQL92_RESERVED_NULL | SQL92_RESERVED_DEFAULT ) SQL92_RESERVED_ON )=> on_error_or_empty_clause
							{
							DebugLocation(58105, 5);
							PushFollow(Follow._on_error_or_empty_clause_in_json_query_returning_clause55963);
							on_error_or_empty_clause();
							PopFollow();

							if (state.failed) return;
							}
							break;

						}
					}
					finally { DebugExitSubRule(391); }


					}


				}
				catch (RecognitionException re)
				{
					// Errors are reported and recovered locally, so a bad handler does not
					// propagate to the caller as an exception.
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 
			{
				TraceOut("json_query_returning_clause", 881);
				LeaveRule("json_query_returning_clause", 881);

			}
			DebugLocation(58107, 1);
		} // $ANTLR end "json_query_returning_clause"

		#endregion

		#region Rule : json_on_null_clause

		/// <summary>
		/// Parses NULL ON NULL or ABSENT ON NULL. The clause is mandatory once this rule is called,
		/// so there is no empty alternative.
		/// </summary>
		[GrammarRule("json_on_null_clause")]
		private void json_on_null_clause()
		{
			EnterRule("json_on_null_clause", 882);
			try 
			{    
				try 
				{
					// Grammar/plsql.g:58117:3: ( ( null_key | absent_key ) on_key null_key )
					// Grammar/plsql.g:58117:6: ( null_key | absent_key ) on_key null_key
					{
					DebugLocation(58117, 6);
					// Grammar/plsql.g:58117:6: ( null_key | absent_key )
					
					int alt392 = 2;
					try 
					{
						DebugEnterSubRule(392);
						try
						{
							DebugEnterDecision(392, decisionCanBacktrack[392]);
							// NULL is a reserved token, so it is matched by type. ABSENT is an
							// ordinary identifier and is recognised by its text, ignoring case.
							int LA392_1 = input.LA(1);

							if ((LA392_1==SQL92_RESERVED_NULL))
							{
								alt392 = 1;
							}
							else if ((LA392_1==REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "absent"))))
							{
								alt392 = 2;
							}
							else
							{
								// Any other lead cannot start the clause. While backtracking the
								// rule only flags the failure and returns. Otherwise it throws
								// NoViableAltException, which the catch below reports and recovers
								// from.
								if (state.backtracking > 0) {state.failed = true; return;}
								NoViableAltException nvae = new NoViableAltException("", 1990, 0, input);
								DebugRecognitionException(nvae);
								throw nvae;
							}
						}
						finally { DebugExitDecision(392); }
						switch (alt392) 
						{
						case 1:
							DebugEnterAlt(1);
							// Grammar/plsql.g:58117:7: null_key
							{
							DebugLocation(58117, 7);
							PushFollow(Follow._null_key_in_json_on_null_clause55979);
							null_key();
							PopFollow();

							if (state.failed) return;
							}
							break;
						case 2:
							DebugEnterAlt(2);
							// Grammar/plsql.g:58117:27: absent_key
							{
							DebugLocation(58117, 27);
							PushFollow(Follow._absent_key_in_json_on_null_clause55983);
							absent_key();
							PopFollow();

							if (state.failed) return;
							}
							break;

						}
					}
					finally { DebugExitSubRule(392); }

					DebugLocation(58117, 46);
					PushFollow(Follow._on_key_in_json_on_null_clause55986);
					// The tail is fixed: ON and then NULL. For example, ABSENT ON EMPTY passes
					// on_key but fails in null_key.
					on_key();
					PopFollow();

					if (state.failed) return;
					DebugLocation(58117, 55);
					PushFollow(Follow._null_key_in_json_on_null_clause55988);
					null_key();
					PopFollow();

					if (state.failed) return;

					}


				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 
			{
				TraceOut("json_on_null_clause", 882);
				LeaveRule("json_on_null_clause", 882);

			}
			DebugLocation(58120, 1);
		} // $ANTLR end "json_on_null_clause"

		#endregion

		#region Rule : json_returning_clause

		/// <summary>
		/// Parses RETURNING, a datatype and an optional VALUE or REFERENCE word. When neither word
		/// follows, the empty third alternative ends the rule after the datatype.
		/// </summary>
		[GrammarRule("json_returning_clause")]
		private void json_returning_clause()
		{
			EnterRule("json_returning_clause", 883);
			try 
			{    
				try 
				{
					// Grammar/plsql.g:58124:3: ( returning_key datatype ( value_key | reference_key |) )
					// Grammar/plsql.g:58124:6: returning_key datatype ( value_key | reference_key |)
					{
					DebugLocation(58124, 6);
					PushFollow(Follow._returning_key_in_json_returning_clause56001);
					returning_key();
					PopFollow();

					if (state.failed) return;
					DebugLocation(58124, 17);
					PushFollow(Follow._datatype_in_json_returning_clause56003);
					datatype();
					PopFollow();

					if (state.failed) return;
					DebugLocation(58124, 26);
					// Grammar/plsql.g:58124:26: ( value_key | reference_key |)
					int alt393 = 3;
					try 
					{
						DebugEnterSubRule(393);
						try
						{
							DebugEnterDecision(393, decisionCanBacktrack[393]);
							int LA393_1 = input.LA(1);

							// Only an identifier can select VALUE or REFERENCE, and the choice
							// rests on the text of LT(1). Any other identifier keeps alternative
							// 3, and that word is left for the caller.
							if ((LA393_1==REGULAR_ID))
							{
								int LA393_4 = input.LA(2);

								if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "value")))
								{
									alt393 = 1;
								}
								else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "reference")))
								{
									alt393 = 2;
								}
							}
						}
						finally { DebugExitDecision(393); }
						switch (alt393) 
						{
						case 1:
							DebugEnterAlt(1);
							// Grammar/plsql.g:58124:27: value_key
							{
							DebugLocation(58124, 27);
							PushFollow(Follow._value_key_in_json_returning_clause56006);
							value_key();
							PopFollow();

							if (state.failed) return;
							}
							break;
						case 2:
							DebugEnterAlt(2);
							// Grammar/plsql.g:58124:40: reference_key
							{
							DebugLocation(58124, 40);
							PushFollow(Follow._reference_key_in_json_returning_clause56010);
							reference_key();
							PopFollow();

							if (state.failed) return;
							}
							break;
						// The empty alternative consumes nothing and cannot fail.
						case 3:
							DebugEnterAlt(3);
							{
							}
							break;

						}
					}
					finally { DebugExitSubRule(393); }


					}

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 
			{
				TraceOut("json_returning_clause", 883);
				LeaveRule("json_returning_clause", 883);

			}
			DebugLocation(58126, 1);
		} // $ANTLR end "json_returning_clause"

		#endregion

		#region Rule : on_error_or_empty_clause

		/// <summary>
		/// Parses one handler: ERROR, NULL, or DEFAULT with an optional constant, then ON, then
		/// ERROR or EMPTY. This rule is mandatory, so an unknown lead raises NoViableAltException
		/// instead of being skipped. That is why its callers guard the call with predicates.
		/// </summary>
		[GrammarRule("on_error_or_empty_clause")]
		private void on_error_or_empty_clause()
		{
			EnterRule("on_error_or_empty_clause", 884);
			try 
			{    
				try 
				{
					// Grammar/plsql.g:58128:3: ( ( error_key | null_key | default_key ( constant )? ) on_key ( error_key | empty_key ) )
					// Grammar/plsql.g:58128:6: ( error_key | null_key | default_key ( constant )? ) on_key ( error_key | empty_key )
					{
					DebugLocation(58128, 6);
					// Grammar/plsql.g:58128:15: ( error_key | null_key | default_key ( constant )? )
					
					int alt395 = 3;
					try 
					{
						DebugEnterSubRule(395);
						try
						{
							DebugEnterDecision(395, decisionCanBacktrack[395]);
							int LA395_1 = input.LA(1);

							// Only the identifier error is accepted as an identifier lead. IGNORE
							// is not an option here.
							if ((LA395_1==REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "error"))))
							{
								alt395 = 1;
							}
							else if ((LA395_1==SQL92_RESERVED_NULL))
							{
								alt395 = 2;
							}
							else if ((LA395_1==SQL92_RESERVED_DEFAULT))
							{
								alt395 = 3;
							}
							else
							{
								// While backtracking a bad lead only sets state.failed. Otherwise
								// the exception is thrown and handled by the catch at the end of
								// this method.
								if (state.backtracking > 0) {state.failed = true; return;}
								NoViableAltException nvae = new NoViableAltException("", 1993, 0, input);
								DebugRecognitionException(nvae);
								throw nvae;
							}
						}
						finally { DebugExitDecision(395); }
						switch (alt395) 
						{
						case 1:
							DebugEnterAlt(1);
							// Grammar/plsql.g:58128:16: error_key
							{
							DebugLocation(58128, 16);
							PushFollow(Follow._error_key_in_on_error_or_empty_clause56022);
							error_key();
							PopFollow();

							if (state.failed) return;
							}
							break;
						case 2:
							DebugEnterAlt(2);
							// Grammar/plsql.g:58128:28: null_key
							{
							DebugLocation(58128, 28);
							PushFollow(Follow._null_key_in_on_error_or_empty_clause56026);
							null_key();
							PopFollow();

							if (state.failed) return;
							}
							break;
						case 3:
							DebugEnterAlt(3);
							// Grammar/plsql.g:58129:6: default_key ( constant )?
							{
							DebugLocation(58129, 6);
							PushFollow(Follow._default_key_in_on_error_or_empty_clause56030);
							default_key();
							PopFollow();

							if (state.failed) return;
							DebugLocation(58129, 18);
							// Grammar/plsql.g:58129:18: ( constant )?
							int alt394 = 2;
							try 
							{
								DebugEnterSubRule(394);
								int LA394_1 = input.LA(1);

								if ((LA394_1==6 || LA394_1==16 || LA394_1==18 || LA394_1==33 || LA394_1==59 || LA394_1==REGULAR_ID || LA394_1==150 || LA394_1==SQL92_RESERVED_DEFAULT || LA394_1==SQL92_RESERVED_NULL || LA394_1==UNSIGNED_INTEGER))
								{
									alt394 = 1;
								}
								switch (alt394) 
								{
								case 1:
									DebugEnterAlt(1);
									// Grammar/plsql.g:58129:18: constant
									{
									DebugLocation(58129, 18);
									PushFollow(Follow._constant_in_on_error_or_empty_clause56032);
									constant();
									PopFollow();

									if (state.failed) return;
									}
									break;

								}
							}
							finally { DebugExitSubRule(394); }


							}
							break;

						}
					}
					finally { DebugExitSubRule(395); }

					DebugLocation(58130, 5);
					// Grammar/plsql.g:58130:5: on_key ( error_key | empty_key )
					DebugLocation(58130, 39);
					// ON is required after the action, whichever alternative was taken above.
					PushFollow(Follow._on_key_in_on_error_or_empty_clause56036);
					on_key();
					PopFollow();

					if (state.failed) return;
					DebugLocation(58130, 47);
					// Grammar/plsql.g:58130:47: ( error_key | empty_key )
					
					int alt396 = 2;
					try 
					{
						DebugEnterSubRule(396);
						try
						{
							DebugEnterDecision(396, decisionCanBacktrack[396]);
							int LA396_1 = input.LA(1);

							// The word after ON must be an identifier reading error or empty, and
							// its text picks the alternative. Any other token ends in
							// NoViableAltException, or only in state.failed while backtracking.
							if ((LA396_1==REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "empty") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "error"))))
							{
								int LA396_2 = input.LA(2);

								if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "error")))
								{
									alt396 = 1;
								}
								else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "empty")))
								{
									alt396 = 2;
								}
								else
								{
									if (state.backtracking > 0) {state.failed = true; return;}
									NoViableAltException nvae = new NoViableAltException("", 1994, 1, input);
									DebugRecognitionException(nvae);
									throw nvae;
								}
							}
							else
							{
								if (state.backtracking > 0) {state.failed = true; return;}
								NoViableAltException nvae = new NoViableAltException("", 1994, 0, input);
								DebugRecognitionException(nvae);
								throw nvae;
							}
						}
						finally { DebugExitDecision(396); }
						switch (alt396) 
						{
						case 1:
							DebugEnterAlt(1);
							// Grammar/plsql.g:58130:48: error_key
							{
							DebugLocation(58130, 48);
							PushFollow(Follow._error_key_in_on_error_or_empty_clause56039);
							error_key();
							PopFollow();

							if (state.failed) return;
							}
							break;
						case 2:
							DebugEnterAlt(2);
							// Grammar/plsql.g:58130:60: empty_key
							{
							DebugLocation(58130, 60);
							PushFollow(Follow._empty_key_in_on_error_or_empty_clause56043);
							empty_key();
							PopFollow();

							if (state.failed) return;
							}
							break;

						}
					}
					finally { DebugExitSubRule(396); }


					}


				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 
			{
				TraceOut("on_error_or_empty_clause", 884);
				LeaveRule("on_error_or_empty_clause", 884);

			}
			DebugLocation(58135, 1);
		} // $ANTLR end "on_error_or_empty_clause"

		#endregion

		#region Rule : json_value_on_mismatch_clause

		/// <summary>
		/// Parses IGNORE, ERROR or NULL, then ON MISMATCH, then an optional parenthesised,
		/// comma-separated list. The list items are MISSING DATA, EXTRA DATA or TYPE ERROR. The
		/// leading word is mandatory, so an unknown first token raises NoViableAltException.
		/// </summary>
		[GrammarRule("json_value_on_mismatch_clause")]
		private void json_value_on_mismatch_clause()
		{
			EnterRule("json_value_on_mismatch_clause", 885);
			try 
			{    
				try 
				{
					// Grammar/plsql.g:58142:3: ( ( ignore_key | error_key | null_key ) on_key mismatch_key ( LEFT_PAREN ( missing_key data_key | extra_key data_key | type_key error_key ) ( COMMA ( missing_key data_key | extra_key data_key | type_key error_key ) )* RIGHT_PAREN )? )
					// Grammar/plsql.g:58142:6: ( ignore_key | error_key | null_key ) on_key mismatch_key ( LEFT_PAREN ( missing_key data_key | extra_key data_key | type_key error_key ) ( COMMA ( missing_key data_key | extra_key data_key | type_key error_key ) )* RIGHT_PAREN )?
					{
					DebugLocation(58142, 6);
					// Grammar/plsql.g:58142:6: ( ignore_key | error_key | null_key )
					
					int alt397 = 3;
					try 
					{
						DebugEnterSubRule(397);
						try
						{
							DebugEnterDecision(397, decisionCanBacktrack[397]);
							int LA397_1 = input.LA(1);

							// IGNORE and ERROR are identifiers, told apart by the text of LT(1).
							// NULL is matched by its reserved token type.
							if ((LA397_1==REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ignore") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "error"))))
							{
								int LA397_2 = input.LA(2);

								if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ignore")))
								{
									alt397 = 1;
								}
								else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "error")))
								{
									alt397 = 2;
								}
								else
								{
									if (state.backtracking > 0) {state.failed = true; return;}
									NoViableAltException nvae = new NoViableAltException("", 1995, 1, input);
									DebugRecognitionException(nvae);
									throw nvae;
								}
							}
							else if ((LA397_1==SQL92_RESERVED_NULL))
							{
								alt397 = 3;
							}
							else
							{
								if (state.backtracking > 0) {state.failed = true; return;}
								NoViableAltException nvae = new NoViableAltException("", 1995, 0, input);
								DebugRecognitionException(nvae);
								throw nvae;
							}
						}
						finally { DebugExitDecision(397); }
						switch (alt397) 
						{
						case 1:
							DebugEnterAlt(1);
							// Grammar/plsql.g:58142:7: ignore_key
							{
							DebugLocation(58142, 7);
							PushFollow(Follow._ignore_key_in_json_value_on_mismatch_clause56056);
							ignore_key();
							PopFollow();

							if (state.failed) return;
							}
							break;
						case 2:
							DebugEnterAlt(2);
							// Grammar/plsql.g:58142:20: error_key
							{
							DebugLocation(58142, 20);
							PushFollow(Follow._error_key_in_json_value_on_mismatch_clause56060);
							error_key();
							PopFollow();

							if (state.failed) return;
							}
							break;
						case 3:
							DebugEnterAlt(3);
							// Grammar/plsql.g:58142:32: null_key
							{
							DebugLocation(58142, 32);
							PushFollow(Follow._null_key_in_json_value_on_mismatch_clause56064);
							null_key();
							PopFollow();

							if (state.failed) return;
							}
							break;

						}
					}
					finally { DebugExitSubRule(397); }

					DebugLocation(58142, 52);
					PushFollow(Follow._on_key_in_json_value_on_mismatch_clause56067);
					on_key();
					PopFollow();

					if (state.failed) return;
					DebugLocation(58142, 61);
					PushFollow(Follow._mismatch_key_in_json_value_on_mismatch_clause56069);
					// MISMATCH is required after ON. A NULL ON EMPTY handler reaching this rule
					// would fail here.
					mismatch_key();
					PopFollow();

					if (state.failed) return;
					DebugLocation(58142, 74);
					// Grammar/plsql.g:58142:74: ( LEFT_PAREN ( missing_key data_key | extra_key data_key | type_key error_key ) ( COMMA ( missing_key data_key | extra_key data_key | type_key error_key ) )* RIGHT_PAREN )?
					int alt399 = 2;
					try 
					{
						DebugEnterSubRule(399);
						try
						{
							DebugEnterDecision(399, decisionCanBacktrack[399]);
							int LA399_1 = input.LA(1);

							if ((LA399_1==LEFT_PAREN))
							{
								alt399 = 1;
							}
						}
						finally { DebugExitDecision(399); }
						switch (alt399) 
						{
						case 1:
							DebugEnterAlt(1);
							// Grammar/plsql.g:58142:75: LEFT_PAREN ( missing_key data_key | extra_key data_key | type_key error_key ) ( COMMA ( missing_key data_key | extra_key data_key | type_key error_key ) )* RIGHT_PAREN
							{
							DebugLocation(58142, 75);
							// Once LEFT_PAREN is matched the list is committed to, and at least
							// one item must follow. For example, () fails in decision 398 because
							// RIGHT_PAREN is not an identifier.
							Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_json_value_on_mismatch_clause56072); if (state.failed) return;
							DebugLocation(58142, 86);
							// Grammar/plsql.g:58142:86: ( missing_key data_key | extra_key data_key | type_key error_key )
							
							int alt398 = 3;
							try 
							{
								DebugEnterSubRule(398);
								try
								{
									DebugEnterDecision(398, decisionCanBacktrack[398]);
									int LA398_1 = input.LA(1);

									// The first word must be an identifier reading extra, missing
									// or type, and the next token must also be an identifier. The
									// text of that second word is not tested here; data_key or
									// error_key checks it after the choice is made.
									if ((LA398_1==REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "extra") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "missing") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type"))))
									{
										int LA398_2 = input.LA(2);

										if ((LA398_2==REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "extra") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "missing") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type"))))
										{
											int LA398_4 = input.LA(3);

											// The alternative is picked from the first word alone,
											// which fixes the pairing: MISSING and EXTRA must be
											// followed by DATA, and TYPE by ERROR. So TYPE DATA
											// fails inside error_key.
											if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "missing")))
											{
												alt398 = 1;
											}
											else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "extra")))
											{
												alt398 = 2;
											}
											else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")))
											{
												alt398 = 3;
											}
											else
											{
												if (state.backtracking > 0) {state.failed = true; return;}
												NoViableAltException nvae = new NoViableAltException("", 1996, 2, input);
												DebugRecognitionException(nvae);
												throw nvae;
											}
										}
										else
										{
											if (state.backtracking > 0) {state.failed = true; return;}
											NoViableAltException nvae = new NoViableAltException("", 1996, 1, input);
											DebugRecognitionException(nvae);
											throw nvae;
										}
									}
									else
									{
										if (state.backtracking > 0) {state.failed = true; return;}
										NoViableAltException nvae = new NoViableAltException("", 1996, 0, input);
										DebugRecognitionException(nvae);
										throw nvae;
									}
								}
								finally { DebugExitDecision(398); }
								switch (alt398) 
								{
								case 1:
									DebugEnterAlt(1);
									// Grammar/plsql.g:58142:87: missing_key data_key
									{
									DebugLocation(58142, 87);
									PushFollow(Follow._missing_key_in_json_value_on_mismatch_clause56075);
									missing_key();
									PopFollow();

									if (state.failed) return;
									DebugLocation(58142, 101);
									PushFollow(Follow._data_key_in_json_value_on_mismatch_clause56077);
									data_key();
									PopFollow();

									if (state.failed) return;
									}
									break;
								case 2:
									DebugEnterAlt(2);
									// Grammar/plsql.g:58142:108: extra_key data_key
									{
									DebugLocation(58142, 108);
									PushFollow(Follow._extra_key_in_json_value_on_mismatch_clause56081);
									extra_key();
									PopFollow();

									if (state.failed) return;
									DebugLocation(58142, 120);
									PushFollow(Follow._data_key_in_json_value_on_mismatch_clause56083);
									data_key();
									PopFollow();

									if (state.failed) return;
									}
									break;
								case 3:
									DebugEnterAlt(3);
									// Grammar/plsql.g:58142:129: type_key error_key
									{
									DebugLocation(58142, 129);
									PushFollow(Follow._type_key_in_json_value_on_mismatch_clause56087);
									type_key();
									PopFollow();

									if (state.failed) return;
									DebugLocation(58142, 138);
									PushFollow(Follow._error_key_in_json_value_on_mismatch_clause56089);
									error_key();
									PopFollow();

									if (state.failed) return;
									}
									break;

								}
							}
							finally { DebugExitSubRule(398); }

							DebugLocation(58142, 152);
							// Grammar/plsql.g:58142:152: ( COMMA ( missing_key data_key | extra_key data_key | type_key error_key ) )*
							try 
							{
								DebugEnterSubRule(401);
								// Example: for (MISSING DATA, TYPE ERROR), the first item is
								// consumed above. This loop then sees COMMA, matches it, and
								// decision 400 picks TYPE ERROR by its first word. The next pass
								// sees RIGHT_PAREN, leaves the loop, and the closing parenthesis
								// is matched below.
								while (true)
								{
									int alt401 = 2;
									try
									{
										DebugEnterDecision(401, decisionCanBacktrack[401]);
										int LA401_1 = input.LA(1);

										if ((LA401_1==COMMA))
										{
											alt401 = 1;
										}


									}
									finally { DebugExitDecision(401); }
									if (alt401 != 1)
										break;

									DebugEnterAlt(1);
									// Grammar/plsql.g:58142:153: COMMA ( missing_key data_key | extra_key data_key | type_key error_key )
									{
									DebugLocation(58142, 153);
									// A comma commits to another item. A trailing comma, as in
									// (MISSING DATA,), fails in decision 400 on the right
									// parenthesis.
									Match(input,COMMA,Follow._COMMA_in_json_value_on_mismatch_clause56093); if (state.failed) return;
									DebugLocation(58142, 159);
									// Grammar/plsql.g:58142:159: ( missing_key data_key | extra_key data_key | type_key error_key )
									
									int alt400 = 3;
									try 
									{
										DebugEnterSubRule(400);
										try
										{
											DebugEnterDecision(400, decisionCanBacktrack[400]);
											int LA400_1 = input.LA(1);

											if ((LA400_1==REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "extra") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "missing") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type"))))
											{
												int LA400_2 = input.LA(2);

												if ((LA400_2==REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "extra") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "missing") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type"))))
												{
													int LA400_4 = input.LA(3);

													if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "missing")))
													{
														alt400 = 1;
													}
													else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "extra")))
													{
														alt400 = 2;
													}
													else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")))
													{
														alt400 = 3;
													}
													else
													{
														if (state.backtracking > 0) {state.failed = true; return;}
														NoViableAltException nvae = new NoViableAltException("", 1997, 2, input);
														DebugRecognitionException(nvae);
														throw nvae;
													}
												}
												else
												{
													if (state.backtracking > 0) {state.failed = true; return;}
													NoViableAltException nvae = new NoViableAltException("", 1997, 1, input);
													DebugRecognitionException(nvae);
													throw nvae;
												}
											}
											else
											{
												if (state.backtracking > 0) {state.failed = true; return;}
												NoViableAltException nvae = new NoViableAltException("", 1997, 0, input);
												DebugRecognitionException(nvae);
												throw nvae;
											}
										}
										finally { DebugExitDecision(400); }
										switch (alt400) 
										{
										case 1:
											DebugEnterAlt(1);
											// Grammar/plsql.g:58142:160: missing_key data_key
											{
											DebugLocation(58142, 160);
											PushFollow(Follow._missing_key_in_json_value_on_mismatch_clause56096);
											missing_key();
											PopFollow();

											if (state.failed) return;
											DebugLocation(58142, 174);
											PushFollow(Follow._data_key_in_json_value_on_mismatch_clause56098);
											data_key();
											PopFollow();

											if (state.failed) return;
											}
											break;
										case 2:
											DebugEnterAlt(2);
											// Grammar/plsql.g:58142:181: extra_key data_key
											{
											DebugLocation(58142, 181);
											PushFollow(Follow._extra_key_in_json_value_on_mismatch_clause56102);
											extra_key();
											PopFollow();

											if (state.failed) return;
											DebugLocation(58142, 193);
											PushFollow(Follow._data_key_in_json_value_on_mismatch_clause56104);
											data_key();
											PopFollow();

											if (state.failed) return;
											}
											break;
										case 3:
											DebugEnterAlt(3);
											// Grammar/plsql.g:58142:202: type_key error_key
											{
											DebugLocation(58142, 202);
											PushFollow(Follow._type_key_in_json_value_on_mismatch_clause56108);
											type_key();
											PopFollow();

											if (state.failed) return;
											DebugLocation(58142, 211);
											PushFollow(Follow._error_key_in_json_value_on_mismatch_clause56110);
											error_key();
											PopFollow();

											if (state.failed) return;
											}
											break;

										}
									}
									finally { DebugExitSubRule(400); }


									}
								}

							}
							finally { DebugExitSubRule(401); }

							DebugLocation(58142, 225);
							// The closing parenthesis is mandatory. If it is absent, Match fails,
							// and the error is reported and recovered in the catch below.
							Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_json_value_on_mismatch_clause56115); if (state.failed) return;
							}
							break;

						}
					}
					finally { DebugExitSubRule(399); }


					}


				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 
			{
				TraceOut("json_value_on_mismatch_clause", 885);
				LeaveRule("json_value_on_mismatch_clause", 885);

			}
			DebugLocation(58149, 1);
		} // $ANTLR end "json_value_on_mismatch_clause"

		#endregion

		#region Rule : stantard_function_enabling_over

		/// <summary>
		/// Accepts a single identifier, but only when enablesOverClause approves its text. Callers
		/// use it to admit only function names for which an OVER clause is allowed. The returned
		/// scope gives the matched token as both Start and Stop.
		/// </summary>
		[GrammarRule("stantard_function_enabling_over")]
		private ParserRuleReturnScope<IToken> stantard_function_enabling_over()
		{
			EnterRule("stantard_function_enabling_over", 886);
			ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
			// Start is recorded before any check, so retval.Start points at the token where the
			// attempt began even when the rule fails.
			retval.Start = input.LT(1);
			try 
			{    
				try 
				{
					// Grammar/plsql.g:58151:4: ({...}? REGULAR_ID )
					// Grammar/plsql.g:58151:6: {...}? REGULAR_ID
					{
					DebugLocation(58151, 6);
					// The semantic predicate inspects the text of LT(1) before the token type is
					// matched. A token whose text passes but is not a REGULAR_ID therefore fails
					// in Match instead of at this test.
					if (!(((enablesOverClause(Extensions.getText(input.LT(1))))))) 
					{
						// While backtracking, a rejected name returns retval with Stop unset and
						// state.failed raised. Otherwise FailedPredicateException is thrown, and
						// the catch below reports it and recovers.
						if (state.backtracking > 0) {state.failed = true; return retval;}
						throw new FailedPredicateException(input, "stantard_function_enabling_over", "enablesOverClause(input.LT(1).getText())");
					}
					DebugLocation(58151, 103);
					Match(input,REGULAR_ID,Follow._REGULAR_ID_in_stantard_function_enabling_over56140); if (state.failed) return retval;

					}

					// LT(-1) is the last consumed token, which after a successful match is the
					// function name itself. This line is skipped when a RecognitionException is
					// caught, so Stop stays unset after a recovered error.
					retval.Stop = input.LT(-1);

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 
			{
				TraceOut("stantard_function_enabling_over", 886);
				LeaveRule("stantard_function_enabling_over", 886);

			}
			DebugLocation(58153, 4);
		   return retval;
		}

		#endregion

		#region Rule : stantard_function_enabling_using

		/// <summary>
		/// Works like stantard_function_enabling_over, but the text test is enablesUsingClause. A
		/// name accepted by one of the two rules is not necessarily accepted by the other.
		/// </summary>
		[GrammarRule("stantard_function_enabling_using")]
		private ParserRuleReturnScope<IToken> stantard_function_enabling_using()
		{
			EnterRule("stantard_function_enabling_using", 887);
			ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
			retval.Start = input.LT(1);
			try 
			{    
				try 
				{
					// Grammar/plsql.g:58156:4: ({...}? REGULAR_ID )
					// Grammar/plsql.g:58156:6: {...}? REGULAR_ID
					{
					DebugLocation(58156, 6);
					// The text of LT(1) is tested before matching REGULAR_ID. A rejected name
					// throws FailedPredicateException outside backtracking, or sets state.failed
					// and returns while backtracking.
					if (!(((enablesUsingClause(Extensions.getText(input.LT(1))))))) 
					{
						if (state.backtracking > 0) {state.failed = true; return retval;}
						throw new FailedPredicateException(input, "stantard_function_enabling_using", "enablesUsingClause(input.LT(1).getText())");
					}
					DebugLocation(58156, 102);
					Match(input,REGULAR_ID,Follow._REGULAR_ID_in_stantard_function_enabling_using56163); if (state.failed) return retval;

					}

					// Start and Stop end up as the same single token. Callers get a token range,
					// not a bool, to learn which name was accepted.
					retval.Stop = input.LT(-1);

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
			}
			finally 
			{
				TraceOut("stantard_function_enabling_using", 887);
				LeaveRule("stantard_function_enabling_using", 887);

			}
			DebugLocation(58158, 4);
		   return retval;
		}
		#endregion

	} // end class PLSQLALLV1Parser
}
