/*
 * Recognises the name forms used across PL/SQL statements, as rules of a recursive-descent parser
 * that read tokens through input.LA and input.LT and share the parser's state object with every
 * other rule. Most rules match one identifier through id, then keep taking PERIOD plus
 * id_expression segments while a syntactic predicate confirms each one. index_name, cursor_name
 * and cursor_name_for_dec only hand off to another rule. variable_name, cursor_name and
 * record_name also return a PlSqlExpressionDetails, filled only when not backtracking; cursor_name
 * takes it from variable_name, which takes it from bind_variable or expression. Every rule
 * brackets its work with EnterRule and LeaveRule, reports and recovers from recognition errors
 * itself, and while backtracking signals failure through state.failed instead of throwing.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using Antlr.Runtime;
using System.Text.RegularExpressions;

using Talmerex.VisualExpert.ParserManagerV2;


#region 1000 - 1999 Identifiers



namespace Talmerex.VisualExpert.ParserV2.Grammars
{
public partial class PLSQLALLV1Parser : BaseParser
{
	// $ANTLR start "procedure_name"
	// PlSqlV1.g:3452:1: procedure_name : id ( PERIOD id_expression )* ;
	[GrammarRule("procedure_name")]
	private ParserRuleReturnScope<IToken> procedure_name()
	{
		// EnterRule and TraceIn are paired with TraceOut and LeaveRule in the finally block, with
		// the same rule name and number, so they stay balanced even when a nested rule throws or
		// an early return fires.
		EnterRule("procedure_name", 939);
		TraceIn("procedure_name", 939);
		var retval = new ParserRuleReturnScope<IToken>();
		// Start is the first unconsumed token, read before anything is matched, so the returned
		// scope runs from it to the Stop token set once the loop ends.
		retval.Start = (IToken)input.LT(1);

		try
		{
		    try{
			// PlSqlV1.g:3453:1: ( id ( PERIOD id_expression )* )
			// PlSqlV1.g:3453:1: id ( PERIOD id_expression )*
			{
				// PushFollow records which tokens may follow id at this point, so that if id
				// fails, recovery can resynchronise on them; PopFollow drops the entry once id
				// returns.
				PushFollow(Follow._id_in_procedure_name59121);
				id();

				PopFollow();
				// While backtracking, a failed match sets state.failed instead of throwing, so
				// every step checks it and returns at once; the scope returned then has no Stop
				// token.
				if (state.failed) return retval;
				// PlSqlV1.g:3453:4: ( PERIOD id_expression )*
				try { DebugEnterSubRule(217);
				// Each pass takes one more dotted segment. For scott.emp_pkg.do_it, id takes
				// scott, two passes take .emp_pkg and .do_it, and the third pass sees no PERIOD,
				// leaves alt217 at 2 and exits.
				while (true)
				{
					int alt217 = 2;
					try { DebugEnterDecision(217, false);
					int LA217_0 = input.LA(1);

					if ((LA217_0 == PERIOD))
					{
						// A PERIOD alone is not enough: the syntactic predicate parses ahead
						// speculatively and rewinds, and only if it succeeds is the segment taken,
						// so a period that the predicate rejects ends the name before it.
						if (((EvaluatePredicate(synpred414_PLSQLALLV1_fragment))))
						{
							alt217 = 1;
						}


					}


					} finally { DebugExitDecision(217); }
					switch ( alt217 )
					{
					case 1:
						DebugEnterAlt(1);
						// PlSqlV1.g:3453:5: PERIOD id_expression
						{
							Match(input,PERIOD,Follow._PERIOD_in_procedure_name59131); if (state.failed) return retval;
							PushFollow(Follow._id_expression_in_procedure_name59133);
							id_expression();

							PopFollow();
							if (state.failed) return retval;

						}
						break;

					default:
						// The goto is the only way out of the while loop; the label sits inside
						// the try, so DebugExitSubRule still runs.
						goto loop217;
					}
				}

				loop217:
					;

				} finally { DebugExitSubRule(217); }


			}

			// Stop is the last token consumed, LT(-1); it is set only when the whole rule matched,
			// so it stays unset after an error.
			retval.Stop = (IToken)input.LT(-1);


		    }
			catch (RecognitionException re) 
			{
				// Outside backtracking, a RecognitionException is reported, then Recover skips
				// tokens until one the follow sets allow, and the rule returns its scope instead
				// of rethrowing, so the caller carries on.
				ReportError(re);
				Recover(input,re);
	    }
		}
		finally
		{
			TraceOut("procedure_name", 939);
			LeaveRule("procedure_name", 939);
		}
		return retval;

	}
	// $ANTLR end "procedure_name"

	// $ANTLR start "trigger_name"
	// PlSqlV1.g:3456:1: trigger_name : id ( PERIOD id_expression )* ;
	[GrammarRule("trigger_name")]
	private ParserRuleReturnScope<IToken> trigger_name()
	{
		// Same dotted-name shape as procedure_name but guarded by its own predicate, synpred415;
		// app.audit_trg is taken as id plus one PERIOD id_expression segment.
		EnterRule("trigger_name", 940);
		TraceIn("trigger_name", 940);
		var retval = new ParserRuleReturnScope<IToken>();
		retval.Start = (IToken)input.LT(1);

		try
		{
		    try{
			// PlSqlV1.g:3457:1: ( id ( PERIOD id_expression )* )
			// PlSqlV1.g:3457:1: id ( PERIOD id_expression )*
			{
				PushFollow(Follow._id_in_trigger_name59155);
				id();

				PopFollow();
				if (state.failed) return retval;
				// PlSqlV1.g:3457:4: ( PERIOD id_expression )*
				try { DebugEnterSubRule(218);
				while (true)
				{
					int alt218 = 2;
					try { DebugEnterDecision(218, false);
					int LA218_0 = input.LA(1);

					if ((LA218_0 == PERIOD))
					{
						// The PERIOD is consumed only when the predicate parses the segment ahead;
						// otherwise the loop ends and the name stops before the period.
						if (((EvaluatePredicate(synpred415_PLSQLALLV1_fragment))))
						{
							alt218 = 1;
						}


					}


					} finally { DebugExitDecision(218); }
					switch ( alt218 )
					{
					case 1:
						DebugEnterAlt(1);
						// PlSqlV1.g:3457:5: PERIOD id_expression
						{
							Match(input,PERIOD,Follow._PERIOD_in_trigger_name59165); if (state.failed) return retval;
							PushFollow(Follow._id_expression_in_trigger_name59167);
							id_expression();

							PopFollow();
							if (state.failed) return retval;

						}
						break;

					default:
						goto loop218;
					}
				}

				loop218:
					;

				} finally { DebugExitSubRule(218); }


			}

			retval.Stop = (IToken)input.LT(-1);


		    }
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
	    }
		}
		finally
		{
			TraceOut("trigger_name", 940);
			LeaveRule("trigger_name", 940);
		}
		return retval;

	}
	// $ANTLR end "trigger_name"

	// $ANTLR start "variable_name"
	// PlSqlV1.g:3461:1: variable_name returns [PlSqlExpressionDetails expLinks] : ( bind_variable | expression );
	[GrammarRule("variable_name")]
	private PLSQLALLV1Parser.variable_name_return variable_name()
	{
		EnterRule("variable_name", 941);
		TraceIn("variable_name", 941);
		// The return scope is built with this parser, so it carries expLinks along with the token
		// range.
		var retval = new PLSQLALLV1Parser.variable_name_return(this);
		retval.Start = (IToken)input.LT(1);

		PLSQLALLV1Parser.bind_variable_return bind_variable490 = default(PLSQLALLV1Parser.bind_variable_return);

		PLSQLALLV1Parser.expression_return expression491 = default(PLSQLALLV1Parser.expression_return);

		 // During backtracking the branch actions below are skipped, so this empty details object
		 // is what is returned; a real parse replaces it with the chosen branch's details.
		 retval.expLinks =  new PlSqlExpressionDetails() ; 
		try
		{
		    try{
			// PlSqlV1.g:3462:1: ( bind_variable | expression )
			int alt219 = 2;
			try { DebugEnterDecision(219, false);
			// Chooses between bind_variable and expression from up to four tokens of lookahead. A
			// leading COLON or question-mark bind token may start either, so a predicate settles
			// it; the tokens in the long list further down can only start an expression; any other
			// token has no viable alternative.
			switch (input.LA(1))
			{
			case COLON:
				{
				// After a COLON the second token decides: an identifier or an unsigned integer
				// goes to the predicate, token 55 must itself be followed by an UNSIGNED_INTEGER
				// before the predicate is tried, and any other token is an error.
				switch (input.LA(2))
				{
				case REGULAR_ID:
				case DELIMITED_ID:
					{
					int LA219_9 = input.LA(3);

					// For :total the second token is a REGULAR_ID; if the predicate holds, alt219
					// becomes 1 and :total is parsed as a bind variable, otherwise alt219 is 2 and
					// it is parsed as an expression.
					if ((EvaluatePredicate(synpred416_PLSQLALLV1_fragment)))
					{
						alt219 = 1;
					}
					else
					{
						alt219 = 2;
					}
					}
					break;
				case 55:
					{
					int LA219_10 = input.LA(3);

					if ((LA219_10 == UNSIGNED_INTEGER))
					{
						int LA219_19 = input.LA(4);

						if ((EvaluatePredicate(synpred416_PLSQLALLV1_fragment)))
						{
							alt219 = 1;
						}
						else
						{
							alt219 = 2;
						}
					}
					else
					{
						// Inside a predicate the error is signalled through state.failed so the
						// enclosing speculation can try another path; only in a real parse is
						// NoViableAltException thrown, to be caught and recovered below.
						if (state.backtracking > 0) {state.failed = true; return retval;}
						NoViableAltException nvae = new NoViableAltException("", 2068, 5, input);

						throw nvae;
					}
					}
					break;
				case UNSIGNED_INTEGER:
					{
					int LA219_11 = input.LA(3);

					if ((EvaluatePredicate(synpred416_PLSQLALLV1_fragment)))
					{
						alt219 = 1;
					}
					else
					{
						alt219 = 2;
					}
					}
					break;
				default:
					{
						// Any other token after the COLON cannot begin either alternative.
						if (state.backtracking > 0) {state.failed = true; return retval;}
						NoViableAltException nvae = new NoViableAltException("", 2068, 1, input);

						throw nvae;
					}
				}

				}
				break;
			case BINDVAR_QUESTION_MARK:
				{
				int LA219_2 = input.LA(2);

				// A question-mark bind token gets the same predicate test as a colon bind; when
				// the test fails the token is parsed as the start of an expression.
				if ((EvaluatePredicate(synpred416_PLSQLALLV1_fragment)))
				{
					alt219 = 1;
				}
				else
				{
					alt219 = 2;
				}
				}
				break;
			case 6:
			case 16:
			case 18:
			case DELIMITED_ID:
			case 33:
			case INTRODUCER:
			case 51:
			case 55:
			case 59:
			case 67:
			case PLSQL_NON_RESERVED_PIVOT:
			case PLSQL_NON_RESERVED_UNPIVOT:
			case 79:
			case 81:
			case 93:
			case 104:
			case REGULAR_ID:
			case 135:
			case 138:
			case 144:
			case SQL92_RESERVED_CURRENT:
			case SQL92_RESERVED_CURSOR:
			case 150:
			case 152:
			case SQL92_RESERVED_DELETE:
			case 155:
			case 158:
			case SQL92_RESERVED_EXCEPTION:
			case 160:
			case 161:
			case SQL92_RESERVED_FETCH:
			case 175:
			case 176:
			case SQL92_RESERVED_PRIOR:
			case 184:
			case 191:
			case SQL92_RESERVED_TRUE:
			case 198:
			case UNSIGNED_INTEGER:
				{
				// These tokens cannot start a bind variable, so expression is chosen without
				// running a predicate.
				alt219 = 2;
				}
				break;
			default:
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 2068, 0, input);

					throw nvae;
				}
			}

			} finally { DebugExitDecision(219); }
			switch (alt219)
			{
			case 1:
				DebugEnterAlt(1);
				// PlSqlV1.g:3463:1: bind_variable
				{
				PushFollow(Follow._bind_variable_in_variable_name59221);
				bind_variable490 = bind_variable();

				PopFollow();
				if (state.failed) return retval;
				// Actions run only when not backtracking, so speculative parses never build or
				// change expression details.
				if ( (state.backtracking == 0) )
				{
					// The details built by bind_variable become this rule's result as they are; a
					// null scope would leave expLinks null.
					retval.expLinks =  (bind_variable490 != null ? bind_variable490.expLinks : null) ;
				}

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// PlSqlV1.g:3464:1: expression
				{
				PushFollow(Follow._expression_in_variable_name59232);
				expression491 = expression();

				PopFollow();
				if (state.failed) return retval;
				if ( (state.backtracking == 0) )
				{
					// The expression's details become the result, and unlike the bind branch they
					// are also handed to AddExpressionTypeLink.
					retval.expLinks =  (expression491 != null ? expression491.expLinks : null) ;
			 		AddExpressionTypeLink(retval.expLinks, expression491.expLinks);
				}

				}
				break;

			}
			retval.Stop = (IToken)input.LT(-1);


		    }
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
	    }
		}
		finally
		{
			TraceOut("variable_name", 941);
			LeaveRule("variable_name", 941);
		}
		return retval;

	}
	// $ANTLR end "variable_name"

	// $ANTLR start "variable_name_for_dec"
	// PlSqlV1.g:3478:1: variable_name_for_dec : ( variable_name_part | bind_variable );
	[GrammarRule("variable_name_for_dec")]
	private ParserRuleReturnScope<IToken> variable_name_for_dec()
	{
		EnterRule("variable_name_for_dec", 942);
		TraceIn("variable_name_for_dec", 942);
		var retval = new ParserRuleReturnScope<IToken>();
		retval.Start = (IToken)input.LT(1);

		try
		{
		    try{
			// PlSqlV1.g:3479:1: ( variable_name_part | bind_variable )
			int alt220 = 2;
			try { DebugEnterDecision(220, false);
			// A single token decides, with no predicate: name-like tokens go to variable_name_part
			// and a question-mark or COLON bind token goes to bind_variable. Unlike variable_name,
			// no expression details are built.
			int LA220_0 = input.LA(1);

			// The >= and <= pairs test ranges of token numbers, so they hold only while the
			// constants in each pair stay adjacent, such as PIVOT and UNPIVOT or EXCEPTION through
			// FETCH.
			if ((LA220_0 == DELIMITED_ID || LA220_0 == INTRODUCER || (LA220_0 >= PLSQL_NON_RESERVED_PIVOT && LA220_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA220_0 == 81 || LA220_0 == REGULAR_ID || (LA220_0 >= SQL92_RESERVED_CURRENT && LA220_0 <= SQL92_RESERVED_CURSOR) || LA220_0 == SQL92_RESERVED_DELETE || (LA220_0 >= SQL92_RESERVED_EXCEPTION && LA220_0 <= SQL92_RESERVED_FETCH) || LA220_0 == SQL92_RESERVED_PRIOR || LA220_0 == SQL92_RESERVED_TRUE))
			{
				alt220 = 1;
			}
			else if ((LA220_0 == BINDVAR_QUESTION_MARK || LA220_0 == COLON))
			{
				alt220 = 2;
			}
			else
			{
				// During a predicate the rule just fails; in a real parse the exception is thrown,
				// then reported and recovered by the catch below.
				if (state.backtracking > 0) {state.failed = true; return retval;}
				NoViableAltException nvae = new NoViableAltException("", 2069, 0, input);

				throw nvae;
			}
			} finally { DebugExitDecision(220); }
			switch (alt220)
			{
			case 1:
				DebugEnterAlt(1);
				// PlSqlV1.g:3480:1: variable_name_part
				{
				PushFollow(Follow._variable_name_part_in_variable_name_for_dec59256);
				variable_name_part();

				PopFollow();
				if (state.failed) return retval;

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// PlSqlV1.g:3481:1: bind_variable
				{
				PushFollow(Follow._bind_variable_in_variable_name_for_dec59260);
				bind_variable();

				PopFollow();
				if (state.failed) return retval;

				}
				break;

			}
			retval.Stop = (IToken)input.LT(-1);


		    }
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
	    }
		}
		finally
		{
			TraceOut("variable_name_for_dec", 942);
			LeaveRule("variable_name_for_dec", 942);
		}
		return retval;

	}
	// $ANTLR end "variable_name_for_dec"

	// $ANTLR start "variable_name_part"
	// PlSqlV1.g:3484:1: variable_name_part : ( INTRODUCER char_set_name )? id_expression ( PERIOD id_expression )* ;
	[GrammarRule("variable_name_part")]
	private void variable_name_part()
	{
		// Returns nothing, so callers get no token range from it; it only consumes the name.
		EnterRule("variable_name_part", 943);
		TraceIn("variable_name_part", 943);

		try
		{
		    try{
			// PlSqlV1.g:3485:1: ( ( INTRODUCER char_set_name )? id_expression ( PERIOD id_expression )* )
			// PlSqlV1.g:3485:1: ( INTRODUCER char_set_name )? id_expression ( PERIOD id_expression )*
			{
				// PlSqlV1.g:3485:2: ( INTRODUCER char_set_name )?
				int alt221 = 2;
				try { DebugEnterSubRule(221);
				try { DebugEnterDecision(221, false);
				int LA221_0 = input.LA(1);

				// The character set prefix is optional and is taken only when the first token is
				// INTRODUCER, after which char_set_name must follow before the name itself.
				if ((LA221_0 == INTRODUCER))
				{
					alt221 = 1;
				}
				} finally { DebugExitDecision(221); }
				switch (alt221)
				{
				case 1:
					DebugEnterAlt(1);
					// PlSqlV1.g:3485:3: INTRODUCER char_set_name
					{
						Match(input,INTRODUCER,Follow._INTRODUCER_in_variable_name_part59283); if (state.failed) return ;
						PushFollow(Follow._char_set_name_in_variable_name_part59285);
						char_set_name();

						PopFollow();
						if (state.failed) return ;

					}
					break;

				}
				} finally { DebugExitSubRule(221); }

				// At least one id_expression is always required, with or without the prefix.
				PushFollow(Follow._id_expression_in_variable_name_part59301);
				id_expression();

				PopFollow();
				if (state.failed) return ;

				// PlSqlV1.g:3486:3: ( PERIOD id_expression )*
				try { DebugEnterSubRule(223);
				while (true)
				{
					int alt223 = 2;
					try { DebugEnterDecision(223, false);
					int LA223_0 = input.LA(1);

					if ((LA223_0 == PERIOD))
					{
						// Dotted segments use the same predicate-guarded loop as the other name
						// rules, here synpred417; rec.field.sub takes two segments after rec.
						if (((EvaluatePredicate(synpred417_PLSQLALLV1_fragment))))
						{
							alt223 = 1;
						}


					}


					} finally { DebugExitDecision(223); }
					switch ( alt223 )
					{
					case 1:
						DebugEnterAlt(1);
						// PlSqlV1.g:3486:4: PERIOD id_expression
						{
							Match(input,PERIOD,Follow._PERIOD_in_variable_name_part59311); if (state.failed) return ;
							PushFollow(Follow._id_expression_in_variable_name_part59313);
							id_expression();

							PopFollow();
							if (state.failed) return ;

						}
						break;

					default:
						goto loop223;
					}
				}

				loop223:
					;

				} finally { DebugExitSubRule(223); }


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
			TraceOut("variable_name_part", 943);
			LeaveRule("variable_name_part", 943);
		}

	}
	// $ANTLR end "variable_name_part"

	// $ANTLR start "index_name"
	// PlSqlV1.g:3495:1: index_name : object_name ;
	[GrammarRule("index_name")]
	private ParserRuleReturnScope<IToken> index_name()
	{
		EnterRule("index_name", 944);
		TraceIn("index_name", 944);
		var retval = new ParserRuleReturnScope<IToken>();
		retval.Start = (IToken)input.LT(1);

		try
		{
		    try{
			// PlSqlV1.g:3496:1: ( object_name )
			// PlSqlV1.g:3496:1: object_name
			{
				// An index name is parsed exactly as an object name, so any change to object_name
				// changes what is accepted here too.
				PushFollow(Follow._object_name_in_index_name59333);
				object_name();

				PopFollow();
				if (state.failed) return retval;

			}

			retval.Stop = (IToken)input.LT(-1);


		    }
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
	    }
		}
		finally
		{
			TraceOut("index_name", 944);
			LeaveRule("index_name", 944);
		}
		return retval;

	}
	// $ANTLR end "index_name"

	// $ANTLR start "cursor_name"
	// PlSqlV1.g:3499:1: cursor_name returns [PlSqlExpressionDetails expLinks] : variable_name ;
	[GrammarRule("cursor_name")]
	private PLSQLALLV1Parser.cursor_name_return cursor_name()
	{
		EnterRule("cursor_name", 945);
		TraceIn("cursor_name", 945);
		var retval = new PLSQLALLV1Parser.cursor_name_return(this);
		retval.Start = (IToken)input.LT(1);

		PLSQLALLV1Parser.variable_name_return variable_name492 = default(PLSQLALLV1Parser.variable_name_return);

		 // The empty details are replaced by those of variable_name on a real parse and returned
		 // unchanged while backtracking.
		 retval.expLinks =  new PlSqlExpressionDetails() ; 
		try
		{
		    try{
			// PlSqlV1.g:3500:1: ( variable_name )
			// PlSqlV1.g:3501:2: variable_name
			{
				PushFollow(Follow._variable_name_in_cursor_name59368);
				// A cursor reference goes through variable_name, so it may be a bind variable or a
				// whole expression, and its details come from there.
				variable_name492 = variable_name();

				PopFollow();
				if (state.failed) return retval;
				if ( (state.backtracking == 0) )
				{
					retval.expLinks =  (variable_name492 != null ? variable_name492.expLinks : null) ;
				}

			}

			retval.Stop = (IToken)input.LT(-1);


		    }
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
	    }
		}
		finally
		{
			TraceOut("cursor_name", 945);
			LeaveRule("cursor_name", 945);
		}
		return retval;

	}
	// $ANTLR end "cursor_name"

	// $ANTLR start "cursor_name_for_dec"
	// PlSqlV1.g:3508:1: cursor_name_for_dec : variable_name_for_dec ;
	[GrammarRule("cursor_name_for_dec")]
	private ParserRuleReturnScope<IToken> cursor_name_for_dec()
	{
		EnterRule("cursor_name_for_dec", 946);
		TraceIn("cursor_name_for_dec", 946);
		var retval = new ParserRuleReturnScope<IToken>();
		retval.Start = (IToken)input.LT(1);

		try
		{
		    try{
			// PlSqlV1.g:3509:1: ( variable_name_for_dec )
			// PlSqlV1.g:3509:1: variable_name_for_dec
			{
				PushFollow(Follow._variable_name_for_dec_in_cursor_name_for_dec59393);
				// In declarations the cursor is parsed as a declared variable name, so no
				// expression details are collected.
				variable_name_for_dec();

				PopFollow();
				if (state.failed) return retval;

			}

			retval.Stop = (IToken)input.LT(-1);


		    }
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
	    }
		}
		finally
		{
			TraceOut("cursor_name_for_dec", 946);
			LeaveRule("cursor_name_for_dec", 946);
		}
		return retval;

	}
	// $ANTLR end "cursor_name_for_dec"

	// $ANTLR start "record_name"
	// PlSqlV1.g:3511:1: record_name returns [PlSqlExpressionDetails expLinks] : ( id | bind_variable );
	[GrammarRule("record_name")]
	private PLSQLALLV1Parser.record_name_return record_name()
	{
		EnterRule("record_name", 947);
		TraceIn("record_name", 947);
		var retval = new PLSQLALLV1Parser.record_name_return(this);
		retval.Start = (IToken)input.LT(1);

		ParserRuleReturnScope<IToken> id493 = default(ParserRuleReturnScope<IToken>);

		PLSQLALLV1Parser.bind_variable_return bind_variable494 = default(PLSQLALLV1Parser.bind_variable_return);

		 retval.expLinks =  new PlSqlExpressionDetails() ; 
		try
		{
		    try{
			// PlSqlV1.g:3512:1: ( id | bind_variable )
			int alt224 = 2;
			// Uses the same one-token test as variable_name_for_dec, without the debug decision
			// hooks: name-like tokens go to id and bind tokens to bind_variable.
			int LA224_0 = input.LA(1);

			if ((LA224_0 == DELIMITED_ID || LA224_0 == INTRODUCER || (LA224_0 >= PLSQL_NON_RESERVED_PIVOT && LA224_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA224_0 == 81 || LA224_0 == REGULAR_ID || (LA224_0 >= SQL92_RESERVED_CURRENT && LA224_0 <= SQL92_RESERVED_CURSOR) || LA224_0 == SQL92_RESERVED_DELETE || (LA224_0 >= SQL92_RESERVED_EXCEPTION && LA224_0 <= SQL92_RESERVED_FETCH) || LA224_0 == SQL92_RESERVED_PRIOR || LA224_0 == SQL92_RESERVED_TRUE))
			{
				alt224 = 1;
			}
			else if ((LA224_0 == BINDVAR_QUESTION_MARK || LA224_0 == COLON))
			{
				alt224 = 2;
			}
			else
			{
				// While backtracking the rule fails quietly; otherwise the exception is reported
				// and recovered by the catch below.
				if (state.backtracking > 0) {state.failed = true; return retval;}
				NoViableAltException nvae = new NoViableAltException("", 2072, 0, input);

				throw nvae;
			}
			switch (alt224)
			{
			case 1:
				DebugEnterAlt(1);
				// PlSqlV1.g:3513:2: id
				{
				PushFollow(Follow._id_in_record_name59429);
				id493 = id();

				PopFollow();
				if (state.failed) return retval;
				if ( (state.backtracking == 0) )
				{
					// The helper receives expLinks by ref, so it may fill the empty object created
					// above or put a new one in its place, working from the id scope.
					CreateExpressionDetailsForRecordName(ref retval.expLinks, id493);
				}

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// PlSqlV1.g:3518:2: bind_variable
				{
				PushFollow(Follow._bind_variable_in_record_name59446);
				bind_variable494 = bind_variable();

				PopFollow();
				if (state.failed) return retval;
				if ( (state.backtracking == 0) )
				{
					// For a bind variable the details are taken exactly as bind_variable built
					// them.
					retval.expLinks =  (bind_variable494 != null ? bind_variable494.expLinks : null) ;
				}

				}
				break;

			}
			retval.Stop = (IToken)input.LT(-1);


		    }
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
	    }
		}
		finally
		{
			TraceOut("record_name", 947);
			LeaveRule("record_name", 947);
		}
		return retval;

	}
	// $ANTLR end "record_name"

	// $ANTLR start "collection_name"
	// PlSqlV1.g:3522:1: collection_name : id ( PERIOD id_expression )* ;
	[GrammarRule("collection_name")]
	private ParserRuleReturnScope<IToken> collection_name()
	{
		EnterRule("collection_name", 948);
		TraceIn("collection_name", 948);
		var retval = new ParserRuleReturnScope<IToken>();
		retval.Start = (IToken)input.LT(1);

		try
		{
		    try{
			// PlSqlV1.g:3523:1: ( id ( PERIOD id_expression )* )
			// PlSqlV1.g:3523:1: id ( PERIOD id_expression )*
			{
				PushFollow(Follow._id_in_collection_name59468);
				id();

				PopFollow();
				if (state.failed) return retval;
				// PlSqlV1.g:3523:4: ( PERIOD id_expression )*
				try { DebugEnterSubRule(225);
				while (true)
				{
					int alt225 = 2;
					try { DebugEnterDecision(225, false);
					int LA225_0 = input.LA(1);

					if ((LA225_0 == PERIOD))
					{
						// Predicate synpred418 guards each dotted segment, as in procedure_name;
						// the first part must be an id, so a collection name cannot start with a
						// bind token.
						if (((EvaluatePredicate(synpred418_PLSQLALLV1_fragment))))
						{
							alt225 = 1;
						}


					}


					} finally { DebugExitDecision(225); }
					switch ( alt225 )
					{
					case 1:
						DebugEnterAlt(1);
						// PlSqlV1.g:3523:5: PERIOD id_expression
						{
							Match(input,PERIOD,Follow._PERIOD_in_collection_name59478); if (state.failed) return retval;
							PushFollow(Follow._id_expression_in_collection_name59480);
							id_expression();

							PopFollow();
							if (state.failed) return retval;

						}
						break;

					default:
						goto loop225;
					}
				}

				loop225:
					;

				} finally { DebugExitSubRule(225); }


			}

			retval.Stop = (IToken)input.LT(-1);


		    }
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
	    }
		}
		finally
		{
			TraceOut("collection_name", 948);
			LeaveRule("collection_name", 948);
		}
		return retval;

	}
	// $ANTLR end "collection_name"

	// $ANTLR start "link_name"
	// PlSqlV1.g:3527:1: link_name : id ;
	[GrammarRule("link_name")]
	private void link_name()
	{
		EnterRule("link_name", 949);
		TraceIn("link_name", 949);

		try
		{
		    try{
			// PlSqlV1.g:3528:1: ( id )
			// PlSqlV1.g:3528:1: id
			{
				// A link name is a single id with no dotted segments, and the rule returns no
				// scope.
				PushFollow(Follow._id_in_link_name59502);
				id();

				PopFollow();
				if (state.failed) return ;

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
			TraceOut("link_name", 949);
			LeaveRule("link_name", 949);
		}

	}
	// $ANTLR end "link_name"

	// $ANTLR start "object_name"
	// PlSqlV1.g:3532:1: object_name : id ( PERIOD id_expression )* ;
	[GrammarRule("object_name")]
	private ParserRuleReturnScope<IToken> object_name()
	{
		EnterRule("object_name", 950);
		TraceIn("object_name", 950);
		var retval = new ParserRuleReturnScope<IToken>();
		retval.Start = (IToken)input.LT(1);

		try
		{
		    try{
			// PlSqlV1.g:3533:1: ( id ( PERIOD id_expression )* )
			// PlSqlV1.g:3533:1: id ( PERIOD id_expression )*
			{
				PushFollow(Follow._id_in_object_name59516);
				id();

				PopFollow();
				if (state.failed) return retval;
				// PlSqlV1.g:3533:4: ( PERIOD id_expression )*
				try { DebugEnterSubRule(226);
				while (true)
				{
					int alt226 = 2;
					try { DebugEnterDecision(226, false);
					int LA226_0 = input.LA(1);

					if ((LA226_0 == PERIOD))
					{
						// synpred419 confirms each further segment; for hr.employees, id takes hr
						// and one pass takes .employees before the loop exits on the next token
						// that is not a PERIOD.
						if (((EvaluatePredicate(synpred419_PLSQLALLV1_fragment))))
						{
							alt226 = 1;
						}


					}


					} finally { DebugExitDecision(226); }
					switch ( alt226 )
					{
					case 1:
						DebugEnterAlt(1);
						// PlSqlV1.g:3533:5: PERIOD id_expression
						{
							Match(input,PERIOD,Follow._PERIOD_in_object_name59526); if (state.failed) return retval;
							PushFollow(Follow._id_expression_in_object_name59528);
							id_expression();

							PopFollow();
							if (state.failed) return retval;

						}
						break;

					default:
						goto loop226;
					}
				}

				loop226:
					;

				} finally { DebugExitSubRule(226); }


			}

			retval.Stop = (IToken)input.LT(-1);


		    }
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
	    }
		}
		finally
		{
			TraceOut("object_name", 950);
			LeaveRule("object_name", 950);
		}
		return retval;

	}
	// $ANTLR end "object_name"

	// $ANTLR start "database_name"
	// PlSqlV1.g:3536:1: database_name : id ( PERIOD id_expression )* ;
	[GrammarRule("database_name")]
	private ParserRuleReturnScope<IToken> database_name()
	{
		EnterRule("database_name", 951);
		TraceIn("database_name", 951);
		var retval = new ParserRuleReturnScope<IToken>();
		retval.Start = (IToken)input.LT(1);

		try
		{
		    try{
			// PlSqlV1.g:3537:1: ( id ( PERIOD id_expression )* )
			// PlSqlV1.g:3537:1: id ( PERIOD id_expression )*
			{
				PushFollow(Follow._id_in_database_name59540);
				id();

				PopFollow();
				if (state.failed) return retval;
				// PlSqlV1.g:3537:4: ( PERIOD id_expression )*
				try { DebugEnterSubRule(227);
				while (true)
				{
					int alt227 = 2;
					try { DebugEnterDecision(227, false);
					int LA227_0 = input.LA(1);

					if ((LA227_0 == PERIOD))
					{
						// synpred420 confirms each dotted segment of the database name, as in the
						// other dotted rules.
						if (((EvaluatePredicate(synpred420_PLSQLALLV1_fragment))))
						{
							alt227 = 1;
						}


					}


					} finally { DebugExitDecision(227); }
					switch ( alt227 )
					{
					case 1:
						DebugEnterAlt(1);
						// PlSqlV1.g:3537:5: PERIOD id_expression
						{
							Match(input,PERIOD,Follow._PERIOD_in_database_name59550); if (state.failed) return retval;
							PushFollow(Follow._id_expression_in_database_name59552);
							id_expression();

							PopFollow();
							if (state.failed) return retval;

						}
						break;

					default:
						goto loop227;
					}
				}

				loop227:
					;

				} finally { DebugExitSubRule(227); }


			}

			retval.Stop = (IToken)input.LT(-1);


		    }
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
	    }
		}
		finally
		{
			TraceOut("database_name", 951);
			LeaveRule("database_name", 951);
		}
		return retval;

	}
	// $ANTLR end "database_name"

	// $ANTLR start "user_name"
	// PlSqlV1.g:3540:1: user_name : REGULAR_ID ;
	[GrammarRule("user_name")]
	private ParserRuleReturnScope<IToken> user_name()
	{
		EnterRule("user_name", 952);
		TraceIn("user_name", 952);
		var retval = new ParserRuleReturnScope<IToken>();
		retval.Start = (IToken)input.LT(1);

		try
		{
		    try{
			// PlSqlV1.g:3541:1: ( REGULAR_ID )
			// PlSqlV1.g:3541:1: REGULAR_ID
			{
				// Only REGULAR_ID is accepted; a DELIMITED_ID raises a mismatch here, unlike
				// user_name_dblink.
				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_user_name59565); if (state.failed) return retval;

			}

			retval.Stop = (IToken)input.LT(-1);


		    }
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
	    }
		}
		finally
		{
			TraceOut("user_name", 952);
			LeaveRule("user_name", 952);
		}
		return retval;

	}
	// $ANTLR end "user_name"

	// $ANTLR start "user_name_dblink"
	// PlSqlV1.g:3544:1: user_name_dblink : ( REGULAR_ID | DELIMITED_ID );
	[GrammarRule("user_name_dblink")]
	private ParserRuleReturnScope<IToken> user_name_dblink()
	{
		EnterRule("user_name_dblink", 953);
		TraceIn("user_name_dblink", 953);
		var retval = new ParserRuleReturnScope<IToken>();
		retval.Start = (IToken)input.LT(1);

		try
		{
		    try{
			// PlSqlV1.g:3545:1: ( REGULAR_ID | DELIMITED_ID )
			// PlSqlV1.g:
			{
				// Either token kind is matched as a set and consumed directly, with no nested rule
				// call.
				if (input.LA(1) == DELIMITED_ID || input.LA(1) == REGULAR_ID)
				{
					input.Consume();
					// Clearing errorRecovery lets later errors be reported again after this
					// successful match, and failed is reset for the backtracking case.
					state.errorRecovery = false;state.failed = false;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					// The set mismatch is built with a null expected set, so only the input
					// position identifies the error.
					MismatchedSetException mse = new MismatchedSetException(null,input);
					DebugRecognitionException(mse);
					throw mse;
				}


			}

			retval.Stop = (IToken)input.LT(-1);


		    }
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
	    }
		}
		finally
		{
			TraceOut("user_name_dblink", 953);
			LeaveRule("user_name_dblink", 953);
		}
		return retval;

	}
	// $ANTLR end "user_name_dblink"

	// $ANTLR start "tablespace_name"
	// PlSqlV1.g:3547:1: tablespace_name : id ( PERIOD id_expression )* ;
	[GrammarRule("tablespace_name")]
	private ParserRuleReturnScope<IToken> tablespace_name()
	{
		EnterRule("tablespace_name", 954);
		TraceIn("tablespace_name", 954);
		var retval = new ParserRuleReturnScope<IToken>();
		retval.Start = (IToken)input.LT(1);

		try
		{
		    try{
			// PlSqlV1.g:3548:1: ( id ( PERIOD id_expression )* )
			// PlSqlV1.g:3548:1: id ( PERIOD id_expression )*
			{
				PushFollow(Follow._id_in_tablespace_name59594);
				id();

				PopFollow();
				if (state.failed) return retval;
				// PlSqlV1.g:3548:4: ( PERIOD id_expression )*
				try { DebugEnterSubRule(228);
				while (true)
				{
					int alt228 = 2;
					try { DebugEnterDecision(228, false);
					int LA228_0 = input.LA(1);

					if ((LA228_0 == PERIOD))
					{
						// synpred421 confirms each dotted segment; any other token after the name
						// ends the loop and the rule.
						if (((EvaluatePredicate(synpred421_PLSQLALLV1_fragment))))
						{
							alt228 = 1;
						}


					}


					} finally { DebugExitDecision(228); }
					switch ( alt228 )
					{
					case 1:
						DebugEnterAlt(1);
						// PlSqlV1.g:3548:5: PERIOD id_expression
						{
							Match(input,PERIOD,Follow._PERIOD_in_tablespace_name59604); if (state.failed) return retval;
							PushFollow(Follow._id_expression_in_tablespace_name59606);
							id_expression();

							PopFollow();
							if (state.failed) return retval;

						}
						break;

					default:
						goto loop228;
					}
				}

				loop228:
					;

				} finally { DebugExitSubRule(228); }


			}

			retval.Stop = (IToken)input.LT(-1);


		    }
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
	    }
		}
		finally
		{
			TraceOut("tablespace_name", 954);
			LeaveRule("tablespace_name", 954);
		}
		return retval;

	}
	// $ANTLR end "tablespace_name"
}
}
#endregion 1000 - 1999 Identifiers
