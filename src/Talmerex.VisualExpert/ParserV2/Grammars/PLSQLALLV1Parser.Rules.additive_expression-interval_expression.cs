/*
 * Recognises arithmetic and date-time expressions by recursive descent: additive operands are
 * multiplicative expressions, whose operands are date-time expressions, which may end in an
 * at_key/local_key suffix or an interval. Each rule returns PlSqlExpressionDetails in expLinks. It
 * takes over its first operand's details and merges later operands in through
 * MergePlSqlExpressionDetails, and the additive and interval results are then recorded by
 * SetExpressionTypeLink and SetExpressionTypeLinkToInterval. Where one token of lookahead cannot
 * choose, the rules try alternatives ahead with EvaluatePredicate or a prediction DFA. During such
 * trials state.backtracking is above zero, so detail actions are skipped and failures set
 * state.failed instead of throwing.
 */
namespace  Talmerex.VisualExpert.ParserV2.Grammars
{
	
	using System;
	using Antlr.Runtime;
	using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;
	
	using IDictionary	= System.Collections.IDictionary;
	using Hashtable 	= System.Collections.Hashtable;
	
	using ParserManagerV2 = Talmerex.VisualExpert.ParserManagerV2;
	public partial class PLSQLALLV1Parser : BaseParser
	{

		/// <summary>
		/// Parses one multiply_expression followed by any number of plus or minus signs, each with
		/// another multiply_expression. The operator token is consumed but not recorded, so a + b
		/// and a - b yield the same details. When an operand fails during a trial parse, the rule
		/// returns with state.failed set instead of throwing.
		/// </summary>
		[GrammarRule("additive_expression")]
		private additive_expression_return additive_expression()
		{
			EnterRule("additive_expression", 845);
			var retval = new additive_expression_return(this) { Start = input.LT(1) };


			multiply_expression_return m = null;

			multiply_expression_return x = null;



			// Starts from fresh empty details, so the return value still carries expLinks when the
			// first operand fails and the rule returns early.
			retval.expLinks =  new ParserManagerV2.PlSqlExpressionDetails();
			// Collects each operand's details in parse order for SetExpressionTypeLink at the end;
			// for a + b - c it ends with three entries, one per operand.
			var listToContainsExpressionResultType = new System.Collections.Generic.List<ParserManagerV2.PlSqlExpressionDetails>();
			try {
				{
				// PushFollow and PopFollow bracket each sub-rule call so that error recovery knows
				// which tokens may follow that operand.
				PushFollow(Follow._multiply_expression_in_additive_expression48896);
				m = multiply_expression();
				PopFollow();
				// In a trial parse a failed operand only sets state.failed; returning at once lets
				// the caller see the failure and rewind.
				if (state.failed) return retval;

				// Actions run only when not backtracking, so trial parses leave no details behind
				// and add nothing to the list.
				if ( state.backtracking == 0 )
				{
				// The first operand's details replace the fresh ones, so the result starts from
				// the first operand and later operands are merged into it.
				retval.expLinks =  m?.expLinks;
				listToContainsExpressionResultType.Add(m?.expLinks);
				}

				try { DebugEnterSubRule(12);
				while (true)
				{
					// alt12 stays 2 unless the next token is a plus or minus sign, which ends the
					// loop; for a + b the loop runs once and then stops at whatever follows b.
					int alt12 = 2;
					DebugEnterDecision(12, false);
					try
					{
						int LA12_0 = input.LA(1);

						if ((LA12_0 == MINUS_SIGN || LA12_0 == PLUS_SIGN))
						{
							alt12 = 1;
						}


					}
					finally { DebugExitDecision(12); }
					switch (alt12)
					{
					case 1:
						DebugEnterAlt(1);
						{
						// Matches the operator as a token set; on a mismatch a trial parse fails
						// quietly, while a real parse throws MismatchedSetException to the catch
						// below.
						if (input.LA(1) == MINUS_SIGN || input.LA(1) == PLUS_SIGN)
						{
							input.Consume();
							// Consuming a good token clears errorRecovery and failed, ending any
							// recovery mode left over from an earlier error.
							state.errorRecovery = false;state.failed = false;
						}
						else
						{
							if (state.backtracking > 0) {state.failed = true; return retval;}
							MismatchedSetException mse = new MismatchedSetException(null, input);
							throw mse;
						}

						PushFollow(Follow._multiply_expression_in_additive_expression48931);
						x = multiply_expression();
						PopFollow();
						if (state.failed) return retval;

						if ( state.backtracking == 0 )
						{
						// Merges the right operand into the running result, so for a + b - c the
						// details of b and then c are merged into those taken from a.
						MergePlSqlExpressionDetails(ref retval.expLinks ,x?.expLinks );
						listToContainsExpressionResultType.Add(x?.expLinks);
						}

						}
						break;

					default:
						goto loop12;
					}
				}

				loop12:
					;

				}
				finally { DebugExitSubRule(12); }

				// Stop is the last consumed token, which here is the final token of the last
				// operand.
				retval.Stop = input.LT(-1);

				if ( state.backtracking == 0 )
				{
				// Runs once after all operands, so the type link is set from the complete list
				// rather than once per operator.
				SetExpressionTypeLink(retval.expLinks , listToContainsExpressionResultType);
				}


				}

			}
			catch (RecognitionException re)
			{
				// A real-parse syntax error is reported and recovery skips input; the rule still
				// returns retval with whatever details were gathered before the error.
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				LeaveRule("additive_expression", 845);
			}
			return retval;
		}


		/// <summary>
		/// Parses a datetime_expression followed by any run of division or multiplicative
		/// operators, each with another datetime_expression. Each loop pass first tries a predicate
		/// rule ahead, and only then parses the operator and operand for real through
		/// solidusdateTimeExpression or astriskdateTimeExpression, merging their details into the
		/// result.
		/// </summary>
		[GrammarRule("multiply_expression")]
		private multiply_expression_return multiply_expression()
		{
			EnterRule("multiply_expression", 846);
			var retval = new multiply_expression_return(this) { Start = input.LT(1) };


			datetime_expression_return a = null;

			multiply_expression_tail_return m = null;


			retval.expLinks =  new ParserManagerV2.PlSqlExpressionDetails();
			try {
				{
				PushFollow(Follow._datetime_expression_in_multiply_expression48968);
				a = datetime_expression();
				PopFollow();
				if (state.failed) return retval;

				if ( state.backtracking == 0 )
				{
				// As in additive_expression, the first operand's details become the result and
				// later operands are merged into it.
				retval.expLinks =  a?.expLinks;
				}

				while (true)
				{
					// EvaluatePredicate runs solidus_dateTimeExpressionPredicate as a trial, which
					// succeeds for a SOLIDUS that IsSolidus() does not reject; only then is the
					// division parsed for real. The loop ends when neither trial succeeds, for
					// example at a comma or a closing parenthesis.
					if (EvaluatePredicate(new System.Action(solidus_dateTimeExpressionPredicate)))
					{
						ParserManagerV2.PlSqlExpressionDetails solidusdateTimeExpression1 = solidusdateTimeExpression();
						// Merges the operand's details, or the fresh empty details returned when
						// the SOLIDUS match failed, into the running result.
						MergePlSqlExpressionDetails(ref retval.expLinks , solidusdateTimeExpression1);
					}
					else if (EvaluatePredicate(new System.Action(astrisk_mode_dateTimeExpressionPredicate)))
					{
						// Reached when the astrisk_mode trial succeeds, which needs only **, *, *
						// * or a mod_key at the front; the operand after it is parsed here for
						// real.
						ParserManagerV2.PlSqlExpressionDetails astriskdateTimeExpression2 = astriskdateTimeExpression();
						MergePlSqlExpressionDetails(ref retval.expLinks , astriskdateTimeExpression2);
					}
					else
					{
						// Neither operator form matched, so the multiplicative run ends and the
						// current token is left for the caller.
						break;
					}
				}

				retval.Stop = input.LT(-1);
				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				LeaveRule("multiply_expression", 846);
			}
			return retval;
		}


		/// <summary>
		/// Parses one or more operator-operand pairs, choosing each one through dfa1852. A pair is
		/// either a SOLIDUS accepted only when IsSolidus() returns false, or **, *, * * or mod_key,
		/// and each operator is followed by a datetime_expression. Because no leading operand is
		/// parsed here, the details start empty and every operand is merged in.
		/// </summary>
		[GrammarRule("multiply_expression_tail")]
		private multiply_expression_tail_return multiply_expression_tail()
		{
			EnterRule("multiply_expression_tail", 847);
			var retval = new multiply_expression_tail_return(this) { Start = input.LT(1) };


			datetime_expression_return a = null;

			datetime_expression_return p = null;


			retval.expLinks =  new ParserManagerV2.PlSqlExpressionDetails();
			try {
				{
				// Counts completed pairs; leaving the loop with zero pairs is an error, because at
				// least one pair is required.
				int cnt17 = 0;
				try { DebugEnterSubRule(17);
				while (true)
				{
					int alt17 = 3;
					try { DebugEnterDecision(17, false);
					try
					{
						// The DFA returns 1 or 2 for a pair, and any other value goes to the
						// default branch; its NoViableAltException is rethrown unchanged to the
						// catch below.
						alt17 = dfa1852.Predict(input);
					}
					catch (NoViableAltException)
					{
						throw;
					}
					}
					finally { DebugExitDecision(17); }
					switch (alt17)
					{
					case 1:
						DebugEnterAlt(1);
						{
						// The gate is checked before SOLIDUS is matched. When IsSolidus() returns
						// true this alternative is refused: a trial parse fails quietly and a real
						// parse throws FailedPredicateException.
						if ((IsSolidus()))
						{
						    if (state.backtracking > 0) {state.failed = true; return retval;}
						    throw new FailedPredicateException(input, "multiply_expression_tail", "!IsSolidus()");
						}
						Match(input,SOLIDUS,Follow._SOLIDUS_in_multiply_expression_tail49021); if (state.failed) return retval;
						PushFollow(Follow._datetime_expression_in_multiply_expression_tail49027);
						a = datetime_expression();
						PopFollow();
						if (state.failed) return retval;

						if ( state.backtracking == 0 )
						{
						MergePlSqlExpressionDetails(ref retval.expLinks , a?.expLinks);
						}

						}
						break;
					case 2:
						DebugEnterAlt(2);
						{
						int alt16 = 3;
						try { DebugEnterSubRule(16);
						try { DebugEnterDecision(16, false);
						// One token chooses the operator: DOUBLE_ASTERISK, ASTERISK, or a
						// REGULAR_ID taken as mod_key; any other token cannot start this
						// alternative.
						int LA16_0 = input.LA(1);

						if ((LA16_0 == DOUBLE_ASTERISK))
						{
							alt16 = 1;
						}
						else if ((LA16_0 == ASTERISK))
						{
							alt16 = 2;
						}
						else if ((LA16_0 == REGULAR_ID))
						{
							alt16 = 3;
						}
						else
						{
						    if (state.backtracking > 0) {state.failed = true; return retval;}
						    NoViableAltException nvae = new NoViableAltException("", 1851, 0, input);

						    DebugRecognitionException(nvae);
						    throw nvae;
						}
						} finally { DebugExitDecision(16); }
						switch (alt16)
						{
						case 1:
							DebugEnterAlt(1);
							{
							Match(input,DOUBLE_ASTERISK,Follow._DOUBLE_ASTERISK_in_multiply_expression_tail49037); if (state.failed) return retval;
							}
							break;
						case 2:
							DebugEnterAlt(2);
							{
							Match(input,ASTERISK,Follow._ASTERISK_in_multiply_expression_tail49042); if (state.failed) return retval;
							// A single ASTERISK may be followed by a second one, so the two-token
							// form * * is accepted as well as the DOUBLE_ASTERISK token.
							int alt15 = 2;
							try { DebugEnterSubRule(15);
							try { DebugEnterDecision(15, false);
							int LA15_0 = input.LA(1);

							if ((LA15_0 == ASTERISK))
							{
								alt15 = 1;
							}
							} finally { DebugExitDecision(15); }
							switch (alt15)
							{
							case 1:
								DebugEnterAlt(1);
								{
								Match(input,ASTERISK,Follow._ASTERISK_in_multiply_expression_tail49044); if (state.failed) return retval;
								}
								break;

							}
							} finally { DebugExitSubRule(15); }

							}
							break;
						case 3:
							DebugEnterAlt(3);
							{
							PushFollow(Follow._mod_key_in_multiply_expression_tail49048);
							mod_key();
							PopFollow();
							if (state.failed) return retval;

							}
							break;

						}
						} finally { DebugExitSubRule(16); }

						PushFollow(Follow._datetime_expression_in_multiply_expression_tail49057);
						p = datetime_expression();
						PopFollow();
						if (state.failed) return retval;

						if ( state.backtracking == 0 )
						{
						MergePlSqlExpressionDetails(ref retval.expLinks , p?.expLinks);
						}

						}
						break;

					default:
						// With at least one pair parsed the loop ends normally; with none, a trial
						// fails quietly and a real parse throws EarlyExitException.
						if (cnt17 >= 1)
							goto loop17;

						if (state.backtracking > 0) {state.failed = true; return retval;}
						EarlyExitException eee = new EarlyExitException( 1852, input );
						DebugRecognitionException(eee);
						throw eee;
					}
					cnt17++;
				}
				loop17:
					;

				} finally { DebugExitSubRule(17); }


				retval.Stop = input.LT(-1);


				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				LeaveRule("multiply_expression_tail", 847);
			}
			return retval;
		}


		/// <summary>
		/// Parses SOLIDUS and one datetime_expression and returns that operand's details directly,
		/// for multiply_expression after its predicate succeeded. If the SOLIDUS match fails, or
		/// while backtracking, the fresh details created at the start are returned instead.
		/// </summary>
		[GrammarRule("solidusdateTimeExpression")]
		private ParserManagerV2.PlSqlExpressionDetails solidusdateTimeExpression()
		{
			EnterRule("solidusdateTimeExpression", 848);

			datetime_expression_return d = null;

			ParserManagerV2.PlSqlExpressionDetails retval_expLinks = null;

			retval_expLinks =  new ParserManagerV2.PlSqlExpressionDetails();
			try {
				{
				Match(input,SOLIDUS,Follow._SOLIDUS_in_solidusdateTimeExpression49085); if (state.failed) return retval_expLinks;
				PushFollow(Follow._datetime_expression_in_solidusdateTimeExpression49091);
				d = datetime_expression();
				PopFollow();
				if (state.failed) return retval_expLinks;

				if ( state.backtracking == 0 )
				{
				retval_expLinks = d?.expLinks;
				}

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				LeaveRule("solidusdateTimeExpression", 848);
			}
			return retval_expLinks;
		}


		/// <summary>
		/// Parses one multiplicative operator (**, *, * * or mod_key) and then a
		/// datetime_expression, and returns the operand's details; the operator itself leaves no
		/// trace in them.
		/// </summary>
		[GrammarRule("astriskdateTimeExpression")]
		private ParserManagerV2.PlSqlExpressionDetails astriskdateTimeExpression()
		{
			EnterRule("astriskdateTimeExpression", 849);

			datetime_expression_return e = null;

			ParserManagerV2.PlSqlExpressionDetails retval_expLinks = null;

			retval_expLinks =  new ParserManagerV2.PlSqlExpressionDetails();
			try {
				int alt19 = 3;
				try { DebugEnterDecision(19, false);
				// One token chooses the operator; any token other than DOUBLE_ASTERISK, ASTERISK
				// or REGULAR_ID is a no-viable-alternative error.
				switch ( input.LA(1) )
				{
				case DOUBLE_ASTERISK:
				{
					alt19 = 1;
					}
					break;
				case ASTERISK:
				{
					alt19 = 2;
					}
					break;
				case REGULAR_ID:
				{
					alt19 = 3;
					}
					break;
				default:
				    if (state.backtracking > 0) {state.failed = true; return retval_expLinks;}
				    NoViableAltException nvae = new NoViableAltException("", 1854, 0, input);

				    DebugRecognitionException(nvae);
				    throw nvae;
				}

				} finally { DebugExitDecision(19); }
				switch (alt19)
				{
				case 1:
					DebugEnterAlt(1);
					{
					Match(input,DOUBLE_ASTERISK,Follow._DOUBLE_ASTERISK_in_astriskdateTimeExpression49112); if (state.failed) return retval_expLinks;
					}
					break;
				case 2:
					DebugEnterAlt(2);
					{
					Match(input,ASTERISK,Follow._ASTERISK_in_astriskdateTimeExpression49117); if (state.failed) return retval_expLinks;
					int alt18 = 2;
					try { DebugEnterSubRule(18);
					try { DebugEnterDecision(18, false);
					int LA18_0 = input.LA(1);

					if ((LA18_0 == ASTERISK))
					{
						alt18 = 1;
					}
					} finally { DebugExitDecision(18); }
					switch (alt18)
					{
					case 1:
						DebugEnterAlt(1);
						{
						Match(input,ASTERISK,Follow._ASTERISK_in_astriskdateTimeExpression49119); if (state.failed) return retval_expLinks;
						}
						break;

					}
					} finally { DebugExitSubRule(18); }

					}
					break;
				case 3:
					DebugEnterAlt(3);
					{
					PushFollow(Follow._mod_key_in_astriskdateTimeExpression49123);
					mod_key();
					PopFollow();
					if (state.failed) return retval_expLinks;

					}
					break;

				}
				PushFollow(Follow._datetime_expression_in_astriskdateTimeExpression49134);
				e = datetime_expression();
				PopFollow();
				if (state.failed) return retval_expLinks;

				if ( state.backtracking == 0 )
				{
				retval_expLinks = e?.expLinks;
				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				LeaveRule("astriskdateTimeExpression", 849);
			}
			return retval_expLinks;
		}

		/// <summary>
		/// Trial rule for multiply_expression: it matches a SOLIDUS and then refuses it when
		/// IsSolidus() returns true. Unlike the gate in multiply_expression_tail, the check comes
		/// after the SOLIDUS is consumed, so IsSolidus() is called with the input positioned past
		/// it. Nothing after the SOLIDUS is parsed, so the trial does not check that an operand
		/// follows.
		/// </summary>
		[GrammarRule("solidus_dateTimeExpressionPredicate")]
		private void solidus_dateTimeExpressionPredicate()
		{
			EnterRule("solidus_dateTimeExpressionPredicate", 850);
			try {
				{
				Match(input,SOLIDUS,Follow._SOLIDUS_in_solidus_dateTimeExpressionPredicate49145); if (state.failed) return;
				if ((IsSolidus()))
				{
				    if (state.backtracking > 0) {state.failed = true; return;}
				    throw new FailedPredicateException(input, "solidus_dateTimeExpressionPredicate", "!IsSolidus()");
				}

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				LeaveRule("solidus_dateTimeExpressionPredicate", 850);
			}
		}

		/// <summary>
		/// Trial rule that matches only the operator part of astriskdateTimeExpression: **, *, * *
		/// or a mod_key. It stops before the operand, so a trial succeeds even when no valid
		/// datetime_expression follows the operator.
		/// </summary>
		[GrammarRule("astrisk_mode_dateTimeExpressionPredicate")]
		private void astrisk_mode_dateTimeExpressionPredicate()
		{
			EnterRule("astrisk_mode_dateTimeExpressionPredicate", 851);
			try {
				int alt21 = 3;
				try { DebugEnterDecision(21, false);
				switch ( input.LA(1) )
				{
				case DOUBLE_ASTERISK:
				{
					alt21 = 1;
					}
					break;
				case ASTERISK:
				{
					alt21 = 2;
					}
					break;
				case REGULAR_ID:
				{
					alt21 = 3;
					}
					break;
				default:
				    if (state.backtracking > 0) {state.failed = true; return;}
				    NoViableAltException nvae = new NoViableAltException("", 1856, 0, input);

				    DebugRecognitionException(nvae);
				    throw nvae;
				}

				} finally { DebugExitDecision(21); }
				switch (alt21)
				{
				case 1:
					DebugEnterAlt(1);
					{
					Match(input,DOUBLE_ASTERISK,Follow._DOUBLE_ASTERISK_in_astrisk_mode_dateTimeExpressionPredicate49158); if (state.failed) return;
					}
					break;
				case 2:
					DebugEnterAlt(2);
					{
					Match(input,ASTERISK,Follow._ASTERISK_in_astrisk_mode_dateTimeExpressionPredicate49163); if (state.failed) return;
					int alt20 = 2;
					try { DebugEnterSubRule(20);
					try { DebugEnterDecision(20, false);
					int LA20_0 = input.LA(1);

					if ((LA20_0 == ASTERISK))
					{
						alt20 = 1;
					}
					} finally { DebugExitDecision(20); }
					switch (alt20)
					{
					case 1:
						DebugEnterAlt(1);
						{
						Match(input,ASTERISK,Follow._ASTERISK_in_astrisk_mode_dateTimeExpressionPredicate49165); if (state.failed) return;
						}
						break;

					}
					} finally { DebugExitSubRule(20); }

					}
					break;
				case 3:
					DebugEnterAlt(3);
					{
					PushFollow(Follow._mod_key_in_astrisk_mode_dateTimeExpressionPredicate49169);
					mod_key();
					PopFollow();
					if (state.failed) return;

					}
					break;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				LeaveRule("astrisk_mode_dateTimeExpressionPredicate", 851);
			}
		}

		/// <summary>
		/// Parses a model_expression and an optional suffix: either an at_key and local_key pair,
		/// or an interval_expression whose details are merged into those of the model_expression.
		/// </summary>
		[GrammarRule("datetime_expression")]
		private datetime_expression_return datetime_expression()
		{
			EnterRule("datetime_expression", 852);
			var retval = new datetime_expression_return(this) { Start = input.LT(1) };


			model_expression_return a = null;

			interval_expression_return i = null;


			retval.expLinks =  new ParserManagerV2.PlSqlExpressionDetails();
			try {
				{
				PushFollow(Follow._model_expression_in_datetime_expression49206);
				a = model_expression();
				PopFollow();
				if (state.failed) return retval;

				if ( state.backtracking == 0 )
				{
				retval.expLinks =  a?.expLinks;
				}

				int alt22 = 3;
				try { DebugEnterDecision(22, false);
				try
				{
					int LA22_0 = input.LA(1);

					if ((LA22_0 == REGULAR_ID))
					{
						// The at_key form needs the current token's text to be at in any case, the
						// next token to be a REGULAR_ID too, and the synpred340 trial to succeed.
						// Otherwise a current token reading year or day selects the interval form,
						// judged by its text alone.
						int LA22_1 = input.LA(2);

						if ((LA22_1 == REGULAR_ID) && ((EvaluatePredicate(new System.Action(synpred340_PLSQLALLV1_fragment))) && (EvaluatePredicate(new System.Action(synpred340_PLSQLALLV1_fragment))) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), (string)("at")))))
						{
							alt22 = 1;
						}
						else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), (string)("year"))) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), (string)("day"))))
						{
							alt22 = 2;
						}
					}
				}
				finally { DebugExitDecision(22); }
				// alt22 stays 3 when neither suffix applies, and the switch has no case for it, so
				// the expression ends after the model_expression; an at token followed by a
				// non-identifier ends it the same way.
				switch (alt22)
				{
				case 1:
					DebugEnterAlt(1);
					{
					// The at_key/local_key suffix changes no details; the result keeps those of
					// the model_expression.
					PushFollow(Follow._at_key_in_datetime_expression49226);
					at_key();
					PopFollow();
					if (state.failed) return retval;
					PushFollow(Follow._local_key_in_datetime_expression49228);
					local_key();
					PopFollow();
					if (state.failed) return retval;
					}
					break;
				case 2:
					DebugEnterAlt(2);
					{
					PushFollow(Follow._interval_expression_in_datetime_expression49245);
					i = interval_expression();
					PopFollow();
					if (state.failed) return retval;

					if ( state.backtracking == 0 )
					{
					// The interval's details, built from its parenthesised precisions, are merged
					// into those of the model_expression before it.
					MergePlSqlExpressionDetails(ref retval.expLinks , i?.expLinks);
					}

					}
					break;

				}
				} finally { DebugExitSubRule(22); }

				retval.Stop = input.LT(-1);
				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				LeaveRule("datetime_expression", 852);
			}
			return retval;
		}

		/// <summary>
		/// Parses an interval qualifier whose first token is a REGULAR_ID reading year or day, in
		/// one of four forms. These are: day with optional parenthesised precision, to_key,
		/// second_key and optional parenthesised precision; bare day; year with optional precision,
		/// to_key and month_key; or bare year. A leading precision's details replace the result and
		/// a trailing one is merged in, then SetExpressionTypeLinkToInterval records the result
		/// together with the day_key or year_key return.
		/// </summary>
		[GrammarRule("interval_expression")]
		private interval_expression_return interval_expression()
		{
			EnterRule("interval_expression", 853);
			var retval = new interval_expression_return(this) { Start = input.LT(1) };


			// d and y are set only by the full day and full year forms; the bare forms discard
			// their keyword's return value, so both stay null.
			Antlr.Runtime.ParserRuleReturnScope<IToken> d = null;
			concatenation_wrapper_return e = null;

			concatenation_wrapper_return i = null;

			Antlr.Runtime.ParserRuleReturnScope<IToken> y = null;
			concatenation_wrapper_return yP = null;


			retval.expLinks =  new ParserManagerV2.PlSqlExpressionDetails();
			try {
				{
				int alt28 = 4;
				try { DebugEnterDecision(28, false);
				int LA28_0 = input.LA(1);

				// A token that is not a REGULAR_ID reading year or day cannot start an interval,
				// which gives a no-viable-alternative error.
				if ((LA28_0 == REGULAR_ID) && (((input.LA(1) == REGULAR_ID
				    && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), (string)("year"))) || ((input.LA(1) == REGULAR_ID
				    && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), (string)("day")))))))
				{
					int LA28_1 = input.LA(2);

					// A day token takes the full form when the synpred341 trial succeeds and the
					// bare form otherwise; year is chosen the same way through synpred343.
					if (((EvaluatePredicate(new System.Action(synpred341_PLSQLALLV1_fragment)))) && (EvaluatePredicate(new System.Action(synpred341_PLSQLALLV1_fragment))) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), (string)("day")))))
					{
						alt28 = 1;
					}
					else if (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), (string)("day")))))
					{
						alt28 = 2;
					}
					else if (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), (string)("year")))) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), (string)("year")))) && (EvaluatePredicate(new System.Action(synpred343_PLSQLALLV1_fragment))))
					{
						alt28 = 3;
					}
					else if (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), (string)("year")))))
					{
						alt28 = 4;
					}
					else
					{
					    if (state.backtracking > 0) {state.failed = true; return retval;}
					    NoViableAltException nvae = new NoViableAltException("", 1861, 1, input);

					    DebugRecognitionException(nvae);
					    throw nvae;
					}
				}
				else
				{
				    if (state.backtracking > 0) {state.failed = true; return retval;}
				    NoViableAltException nvae = new NoViableAltException("", 1861, 0, input);

				    DebugRecognitionException(nvae);
				    throw nvae;
				}
				} finally { DebugExitDecision(28); }
				switch (alt28)
				{
				case 1:
					DebugEnterAlt(1);
					{
					PushFollow(Follow._day_key_in_interval_expression49306);
					d = day_key();
					PopFollow();
					if (state.failed) return retval;

					int alt24 = 2;
					try { DebugEnterSubRule(24);
					try { DebugEnterDecision(24, false);
					int LA24_0 = input.LA(1);

					if ((LA24_0 == LEFT_PAREN))
					{
						alt24 = 1;
					}
					} finally { DebugExitDecision(24); }
					switch (alt24)
					{
					case 1:
						DebugEnterAlt(1);
						{
						Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_interval_expression49318); if (state.failed) return retval;
						PushFollow(Follow._concatenation_wrapper_in_interval_expression49324);
						e = concatenation_wrapper();
						PopFollow();
						if (state.failed) return retval;

						if ( state.backtracking == 0 )
						{
						// A leading precision's details replace the result, so for DAY(2) TO
						// SECOND(3) the result starts from the details of 2 and those of 3 are
						// merged in below.
						retval.expLinks =  e?.expLinks;
						}

						Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_interval_expression49329); if (state.failed) return retval;
						}
						break;

					}
					} finally { DebugExitSubRule(24); }

					PushFollow(Follow._to_key_in_interval_expression49349);
					to_key();
					PopFollow();
					if (state.failed) return retval;
					PushFollow(Follow._second_key_in_interval_expression49351);
					second_key();
					PopFollow();
					if (state.failed) return retval;

					int alt25 = 2;
					try { DebugEnterSubRule(25);
					try
					{
						// dfa1859 looks further ahead to decide whether a following LEFT_PAREN
						// opens this interval's trailing precision; alt25 of 2 skips it and leaves
						// the parenthesis to the caller.
						alt25 = dfa1859.Predict(input);
					}
					catch (NoViableAltException)
					{
						throw;
					}
					finally { DebugExitDecision(25); }
					switch (alt25)
					{
					case 1:
						DebugEnterAlt(1);
						{
						Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_interval_expression49371); if (state.failed) return retval;
						PushFollow(Follow._concatenation_wrapper_in_interval_expression49377);
						i = concatenation_wrapper();
						PopFollow();
						if (state.failed) return retval;

						if ( state.backtracking == 0 )
						{
						// The trailing precision is merged into the leading one's details, or into
						// the fresh empty details when no leading precision was given.
						MergePlSqlExpressionDetails(ref retval.expLinks , i?.expLinks);
						}

						Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_interval_expression49381); if (state.failed) return retval;
						}
						break;

					}
					} finally { DebugExitSubRule(25); }

					}
					break;
				case 2:
					DebugEnterAlt(2);
					{
					// Bare day form, chosen when the synpred341 trial fails; it adds no details
					// and d stays null.
					PushFollow(Follow._day_key_in_interval_expression49392);
					day_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 3:
					DebugEnterAlt(3);
					{
					PushFollow(Follow._year_key_in_interval_expression49419);
					y = year_key();
					PopFollow();
					if (state.failed) return retval;

					int alt26 = 2;
					try { DebugEnterSubRule(26);
					try { DebugEnterDecision(26, false);
					int LA26_0 = input.LA(1);

					if ((LA26_0 == LEFT_PAREN))
					{
						alt26 = 1;
					}
					} finally { DebugExitDecision(26); }
					switch (alt26)
					{
					case 1:
						DebugEnterAlt(1);
						{
						Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_interval_expression49432); if (state.failed) return retval;
						PushFollow(Follow._concatenation_wrapper_in_interval_expression49438);
						yP = concatenation_wrapper();
						PopFollow();
						if (state.failed) return retval;

						if ( state.backtracking == 0 )
						{
						// The year form takes only a leading precision; nothing is parsed after
						// month_key.
						retval.expLinks =  yP?.expLinks;
						}

						Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_interval_expression49442); if (state.failed) return retval;
						}
						break;

					}
					} finally { DebugExitSubRule(26); }

					PushFollow(Follow._to_key_in_interval_expression49446);
					to_key();
					PopFollow();
					if (state.failed) return retval;
					PushFollow(Follow._month_key_in_interval_expression49448);
					month_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 4:
					DebugEnterAlt(4);
					{
					PushFollow(Follow._year_key_in_interval_expression49456);
					year_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;

				}


				retval.Stop = input.LT(-1);

				if ( state.backtracking == 0 )
				{
				// Receives d for the full day form and y for the full year form; for bare DAY or
				// bare YEAR both are null, so null is passed.
				SetExpressionTypeLinkToInterval(retval.expLinks, d != null ? d: y);
				}


				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				LeaveRule("interval_expression", 853);
			}
			return retval;
		}
	}

}
