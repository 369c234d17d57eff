/*
 * Recognises PL/SQL cursor fetches, OPEN ... FOR statements and transaction control statements
 * (commit, rollback, savepoint, set transaction or constraint). Each rule peeks at upcoming tokens
 * to choose an alternative, then calls its sub-rules in a fixed order, wrapping each in
 * PushFollow/PopFollow so error recovery knows which tokens may come next. The rules share the
 * parser's `state`: while `state.backtracking` is above zero the parser is only trying an
 * alternative, so a mismatch sets `state.failed` and every caller returns at once, and
 * link-recording actions run only when backtracking is zero. Keywords such as bulk, limit,
 * rollback, savepoint, commit and set arrive as REGULAR_ID tokens and are told apart by
 * case-insensitive text comparison.
 */
using System.Diagnostics.Contracts;
using Antlr.Runtime;



using Talmerex.VisualExpert.ParserV2;

namespace Talmerex.VisualExpert.ParserV2.Grammars 
{
	public partial class PLSQLALLV1Parser : BaseParser 
	{
		#region Rules
		// $ANTLR start fetch_statement
		// PLSQLALLV1Parser.g:4595:1: fetch_statement : fetch_key cursor_name ( into_key expression ( ',' expression )* | bulk_key collect_key into_key variable_name ( ',' variable_name )* ( limit_key expression )? ) ;
		[GrammarRule("fetch_statement")]
		private void fetch_statement()
		{
		// EnterRule and TraceIn are matched by TraceOut and LeaveRule in the finally block below,
		// so every exit path, including the early returns on `state.failed`, closes the rule. 710
		// is this rule's index.
		EnterRule("fetch_statement", 710);
		TraceIn("fetch_statement", 710);
		// Return scopes start as null and are filled only when their sub-rule runs; of these, only
		// `cursor_name36` is read by an action.
		PLSQLALLV1Parser.cursor_name_return cursor_name36 = default(PLSQLALLV1Parser.cursor_name_return);
		PLSQLALLV1Parser.expression_return expression37 = default(PLSQLALLV1Parser.expression_return);
		PLSQLALLV1Parser.expression_return expression38 = default(PLSQLALLV1Parser.expression_return);
		PLSQLALLV1Parser.variable_name_return variable_name39 = default(PLSQLALLV1Parser.variable_name_return);
		PLSQLALLV1Parser.variable_name_return variable_name40 = default(PLSQLALLV1Parser.variable_name_return);

		try { DebugEnterRule(GrammarFileName, "fetch_statement");
		DebugLocation(4595, 6);
		try
		{
			// PLSQLALLV1Parser.g:4595:19: ( fetch_key cursor_name ( into_key expression ( ',' expression )* | bulk_key collect_key into_key variable_name ( ',' variable_name )* ( limit_key expression )? ) )
			DebugEnterAlt(1);
			// PLSQLALLV1Parser.g:4596:2: fetch_key cursor_name ( into_key expression ( ',' expression )* | bulk_key collect_key into_key variable_name ( ',' variable_name )* ( limit_key expression )? )
			{
			DebugLocation(4596, 2);
			PushFollow(Follow._fetch_key_in_fetch_statement35402);
			fetch_key();
			PopFollow();
			// A sub-rule that fails while backtracking sets `state.failed` instead of throwing.
			// Returning here unwinds the attempt before any later action can run, while the
			// enclosing finally blocks still close the rule.
			if (state.failed) return;

			DebugLocation(4596, 13);
			PushFollow(Follow._cursor_name_in_fetch_statement35408);
			cursor_name36 = cursor_name();
			PopFollow();
			if (state.failed) return;

			DebugLocation(4596, 26);
			// Actions run only outside speculation, so no cursor link is recorded for a path the
			// parser may later drop.
			if (state.backtracking == 0)
			{
			   // The cursor's expression links are passed on, or null when cursor_name produced no
			   // return scope.
			   CreateCursorLink((cursor_name36 != null ? cursor_name36.expLinks : null)); 
			}
			DebugLocation(4598, 2);
			// One token of lookahead picks the form. SQL92_RESERVED_INTO selects the plain INTO
			// list (1). A REGULAR_ID whose text is "bulk" in any case selects BULK COLLECT (2).
			// For example, in "FETCH c BULK COLLECT INTO v", LT(1) reads "BULK", so alt216 becomes
			// 2.
			int alt216 = 2;
			try { DebugEnterDecision(216, decisionCanBacktrack[216]);
			int LA216_1 = input.LA(1);

			if ((LA216_1 == SQL92_RESERVED_INTO))
			{
				alt216 = 1;
			}
			else if ((LA216_1 == REGULAR_ID) && (Extensions.equalsIgnoreCase(input.LT(1).getText(),"bulk")))
			{
				alt216 = 2;
			}
			else
			{
				// Any other token makes the statement invalid. During backtracking this only flags
				// failure. Otherwise a NoViableAltException is thrown and handled by the catch
				// block at the end of the rule.
				if (state.backtracking > 0) {state.failed = true; return ;}
				NoViableAltException nvae_d216s0 =
					new NoViableAltException("", 1529, 0, input);

				DebugRecognitionException(nvae_d216s0);
				throw nvae_d216s0;
			}
			} finally { DebugExitDecision(216); }
			switch (alt216)
			{
			case 1:
				DebugEnterAlt(1);
				// PLSQLALLV1Parser.g:4598:3: into_key expression ( ',' expression )*
				{
				DebugLocation(4598, 3);
				PushFollow(Follow._into_key_in_fetch_statement35423);
				into_key();
				PopFollow();
				if (state.failed) return;

				DebugLocation(4598, 12);
				PushFollow(Follow._expression_in_fetch_statement35429);
				expression37 = expression();
				PopFollow();
				if (state.failed) return;

				DebugLocation(4598, 23);
				if (state.backtracking == 0)
				{
				}
				DebugLocation(4599, 2);
				try { DebugEnterSubRule(214);
				// The loop consumes ", expression" pairs as long as the next token is a comma. For
				// "INTO a, b, c" it runs twice. `expression38` is overwritten on each pass.
				while (true)
				{
					// The default of 2 means exit, so any token other than COMMA ends the list
					// without an error.
					int alt214 = 2;
					try { DebugEnterDecision(214, decisionCanBacktrack[214]);
					int LA214_1 = input.LA(1);

					if ((LA214_1 == COMMA))
					{
						alt214 = 1;
					}


					} finally { DebugExitDecision(214); }
					switch (alt214)
					{
					case 1:
						DebugEnterAlt(1);
						// PLSQLALLV1Parser.g:4599:4: ',' expression
						{
						DebugLocation(4599, 4);
						// Match consumes the comma. If it does not match while backtracking, it
						// sets `state.failed`, which is checked on the same line.
						Match(input,COMMA,Follow._COMMA_in_fetch_statement35434); if (state.failed) return;
						DebugLocation(4599, 8);
						PushFollow(Follow._expression_in_fetch_statement35440);
						expression38 = expression();
						PopFollow();
						if (state.failed) return;

						DebugLocation(4599, 19);
						if (state.backtracking == 0)
						{
						}

						}
						continue;
					}
					break;
				}

				} finally { DebugExitSubRule(214); }


				}
				break;
			case 2:
				DebugEnterAlt(2);
				// PLSQLALLV1Parser.g:4601:7: bulk_key collect_key into_key variable_name ( ',' variable_name )* ( limit_key expression )?
				{
				// BULK, COLLECT and INTO must appear in this order, each matched by its own
				// keyword rule.
				DebugLocation(4601, 7);
				PushFollow(Follow._bulk_key_in_fetch_statement35455);
				bulk_key();
				PopFollow();
				if (state.failed) return;

				DebugLocation(4601, 16);
				PushFollow(Follow._collect_key_in_fetch_statement35457);
				collect_key();
				PopFollow();
				if (state.failed) return;

				DebugLocation(4601, 27);
				PushFollow(Follow._into_key_in_fetch_statement35459);
				into_key();
				PopFollow();
				if (state.failed) return;

				DebugLocation(4601, 36);
				PushFollow(Follow._variable_name_in_fetch_statement35472);
				variable_name39 = variable_name();
				PopFollow();
				if (state.failed) return;

				DebugLocation(4601, 50);
				if (state.backtracking == 0)
				{
				}
				DebugLocation(4602, 2);
				try { DebugEnterSubRule(215);
				// This is the same comma-list loop, over variable names. Each pass overwrites
				// `variable_name40`.
				while (true)
				{
					int alt215 = 2;
					try { DebugEnterDecision(215, decisionCanBacktrack[215]);
					int LA215_1 = input.LA(1);

					if ((LA215_1 == COMMA))
					{
						alt215 = 1;
					}


					} finally { DebugExitDecision(215); }
					switch (alt215)
					{
					case 1:
						DebugEnterAlt(1);
						// PLSQLALLV1Parser.g:4602:3: ',' variable_name
						{
						DebugLocation(4602, 3);
						Match(input,COMMA,Follow._COMMA_in_fetch_statement35484); if (state.failed) return;
						DebugLocation(4602, 7);
						PushFollow(Follow._variable_name_in_fetch_statement35490);
						variable_name40 = variable_name();
						PopFollow();
						if (state.failed) return;

						DebugLocation(4602, 21);
						if (state.backtracking == 0)
						{
						}

						}
						continue;
					}
					break;
				}

				} finally { DebugExitSubRule(215); }

				DebugLocation(4604, 2);
				// The LIMIT clause is optional. Only a REGULAR_ID spelled "limit" enters it, and
				// the default of 2 skips it.
				int alt217 = 2;
				try { DebugEnterSubRule(217);
				try { DebugEnterDecision(217, decisionCanBacktrack[217]);
				int LA217_1 = input.LA(1);

				if ((LA217_1 == REGULAR_ID) && (Extensions.equalsIgnoreCase(input.LT(1).getText(),"limit")))
				{
					alt217 = 1;
				}
				} finally { DebugExitDecision(217); }
				switch (alt217)
				{
				case 1:
					DebugEnterAlt(1);
					// PLSQLALLV1Parser.g:4605:3: limit_key expression
					{
					DebugLocation(4605, 3);
					PushFollow(Follow._limit_key_in_fetch_statement35510);
					limit_key();
					PopFollow();
					if (state.failed) return;

					DebugLocation(4605, 14);
					PushFollow(Follow._expression_in_fetch_statement35512);
					// The limit expression is parsed only to consume it. Its return value is not
					// kept, and no links are created from it.
					expression();
					PopFollow();
					if (state.failed) return;

					}
					break;

				}
				} finally { DebugExitSubRule(217); }


				}
				break;

			}

			}

		}
		catch (RecognitionException re)
		{
			// ReportError records the problem, and Recover resynchronises the input using the
			// follow sets pushed above. The rule then returns normally, so the caller keeps
			// parsing.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("fetch_statement", 710);
			LeaveRule("fetch_statement", 710);
		}
		// This is reached after recovery as well as after a clean parse, because the catch does
		// not rethrow.
		DebugLocation(4607, 5);
		} finally { DebugExitRule(GrammarFileName, "fetch_statement"); }
		return ;
	}
	// $ANTLR end fetch_statement


	// $ANTLR start open_for_statement
	// PLSQLALLV1Parser.g:4609:1: open_for_statement : open_key variable_name for_key ( select_statement | expression ) ( using_clause )? ;
	[GrammarRule("open_for_statement")]
	private void open_for_statement()
	{
		// Rule index 711. Of the scopes below, the select statement, the expression and the using
		// clause feed link actions.
		EnterRule("open_for_statement", 711);
		TraceIn("open_for_statement", 711);
		PLSQLALLV1Parser.variable_name_return variable_name41 = default(PLSQLALLV1Parser.variable_name_return);
		PLSQLALLV1Parser.select_statement_return select_statement42 = default(PLSQLALLV1Parser.select_statement_return);
		PLSQLALLV1Parser.expression_return expression43 = default(PLSQLALLV1Parser.expression_return);
		PLSQLALLV1Parser.using_clause_return using_clause44 = default(PLSQLALLV1Parser.using_clause_return);


		try { DebugEnterRule(GrammarFileName, "open_for_statement");
		DebugLocation(4609, 6);
		try
		{
			// PLSQLALLV1Parser.g:4609:19: ( open_key variable_name for_key ( select_statement | expression ) ( using_clause )? )
			DebugEnterAlt(1);
			// PLSQLALLV1Parser.g:4610:2: open_key variable_name for_key ( select_statement | expression ) ( using_clause )?
			{
			DebugLocation(4610, 2);
			PushFollow(Follow._open_key_in_open_for_statement35543);
			open_key();
			PopFollow();
			if (state.failed) return;

			DebugLocation(4610, 10);
			PushFollow(Follow._variable_name_in_open_for_statement35549);
			variable_name41 = variable_name();
			PopFollow();
			if (state.failed) return;

			DebugLocation(4610, 23);
			if (state.backtracking == 0)
			{
			}
			DebugLocation(4611, 2);
			PushFollow(Follow._for_key_in_open_for_statement35554);
			for_key();
			PopFollow();
			if (state.failed) return;

			DebugLocation(4612, 2);
			// After FOR, the parser chooses between a literal query (1) and a dynamic query
			// expression (2). WITH, SELECT or SELECTBLOB choose the query only if the speculative
			// parse synpred273 succeeds. The token types in the long list further down go straight
			// to the expression.
			int alt218 = 2;
			try { DebugEnterSubRule(218);
			try { DebugEnterDecision(218, decisionCanBacktrack[218]);
			int LA218_1 = input.LA(1);

			if ((LA218_1 == SQL92_RESERVED_WITH) && (EvaluatePredicate(synpred273_PLSQLALLV1_fragment)))
			{
				alt218 = 1;
			}
			else if ((LA218_1 == LEFT_PAREN))
			{
				// A left parenthesis can open either a nested query or a parenthesised expression,
				// so only the speculative predicate decides between them.
				int LA218_70 = input.LA(2);

				// EvaluatePredicate tries synpred273 without consuming input. If it succeeds,
				// "(SELECT ...)" is parsed as a query.
				if ((EvaluatePredicate(synpred273_PLSQLALLV1_fragment)))
				{
					alt218 = 1;
				}
				else if ((true))
				{
					alt218 = 2;
				}
			}
			else if ((LA218_1 == SELECTBLOB || LA218_1 == SQL92_RESERVED_SELECT) && (EvaluatePredicate(synpred273_PLSQLALLV1_fragment)))
			{
				alt218 = 1;
			}
			else if ((LA218_1 == 6 || LA218_1 == 12 || LA218_1 == 16 || LA218_1 == 18 || LA218_1 == 20 || LA218_1 == DELIMITED_ID || LA218_1 == 33 || LA218_1 == INTRODUCER || LA218_1 == 55 || LA218_1 == NATIONAL_CHAR_STRING_LIT || LA218_1 == 67 || (LA218_1 >= PLSQL_NON_RESERVED_PIVOT && LA218_1 <= PLSQL_NON_RESERVED_UNPIVOT) || LA218_1 == 79 || LA218_1 == PLSQL_RESERVED_LOCK || LA218_1 == 93 || LA218_1 == 104 || LA218_1 == REGULAR_ID || LA218_1 == SQL92_RESERVED_ALL || LA218_1 == 138 || LA218_1 == 144 || (LA218_1 >= SQL92_RESERVED_CURRENT && LA218_1 <= SQL92_RESERVED_DATE) || (LA218_1 >= SQL92_RESERVED_DEFAULT && LA218_1 <= SQL92_RESERVED_DELETE) || LA218_1 == SQL92_RESERVED_DISTINCT || (LA218_1 >= SQL92_RESERVED_END && LA218_1 <= SQL92_RESERVED_FETCH) || (LA218_1 >= SQL92_RESERVED_NOT && LA218_1 <= SQL92_RESERVED_NULL) || (LA218_1 >= SQL92_RESERVED_PRIOR && LA218_1 <= SQL92_RESERVED_PROCEDURE) || LA218_1 == 191 || LA218_1 == SQL92_RESERVED_TRUE || LA218_1 == 198 || LA218_1 == UNSIGNED_INTEGER))
			{
				alt218 = 2;
			}
			else
			{
				// No listed token matched. While backtracking this only sets `state.failed`;
				// otherwise the exception reaches the rule's catch block.
				if (state.backtracking > 0) {state.failed = true; return ;}
				NoViableAltException nvae_d218s1 =
					new NoViableAltException("", 1530, 0, input);

				DebugRecognitionException(nvae_d218s1);
				throw nvae_d218s1;
			}
			} finally { DebugExitDecision(218); }
			switch (alt218)
			{
			case 1:
				DebugEnterAlt(1);
				// PLSQLALLV1Parser.g:4612:3: select_statement
				{
				DebugLocation(4612, 3);
				PushFollow(Follow._select_statement_in_open_for_statement35583);
				select_statement42 = select_statement();
				PopFollow();
				if (state.failed) return;

				DebugLocation(4612, 21);
				if (state.backtracking == 0)
				{
					// ProcessSQLStatement receives the select's return scope, which carries its
					// token range, together with its parsed statement object. The third argument
					// is null.
					ProcessSQLStatement((select_statement42 != null ? ((Antlr.Runtime.ParserRuleReturnScope<IToken>)select_statement42) : null), select_statement42.selStatement, null);
				}
				}
				break;
			case 2:
				DebugEnterAlt(2);
				// PLSQLALLV1Parser.g:4615:5: expression
				{
				DebugLocation(4615, 5);
				PushFollow(Follow._expression_in_open_for_statement35600);
				expression43 = expression();
				PopFollow();
				if (state.failed) return;

				DebugLocation(4615, 16);
				if (state.backtracking == 0)
				{
					// For a dynamic query, links are taken from the expression that supplies the
					// query text.
					CreateLinksForExpression((expression43 != null ? expression43.expLinks : null));
				}
				}
				break;

			}
			} finally { DebugExitSubRule(218); }

			DebugLocation(4616, 2);
			// The USING clause is optional and is entered only on a PLSQL_NON_RESERVED_USING
			// token. Its expression links are recorded like those of the dynamic query.
			int alt219 = 2;
			try { DebugEnterSubRule(219);
			try { DebugEnterDecision(219, decisionCanBacktrack[219]);
			int LA219_1 = input.LA(1);

			if ((LA219_1 == PLSQL_NON_RESERVED_USING))
			{
				alt219 = 1;
			}
			} finally { DebugExitDecision(219); }
			switch (alt219)
			{
			case 1:
				DebugEnterAlt(1);
				// PLSQLALLV1Parser.g:4617:3: using_clause
				{
				DebugLocation(4617, 3);
				PushFollow(Follow._using_clause_in_open_for_statement35620);
				using_clause44 = using_clause();
				PopFollow();
				if (state.failed) return;

				DebugLocation(4617, 17);
				if (state.backtracking == 0)
				{
					CreateLinksForExpression((using_clause44 != null ? using_clause44.expLinks : null));
				}
				}
				break;

			}
			} finally { DebugExitSubRule(219); }


			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("open_for_statement", 711);
			LeaveRule("open_for_statement", 711);
		}
		DebugLocation(4619, 5);
		} finally { DebugExitRule(GrammarFileName, "open_for_statement"); }
		return ;
	}
	// $ANTLR end open_for_statement


	// $ANTLR start transaction_control_statements_no_commit
	// PLSQLALLV1Parser.g:4621:1: transaction_control_statements_no_commit : ( rollback_statement | savepoint_statement );
	[GrammarRule("transaction_control_statements_no_commit")]
	private void transaction_control_statements_no_commit()
	{
		// Rule index 712. It accepts only rollback or savepoint, unlike
		// transaction_control_statements, which also accepts commit and set.
		EnterRule("transaction_control_statements_no_commit", 712);
		TraceIn("transaction_control_statements_no_commit", 712);
		try { DebugEnterRule(GrammarFileName, "transaction_control_statements_no_commit");
		DebugLocation(4621, 5);
		try
		{
			// PLSQLALLV1Parser.g:4621:41: ( rollback_statement | savepoint_statement )
			int alt220 = 2;
			// Both keywords are lexed as REGULAR_ID. The outer test admits the token only when its
			// text is "rollback" or "savepoint", and the inner tests then pick which one. For
			// example, "Savepoint sp1" matches "savepoint" case-insensitively and gives alt220 =
			// 2.
			try { DebugEnterDecision(220, decisionCanBacktrack[220]);
			int LA220_1 = input.LA(1);

			if ((LA220_1 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(input.LT(1).getText(),"rollback") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"savepoint"))))
			{
				int LA220_2 = input.LA(2);

				if ((Extensions.equalsIgnoreCase(input.LT(1).getText(),"rollback")))
				{
					alt220 = 1;
				}
				else if ((Extensions.equalsIgnoreCase(input.LT(1).getText(),"savepoint")))
				{
					alt220 = 2;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return ;}
					NoViableAltException nvae_d220s2 =
						new NoViableAltException("", 1532, 1, input);

					DebugRecognitionException(nvae_d220s2);
					throw nvae_d220s2;
				}
			}
			else
			{
				// Any other first token, including a non-identifier, is not a transaction control
				// statement for this rule.
				if (state.backtracking > 0) {state.failed = true; return ;}
				NoViableAltException nvae_d220s1 =
					new NoViableAltException("", 1532, 0, input);

				DebugRecognitionException(nvae_d220s1);
				throw nvae_d220s1;
			}
			} finally { DebugExitDecision(220); }
			switch (alt220)
			{
			case 1:
				DebugEnterAlt(1);
				// PLSQLALLV1Parser.g:4622:2: rollback_statement
				{
				DebugLocation(4622, 2);
				PushFollow(Follow._rollback_statement_in_transaction_control_statements_no_commit35663);
				// rollback_statement and savepoint_statement consume the whole statement. This
				// rule records no links of its own.
				rollback_statement();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// PLSQLALLV1Parser.g:4623:4: savepoint_statement
				{
				DebugLocation(4623, 4);
				PushFollow(Follow._savepoint_statement_in_transaction_control_statements_no_commit35667);
				savepoint_statement();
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
			TraceOut("transaction_control_statements_no_commit", 712);
			LeaveRule("transaction_control_statements_no_commit", 712);
		}
		DebugLocation(4625, 5);
		} finally { DebugExitRule(GrammarFileName, "transaction_control_statements_no_commit"); }
		return ;
	}
	// $ANTLR end transaction_control_statements_no_commit


	// $ANTLR start transaction_control_statements
	// PLSQLALLV1Parser.g:4628:1: transaction_control_statements : ( transaction_control_statements_option1 | commit_statement | rollback_statement | savepoint_statement );
	[GrammarRule("transaction_control_statements")]
	private void transaction_control_statements()
	{
		// Rule index 713. `commit_statement45` holds the commit rule's return scope when that
		// alternative runs.
		EnterRule("transaction_control_statements", 713);
		TraceIn("transaction_control_statements", 713);
		Antlr.Runtime.ParserRuleReturnScope<IToken> commit_statement45 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);

		try { DebugEnterRule(GrammarFileName, "transaction_control_statements");
		DebugLocation(4628, 5);
		try
		{
			// PLSQLALLV1Parser.g:4628:32: ( transaction_control_statements_option1 | commit_statement | rollback_statement | savepoint_statement )
			int alt221 = 4;
			try { DebugEnterDecision(221, decisionCanBacktrack[221]);
			// The first token must be a REGULAR_ID spelled commit, rollback, savepoint or set. Its
			// text alone selects one of four alternatives, with "set" tested first. For example,
			// "COMMIT WORK" gives alt221 = 2.
			int LA221_1 = input.LA(1);

			if ((LA221_1 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(input.LT(1).getText(),"commit") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"rollback") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"savepoint") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"set"))))
			{
				int LA221_2 = input.LA(2);

				if ((Extensions.equalsIgnoreCase(input.LT(1).getText(),"set")))
				{
					// For "set", the choice between SET TRANSACTION and SET CONSTRAINT(S) is left
					// to transaction_control_statements_option1, which looks further ahead.
					alt221 = 1;
				}
				else if ((Extensions.equalsIgnoreCase(input.LT(1).getText(),"commit")))
				{
					alt221 = 2;
				}
				else if ((Extensions.equalsIgnoreCase(input.LT(1).getText(),"rollback")))
				{
					alt221 = 3;
				}
				else if ((Extensions.equalsIgnoreCase(input.LT(1).getText(),"savepoint")))
				{
					alt221 = 4;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return ;}
					NoViableAltException nvae_d221s2 =
						new NoViableAltException("", 1533, 1, input);

					DebugRecognitionException(nvae_d221s2);
					throw nvae_d221s2;
				}
			}
			else
			{
				// A first token outside these four keywords fails here. Only outside backtracking
				// does this surface as an error.
				if (state.backtracking > 0) {state.failed = true; return ;}
				NoViableAltException nvae_d221s1 =
					new NoViableAltException("", 1533, 0, input);

				DebugRecognitionException(nvae_d221s1);
				throw nvae_d221s1;
			}
			} finally { DebugExitDecision(221); }
			switch (alt221)
			{
			case 1:
				DebugEnterAlt(1);
				// PLSQLALLV1Parser.g:4629:2: transaction_control_statements_option1
				{
				DebugLocation(4629, 2);
				PushFollow(Follow._transaction_control_statements_option1_in_transaction_control_statements35700);
				transaction_control_statements_option1();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// PLSQLALLV1Parser.g:4630:4: commit_statement
				{
				DebugLocation(4630, 4);
				PushFollow(Follow._commit_statement_in_transaction_control_statements35718);
				commit_statement45 = commit_statement();
				PopFollow();
				if (state.failed) return;

				DebugLocation(4630, 22);
				if (state.backtracking == 0)
				{
				}
				}
				break;
			case 3:
				DebugEnterAlt(3);
				// PLSQLALLV1Parser.g:4632:4: rollback_statement
				{
				DebugLocation(4632, 4);
				PushFollow(Follow._rollback_statement_in_transaction_control_statements35728);
				rollback_statement();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 4:
				DebugEnterAlt(4);
				// PLSQLALLV1Parser.g:4634:4: savepoint_statement
				{
				DebugLocation(4634, 4);
				PushFollow(Follow._savepoint_statement_in_transaction_control_statements35737);
				savepoint_statement();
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
			TraceOut("transaction_control_statements", 713);
			LeaveRule("transaction_control_statements", 713);
		}
		DebugLocation(4636, 5);
		} finally { DebugExitRule(GrammarFileName, "transaction_control_statements"); }
		return ;
	}
	// $ANTLR end transaction_control_statements


	// $ANTLR start transaction_control_statements_option1
	// PLSQLALLV1Parser.g:4638:1: transaction_control_statements_option1 : ( set_transaction_command | set_constraint_command );
	[GrammarRule("transaction_control_statements_option1")]
	private void transaction_control_statements_option1()
	{
		// Rule index 714. It runs only after the caller has seen a token spelled "set".
		EnterRule("transaction_control_statements_option1", 714);
		TraceIn("transaction_control_statements_option1", 714);
		try { DebugEnterRule(GrammarFileName, "transaction_control_statements_option1");
		DebugLocation(4638, 5);
		try
		{
			// PLSQLALLV1Parser.g:4638:39: ( set_transaction_command | set_constraint_command )
			int alt222 = 2;
			// Both alternatives start with SET followed by identifiers, so up to five tokens are
			// inspected. The result is settled by the speculative parses synpred274 (the set
			// transaction form) and synpred275 (the set constraint form), each also requiring
			// LT(1) to read "set". Each predicate appears twice in every condition, so it may be
			// evaluated twice.
			try { DebugEnterDecision(222, decisionCanBacktrack[222]);
			int LA222_1 = input.LA(1);

			if ((LA222_1 == REGULAR_ID))
			{
				int LA222_2 = input.LA(2);

				if ((LA222_2 == REGULAR_ID))
				{
					int LA222_6 = input.LA(3);

					if ((LA222_6 == REGULAR_ID))
					{
						int LA222_21 = input.LA(4);

						// When the first four tokens are all identifiers, the token shapes cannot
						// decide, so the predicates are tried in order. synpred274 is tested
						// first, so if both would succeed, the set transaction form wins.
						if ((LA222_21 == REGULAR_ID))
						{
							int LA222_37 = input.LA(5);

							if ((EvaluatePredicate(synpred274_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred274_PLSQLALLV1_fragment)) && (Extensions.equalsIgnoreCase(input.LT(1).getText(),"set")))
							{
								alt222 = 1;
							}
							else if ((EvaluatePredicate(synpred275_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred275_PLSQLALLV1_fragment)) && (Extensions.equalsIgnoreCase(input.LT(1).getText(),"set")))
							{
								alt222 = 2;
							}
							else
							{
								if (state.backtracking > 0) {state.failed = true; return ;}
								NoViableAltException nvae_d222s21 =
									new NoViableAltException("", 1534, 21, input);

								DebugRecognitionException(nvae_d222s21);
								throw nvae_d222s21;
							}
						}
						else if ((LA222_21 == 16 || LA222_21 == 18 || LA222_21 == NATIONAL_CHAR_STRING_LIT) && ((EvaluatePredicate(synpred274_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred274_PLSQLALLV1_fragment)) && (Extensions.equalsIgnoreCase(input.LT(1).getText(),"set"))))
						{
							alt222 = 1;
						}
						else if ((LA222_21 == PERIOD) && ((EvaluatePredicate(synpred275_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred275_PLSQLALLV1_fragment)) && (Extensions.equalsIgnoreCase(input.LT(1).getText(),"set"))))
						{
							alt222 = 2;
						}
						else if ((LA222_21 == 9) && ((EvaluatePredicate(synpred275_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred275_PLSQLALLV1_fragment)) && (Extensions.equalsIgnoreCase(input.LT(1).getText(),"set"))))
						{
							alt222 = 2;
						}
						else if ((LA222_21 == COMMA) && ((EvaluatePredicate(synpred275_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred275_PLSQLALLV1_fragment)) && (Extensions.equalsIgnoreCase(input.LT(1).getText(),"set"))))
						{
							alt222 = 2;
						}
						else
						{
							// When none of the fourth-token cases holds, or their predicates fail,
							// no alternative applies.
							if (state.backtracking > 0) {state.failed = true; return ;}
							NoViableAltException nvae_d222s3 =
								new NoViableAltException("", 1534, 3, input);

							DebugRecognitionException(nvae_d222s3);
							throw nvae_d222s3;
						}
					}
					else if ((LA222_6 == Preprocessor_END || LA222_6 == SEMICOLON) && ((EvaluatePredicate(synpred274_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred274_PLSQLALLV1_fragment)) && (Extensions.equalsIgnoreCase(input.LT(1).getText(),"set"))))
					{
						alt222 = 1;
					}
					else if ((LA222_6 == -1) && ((EvaluatePredicate(synpred274_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred274_PLSQLALLV1_fragment)) && (Extensions.equalsIgnoreCase(input.LT(1).getText(),"set"))))
					{
						alt222 = 1;
					}
					else if ((LA222_6 == SQL92_RESERVED_ALL || LA222_6 == INTRODUCER || LA222_6 == DELIMITED_ID || LA222_6 == SQL92_RESERVED_EXISTS || LA222_6 == SQL92_RESERVED_DELETE || LA222_6 == SQL92_RESERVED_CURSOR || LA222_6 == SQL92_RESERVED_PRIOR || LA222_6 == PLSQL_RESERVED_LOCK || LA222_6 == SQL92_RESERVED_CURRENT || LA222_6 == SQL92_RESERVED_TRUE || LA222_6 == SQL92_RESERVED_FALSE || LA222_6 == SQL92_RESERVED_EXCEPTION || LA222_6 == PLSQL_NON_RESERVED_PIVOT || LA222_6 == PLSQL_NON_RESERVED_UNPIVOT || LA222_6 == SQL92_RESERVED_FETCH) && ((EvaluatePredicate(synpred275_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred275_PLSQLALLV1_fragment)) && (Extensions.equalsIgnoreCase(input.LT(1).getText(),"set"))))
					{
						alt222 = 2;
					}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						NoViableAltException nvae_d222s2 =
							new NoViableAltException("", 1534, 2, input);

						DebugRecognitionException(nvae_d222s2);
						throw nvae_d222s2;
					}
				}
				else
				{
					// Fewer than two identifiers after the first token means neither form can
					// match.
					if (state.backtracking > 0) {state.failed = true; return ;}
					NoViableAltException nvae_d222s1 =
						new NoViableAltException("", 1534, 1, input);

					DebugRecognitionException(nvae_d222s1);
					throw nvae_d222s1;
				}
			}
			else
			{
				if (state.backtracking > 0) {state.failed = true; return ;}
				NoViableAltException nvae_d222s0 =
					new NoViableAltException("", 1534, 0, input);

				DebugRecognitionException(nvae_d222s0);
				throw nvae_d222s0;
			}
			} finally { DebugExitDecision(222); }
			// Each branch delegates the whole statement to its command rule. This rule records
			// nothing itself.
			switch (alt222)
			{
			case 1:
				DebugEnterAlt(1);
				// PLSQLALLV1Parser.g:4639:4: set_transaction_command
				{
				DebugLocation(4639, 4);
				PushFollow(Follow._set_transaction_command_in_transaction_control_statements_option135761);
				set_transaction_command();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// PLSQLALLV1Parser.g:4642:4: set_constraint_command
				{
				DebugLocation(4642, 4);
				PushFollow(Follow._set_constraint_command_in_transaction_control_statements_option135780);
				set_constraint_command();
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
			TraceOut("transaction_control_statements_option1", 714);
			LeaveRule("transaction_control_statements_option1", 714);
		}
		DebugLocation(4643, 5);
		} finally { DebugExitRule(GrammarFileName, "transaction_control_statements_option1"); }
		return ;
	}
	// $ANTLR end transaction_control_statements_option1


	// $ANTLR start set_transaction_command_predicate
	// PLSQLALLV1Parser.g:4645:1: set_transaction_command_predicate : set_key transaction_key ;
	[GrammarRule("set_transaction_command_predicate")]
	private void set_transaction_command_predicate()
	{
		// Rule index 715. It matches exactly SET followed by TRANSACTION and nothing more, which
		// is enough to recognise the start of a set transaction command.
		EnterRule("set_transaction_command_predicate", 715);
		TraceIn("set_transaction_command_predicate", 715);
		try { DebugEnterRule(GrammarFileName, "set_transaction_command_predicate");
		DebugLocation(4645, 5);
		try
		{
			// PLSQLALLV1Parser.g:4645:34: ( set_key transaction_key )
			DebugEnterAlt(1);
			// PLSQLALLV1Parser.g:4646:2: set_key transaction_key
			{
			DebugLocation(4646, 2);
			// set_key must come before transaction_key. Either failing during backtracking returns
			// at once with `state.failed` set.
			PushFollow(Follow._set_key_in_set_transaction_command_predicate35793);
			set_key();
			PopFollow();
			if (state.failed) return;

			DebugLocation(4647, 2);
			PushFollow(Follow._transaction_key_in_set_transaction_command_predicate35795);
			transaction_key();
			PopFollow();
			if (state.failed) return;

			}

		}
		catch (RecognitionException re)
		{
			// Outside backtracking, a mismatch is reported and recovered here, so the rule returns
			// normally even when the keywords are absent.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("set_transaction_command_predicate", 715);
			LeaveRule("set_transaction_command_predicate", 715);
		}
		DebugLocation(4648, 5);
		} finally { DebugExitRule(GrammarFileName, "set_transaction_command_predicate"); }
		return ;
	}
	// $ANTLR end set_transaction_command_predicate
		#endregion Rules

	}
}
