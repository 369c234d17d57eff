/*
 * Recognises one query hint from a SQL Server OPTION clause and moves the token stream past it.
 * queryHint first chooses which of twenty hint forms follows by peeking up to four tokens ahead.
 * It uses token types and, for hint words that arrive as plain identifiers, their text. A switch
 * then matches the chosen form token by token, calling the smaller keyword rules for the
 * identifier-based words and nested rules such as constant, table_name and tableHint. During
 * backtracking a mismatch only sets the shared state.failed flag and returns, so every step checks
 * that flag; otherwise a RecognitionException is raised and then reported and recovered from
 * within the rule.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
	using System.Collections.Generic;
	using Antlr.Runtime;
	using Stack = System.Collections.Generic.Stack<object>;
	using IList = System.Collections.IList;
	using ArrayList = System.Collections.ArrayList;

	using Antlr.Runtime.Tree;
	using RewriteRuleITokenStream = Antlr.Runtime.Tree.RewriteRuleTokenStream;

	public partial class TransactSQLParser : BaseParser {
		// queryHint

		[GrammarRule("queryHint")]
		private void queryHint() {
			// EnterRule is paired with LeaveRule in the finally block, so the pair stays balanced
			// on every exit, including the early returns taken when a backtracking attempt fails.
			EnterRule("queryHint", 254);

			try {
				{
				// alt29 holds the chosen alternative, 1 to 20; every branch below either assigns
				// it or leaves the rule, so the starting value of 20 is always overwritten before
				// the switch.
				int alt29 = 20;
				// LA(1) peeks at the type of the next token without consuming it; the prediction
				// consumes nothing, so the switch starts matching from the same token.
				int LA29_0 = input.LA(1);
				if ((LA29_0 == HASH))
				{
					// HASH begins three hints, so the second token decides: HASH GROUP gives 1,
					// HASH UNION gives 2 and HASH JOIN gives 3; anything else after HASH has no
					// viable alternative.
					switch ( input.LA(2) ) {
					case GROUP:
						{
						alt29 = 1;
						}
						break;
					case UNION:
						{
						alt29 = 2;
						}
						break;
					case JOIN:
						{
						alt29 = 3;
						}
						break;
					default:
						// While backtracking, a failed prediction is signalled only through
						// state.failed and a plain return, so a caller trying alternatives can
						// rewind and try another; outside backtracking the exception is thrown and
						// caught at the end of this rule.
						if (state.backtracking > 0) {state.failed = true; return;}
						NoViableAltException nvae = new NoViableAltException("", 897, 1, input);
						throw nvae;
					}
				}
				else if ((LA29_0 == ORDER))
				{
					// ORDER only begins ORDER GROUP, so one token is enough to decide.
					alt29 = 1;
				}
				else if ((LA29_0 == MERGE))
				{
					// MERGE begins both MERGE UNION and MERGE JOIN; unlike HASH it has no GROUP
					// form, so MERGE GROUP is rejected here.
					int LA29_3 = input.LA(2);
					if ((LA29_3 == UNION))
					{
						alt29 = 2;
					}
					else if ((LA29_3 == JOIN))
					{
						alt29 = 3;
					}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						NoViableAltException nvae = new NoViableAltException("", 897, 3, input);
						throw nvae;
					}
				}
				else if ((LA29_0 == CONCAT))
				{
					// CONCAT only begins CONCAT UNION, and LOOP below only begins LOOP JOIN.
					alt29 = 2;
				}
				else if ((LA29_0 == LOOP))
				{
					alt29 = 3;
				}
				else if ((LA29_0 == EXPAND))
				{
					alt29 = 4;
				}
				else if ((LA29_0 == FAST))
				{
					alt29 = 5;
				}
				else if ((LA29_0 == FORCE))
				{
					alt29 = 6;
				}
				else if ((LA29_0 == NonQuotedIdentifier) && (( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parameterization") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "recompile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ignore_nonclustered_columnstore_index") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "MAX_GRANT_PERCENT") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "optimize") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxrecursion") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "MIN_GRANT_PERCENT") )))
				{
					// Seven hint words have no token type of their own and arrive as
					// NonQuotedIdentifier, so the guard admits the token only when its text
					// matches one of them through Extensions.equalsIgnoreCase; the next token and
					// that text then pick the hint. MAXRECURSION 100 has Integer second and gives
					// 11, while MAXRECURSION followed by anything else fails every test below and
					// ends in the no-viable-alternative error.
					int LA29_9 = input.LA(2);
					if ((LA29_9 == Integer) && ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxrecursion")))
					{
						alt29 = 11;
					}
					else if ((LA29_9 == ASSIGNEQUAL) && ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "MAX_GRANT_PERCENT") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "MIN_GRANT_PERCENT") ))
					{
						// Both grant-percent hints have the shape word = number, so the third
						// token must be Integer, Number or Real; only then does the first token's
						// text separate MIN_GRANT_PERCENT (12) from MAX_GRANT_PERCENT (13). For
						// example MIN_GRANT_PERCENT = 10 gives 12.
						int LA29_13 = input.LA(3);
						if (((LA29_13 == Integer || LA29_13 == Number || LA29_13 == Real)) && ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "MAX_GRANT_PERCENT") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "MIN_GRANT_PERCENT") ))
						{
							int LA29_14 = input.LA(4);
							if ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "MIN_GRANT_PERCENT") )
							{
								alt29 = 12;
							}
							else if ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "MAX_GRANT_PERCENT") )
							{
								alt29 = 13;
							}
							else
							{
								if (state.backtracking > 0) {state.failed = true; return;}
								NoViableAltException nvae = new NoViableAltException("", 897, 22, input);
								throw nvae;
							}
						}
						else
						{
							if (state.backtracking > 0) {state.failed = true; return;}
							NoViableAltException nvae = new NoViableAltException("", 897, 17, input);
							throw nvae;
						}
					}
					else if ((LA29_9 == FOR) && ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "optimize")))
					{
						// OPTIMIZE FOR is followed either by a parenthesised variable list (14) or
						// directly by an identifier (15); the identifier's text is not checked
						// here, so any identifier chooses 15 and checking it is left to
						// unknown_key.
						int LA29_15 = input.LA(3);
						if ((LA29_15 == LPAREN) && ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "optimize") ))
						{
							alt29 = 14;
						}
						else if ((LA29_15 == NonQuotedIdentifier) && ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "optimize") ))
						{
							alt29 = 15;
						}
						else
						{
							if (state.backtracking > 0) {state.failed = true; return;}
							NoViableAltException nvae = new NoViableAltException("", 897, 18, input);
							throw nvae;
						}
					}
					else if ((LA29_9 == NonQuotedIdentifier) && ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parameterization") ))
					{
						// PARAMETERIZATION needs an identifier after it, which alternative 16 then
						// requires to be SIMPLE or FORCED by text.
						alt29 = 16;
					}
					else if ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ignore_nonclustered_columnstore_index") )
					{
						// IGNORE_NONCLUSTERED_COLUMNSTORE_INDEX and RECOMPILE stand alone, so they
						// are tested only after every multi-token form has been ruled out, and are
						// chosen whatever the next token is.
						alt29 = 7;
					}
					else if ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "recompile") )
					{
						alt29 = 17;
					}
					else
					{
						// Reached when the word passed the guard but the following tokens fit no
						// form, e.g. MAX_GRANT_PERCENT without =, or OPTIMIZE not followed by FOR.
						if (state.backtracking > 0) {state.failed = true; return;}
						NoViableAltException nvae = new NoViableAltException("", 897, 9, input);
						throw nvae;
					}
				}
				else if ((LA29_0 == KEEP))
				{
					// KEEP, KEEPFIXED, MAXDOP, ROBUST, USE and TABLE each begin exactly one hint,
					// so the first token alone decides.
					alt29 = 8;
				}
				else if ((LA29_0 == KEEPFIXED))
				{
					alt29 = 9;
				}
				else if ((LA29_0 == MAXDOP))
				{
					alt29 = 10;
				}
				else if ((LA29_0 == ROBUST))
				{
					alt29 = 18;
				}
				else if ((LA29_0 == USE))
				{
					alt29 = 19;
				}
				else if ((LA29_0 == TABLE))
				{
					alt29 = 20;
				}
				else
				{
					// Any other first token, including a closing parenthesis, cannot start a hint.
					if (state.backtracking > 0) {state.failed = true; return;}
					NoViableAltException nvae = new NoViableAltException("", 897, 0, input);
					throw nvae;
				}

				switch (alt29) {
				case 1 :
					// TSQL.g:424:4: ( HASH | ORDER ) GROUP
					{
					// Prediction already ensured the token is HASH or ORDER. Consuming it clears
					// errorRecovery, so later mismatches are reported again instead of being
					// silenced as part of an earlier error; it also clears failed.
					if (((input.LA(1) == HASH || input.LA(1) == ORDER))) {
						input.Consume();
						state.errorRecovery = false;
						state.failed = false;
					}
					else {
						if (state.backtracking > 0) {state.failed = true; return;}
						MismatchedSetException mse = new MismatchedSetException(null, input);
						throw mse;
					}

					// Match consumes GROUP if it is next; otherwise it raises a mismatch or, while
					// backtracking, sets state.failed, which is why a check follows each Match.
					Match(input, GROUP, Follow._GROUP_in_queryHint21231); if (state.failed) return;
					}
					break;
			case 2 :
				// TSQL.g:425:6: ( CONCAT | HASH | MERGE ) UNION
				{
				// Same set-then-keyword pattern as alternative 1, accepting CONCAT UNION, HASH
				// UNION or MERGE UNION.
				if ((input.LA(1) == CONCAT || input.LA(1) == HASH) || input.LA(1) == MERGE) {
					input.Consume();
					state.errorRecovery = false;
					state.failed = false;
				}
				else {
					if (state.backtracking > 0) {state.failed = true; return;}
					MismatchedSetException mse = new MismatchedSetException(null, input);
					throw mse;
				}

				Match(input, UNION, Follow._UNION_in_queryHint21252); if (state.failed) return;
				}
				break;
			case 3 :
				// TSQL.g:426:6: ( HASH | LOOP | MERGE ) JOIN
				{
				// Join-strategy hints: HASH, LOOP or MERGE followed by JOIN.
				if (input.LA(1) == HASH || input.LA(1) == LOOP || input.LA(1) == MERGE) {
					input.Consume();
					state.errorRecovery = false;
					state.failed = false;
				}
				else {
					if (state.backtracking > 0) {state.failed = true; return;}
					MismatchedSetException mse = new MismatchedSetException(null, input);
					throw mse;
				}

				Match(input, JOIN, Follow._JOIN_in_queryHint21273); if (state.failed) return;
				}
				break;
			case 4 :
				// TSQL.g:427:6: EXPAND VIEWS
				{
				// Fixed two-token hints need no further decision; each Match either consumes the
				// expected token or stops the rule.
				Match(input, EXPAND, Follow._EXPAND_in_queryHint21278); if (state.failed) return;
				Match(input, VIEWS, Follow._VIEWS_in_queryHint21280); if (state.failed) return;
				}
				break;
			case 5 :
				// TSQL.g:428:8: FAST Integer
				{
				Match(input, FAST, Follow._FAST_in_queryHint21285); if (state.failed) return;
				// FAST takes only an Integer token; a Number or Real here is a mismatch, unlike
				// the grant-percent values.
				Match(input, Integer, Follow._Integer_in_queryHint21287); if (state.failed) return;
				}
				break;
			case 6 :
				// TSQL.g:429:8: FORCE ORDER
				{
				Match(input, FORCE, Follow._FORCE_in_queryHint21292); if (state.failed) return;
				Match(input, ORDER, Follow._ORDER_in_queryHint21294); if (state.failed) return;
				}
				break;
			case 7 :
				// TSQL.g:430:8: ignore_nonclustered_columnstore_index_key
				{
				// PushFollow records what may follow the subrule so error recovery inside it can
				// resynchronise, and PopFollow must follow each call; the state.failed check
				// afterwards passes a backtracking failure up to the caller.
				PushFollow(Follow._ignore_nonclustered_columnstore_index_key_in_queryHint21299);
				ignore_nonclustered_columnstore_index_key();
				PopFollow();
				if (state.failed) return;
				}
				break;
			case 8 :
				// TSQL.g:431:8: KEEP PLAN
				{
				Match(input, KEEP, Follow._KEEP_in_queryHint21304); if (state.failed) return;
				Match(input, PLAN, Follow._PLAN_in_queryHint21306); if (state.failed) return;
				}
				break;
			case 9 :
				// TSQL.g:432:8: KEEPFIXED PLAN
				{
				Match(input, KEEPFIXED, Follow._KEEPFIXED_in_queryHint21311); if (state.failed) return;
				Match(input, PLAN, Follow._PLAN_in_queryHint21313); if (state.failed) return;
				}
				break;
			case 10 :
				// TSQL.g:433:8: MAXDOP Integer
				{
				Match(input, MAXDOP, Follow._MAXDOP_in_queryHint21318); if (state.failed) return;
				Match(input, Integer, Follow._Integer_in_queryHint21320); if (state.failed) return;
				}
				break;
			case 11 :
				// TSQL.g:434:8: maxrecursion_key Integer
				{
				// maxrecursion_key consumes the identifier word, and the count must then be an
				// Integer token, e.g. MAXRECURSION 0.
				PushFollow(Follow._maxrecursion_key_in_queryHint21325);
				maxrecursion_key();
				PopFollow();
				if (state.failed) return;
				Match(input, Integer, Follow._Integer_in_queryHint21327); if (state.failed) return;
				}
				break;
			case 12 :
				// TSQL.g:435:8: min_grant_percent_key ASSIGNEQUAL ( Integer | Number | Real )
				{
				PushFollow(Follow._min_grant_percent_key_in_queryHint21332);
				min_grant_percent_key();
				PopFollow();
				if (state.failed) return;
				Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_queryHint21334); if (state.failed) return;
				// The value is consumed as a set, accepting whichever of Integer, Number or Real
				// the lexer produced; any other token is a mismatched set.
				if ((input.LA(1) == Integer || input.LA(1) == Number || input.LA(1) == Real))
				{
					input.Consume();
					state.errorRecovery = false;
					state.failed = false;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return;}
					MismatchedSetException mse = new MismatchedSetException(null, input);
					throw mse;
				}

				}
				break;
			case 13 :
				// TSQL.g:436:8: max_grant_percent_key ASSIGNEQUAL ( Integer | Number | Real )
				{
				// Mirrors alternative 12 for MAX_GRANT_PERCENT.
				PushFollow(Follow._max_grant_percent_key_in_queryHint21351);
				max_grant_percent_key();
				PopFollow();
				if (state.failed) return;
				Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_queryHint21353); if (state.failed) return;
				if ((input.LA(1) == Integer || input.LA(1) == Number || input.LA(1) == Real))
				{
					input.Consume();
					state.errorRecovery = false;
					state.failed = false;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return;}
					MismatchedSetException mse = new MismatchedSetException(null, input);
					throw mse;
				}

				}
				break;
			case 14 :
				// TSQL.g:437:8: optimize_key for_key LPAREN Variable ( unknown_key | ASSIGNEQUAL constant ) ( COMMA Variable ( unknown_key | ASSIGNEQUAL constant ) )* RPAREN
				{
				// Accepts forms such as OPTIMIZE FOR (@p UNKNOWN, @q = 5); at least one variable
				// is required, so OPTIMIZE FOR () fails on the Variable match.
				PushFollow(Follow._optimize_key_in_queryHint21370);
				optimize_key();
				PopFollow();
				if (state.failed) return;
				PushFollow(Follow._for_key_in_queryHint21372);
				for_key();
				PopFollow();
				if (state.failed) return;
				Match(input, LPAREN, Follow._LPAREN_in_queryHint21377); if (state.failed) return;
				Match(input, Variable, Follow._Variable_in_queryHint21383); if (state.failed) return;
				int alt30 = 2;
				int LA30_0 = input.LA(1);
				// Each variable is followed either by the identifier UNKNOWN, told apart by its
				// text, or by = constant; any other token has no viable alternative.
				if ((LA30_0 == NonQuotedIdentifier) && ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "unknown") ))
				{
					alt30 = 1;
				}
				else if ((LA30_0 == ASSIGNEQUAL))
				{
					alt30 = 2;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return;}
					NoViableAltException nvae = new NoViableAltException("", 889, 0, input);
					throw nvae;
				}

				switch (alt30) {
				case 1 :
					// TSQL.g:437:44: unknown_key
					{
					PushFollow(Follow._unknown_key_in_queryHint21387);
					unknown_key();
					PopFollow();
					if (state.failed) return;
					}
					break;
				case 2 :
					// TSQL.g:437:58: ASSIGNEQUAL constant
					{
					Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_queryHint21391); if (state.failed) return;
					PushFollow(Follow._constant_in_queryHint21393);
					constant();
					PopFollow();
					if (state.failed) return;
					}
					break;
				}

				// The loop runs once for each extra comma, variable and value group, two times
				// fewer than the pairs plus one: for (@p UNKNOWN, @q = 5) it runs once. It stops
				// at the first non-comma token, after which RPAREN must follow, so a trailing
				// comma fails on the Variable match.
				bool more31 = true;
				do {
					int alt31 = 2;
					int LA31_0 = input.LA(1);
					if ((LA31_0 == COMMA))
					{
						alt31 = 1;
					}

					switch (alt31) {
					case 1 :
						// TSQL.g:437:79: COMMA Variable ( unknown_key | ASSIGNEQUAL constant )
						{
						Match(input, COMMA, Follow._COMMA_in_queryHint21401); if (state.failed) return;
						Match(input, Variable, Follow._Variable_in_queryHint21403); if (state.failed) return;
						int alt32 = 2;
						int LA32_0 = input.LA(1);
						if ((LA32_0 == NonQuotedIdentifier) && ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "unknown") ))
						{
							alt32 = 1;
						}
						else if ((LA32_0 == ASSIGNEQUAL))
						{
							alt32 = 2;
						}
						else
						{
							if (state.backtracking > 0) {state.failed = true; return;}
							NoViableAltException nvae = new NoViableAltException("", 890, 0, input);
							throw nvae;
						}

						switch (alt32) {
						case 1 :
							// TSQL.g:437:93: unknown_key
							{
							PushFollow(Follow._unknown_key_in_queryHint21407);
							unknown_key();
							PopFollow();
							if (state.failed) return;
							}
							break;
						case 2 :
							// TSQL.g:437:107: ASSIGNEQUAL constant
							{
							Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_queryHint21411); if (state.failed) return;
							PushFollow(Follow._constant_in_queryHint21413);
							constant();
							PopFollow();
							if (state.failed) return;
							}
							break;
						}

						}
						break;

					default:
						more31 = false;
						break;
					}
				} while (more31);

				Match(input, RPAREN, Follow._RPAREN_in_queryHint21421); if (state.failed) return;
				}
				break;
			case 15 :
				// TSQL.g:438:8: optimize_key for_key unknown_key
				{
				// OPTIMIZE FOR UNKNOWN without parentheses; each keyword rule consumes one word in
				// order.
				PushFollow(Follow._optimize_key_in_queryHint21426);
				optimize_key();
				PopFollow();
				if (state.failed) return;
				PushFollow(Follow._for_key_in_queryHint21428);
				for_key();
				PopFollow();
				if (state.failed) return;
				PushFollow(Follow._unknown_key_in_queryHint21430);
				unknown_key();
				PopFollow();
				if (state.failed) return;
				}
				break;
			case 16 :
				// TSQL.g:439:8: parameterization_key ( simple_key | forced_key )
				{
				// parameterization_key consumes the word, then the next token's text chooses the
				// setting.
				PushFollow(Follow._parameterization_key_in_queryHint21435);
				parameterization_key();
				PopFollow();
				if (state.failed) return;
				int alt33 = 2;
				int LA33_0 = input.LA(1);
				if ((LA33_0 == NonQuotedIdentifier) && (( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "forced") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "simple") )))
				{
					int LA33_2 = input.LA(2);
					// The text of the next token picks simple_key for SIMPLE or forced_key for
					// FORCED.
					if ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "simple") )
					{
						alt33 = 1;
					}
					else if ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "forced") )
					{
						alt33 = 2;
					}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						NoViableAltException nvae = new NoViableAltException("", 892, 1, input);
						throw nvae;
					}
				}
				else
				{
					// Any token other than those two words after PARAMETERIZATION has no viable
					// alternative.
					if (state.backtracking > 0) {state.failed = true; return;}
					NoViableAltException nvae = new NoViableAltException("", 892, 0, input);
					throw nvae;
				}

				switch (alt33) {
				case 1 :
					// TSQL.g:439:28: simple_key
					{
					PushFollow(Follow._simple_key_in_queryHint21439);
					simple_key();
					PopFollow();
					if (state.failed) return;
					}
					break;
				case 2 :
					// TSQL.g:439:41: forced_key
					{
					PushFollow(Follow._forced_key_in_queryHint21443);
					forced_key();
					PopFollow();
					if (state.failed) return;
					}
					break;
				}

				}
				break;
			case 17 :
				// TSQL.g:440:8: recompile_key
				{
				PushFollow(Follow._recompile_key_in_queryHint21450);
				recompile_key();
				PopFollow();
				if (state.failed) return;
				}
				break;
			case 18 :
				// TSQL.g:441:8: ROBUST PLAN
				{
				// ROBUST PLAN is two fixed tokens.
				Match(input, ROBUST, Follow._ROBUST_in_queryHint21459); if (state.failed) return;
				Match(input, PLAN, Follow._PLAN_in_queryHint21461); if (state.failed) return;
				}
				break;
			case 19 :
				// TSQL.g:442:8: use_key plan_key stringLiteral
				{
				// USE PLAN followed by a string literal, matched by the nested rules in that
				// order.
				PushFollow(Follow._use_key_in_queryHint21470);
				use_key();
				PopFollow();
				if (state.failed) return;
				PushFollow(Follow._plan_key_in_queryHint21472);
				plan_key();
				PopFollow();
				if (state.failed) return;
				PushFollow(Follow._stringLiteral_in_queryHint21474);
				stringLiteral();
				PopFollow();
				if (state.failed) return;
				}
				break;
			case 20 :
				// TSQL.g:443:8: table_key hint_key LPAREN table_name ( ( COMMA )? tableHint ( ( COMMA )? tableHint )* )? RPAREN
				{
				// Accepts TABLE HINT (t) with no hints, or a table name followed by hints, e.g.
				// TABLE HINT (t, TABLOCK UPDLOCK).
				PushFollow(Follow._table_key_in_queryHint21483);
				table_key();
				PopFollow();
				if (state.failed) return;
				PushFollow(Follow._hint_key_in_queryHint21485);
				hint_key();
				PopFollow();
				if (state.failed) return;
				Match(input, LPAREN, Follow._LPAREN_in_queryHint21490); if (state.failed) return;
				PushFollow(Follow._table_name_in_queryHint21496);
				table_name();
				PopFollow();
				if (state.failed) return;
				int alt34 = 2;
				// The hint list is entered when the next token is a comma, one of the table-hint
				// words that arrive as identifiers, or one of the listed table-hint token types;
				// otherwise alt34 stays 2 and RPAREN is matched straight away.
				int LA34_0 = input.LA(1);
				if ((LA34_0 == COMMA))
				{
					alt34 = 1;
				}
				else if ((LA34_0 == NonQuotedIdentifier) && ((  Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "snapshot") ||  Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "readcommittedlock") ||  Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "keepdefaults") ||  Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "forceseek") ||  Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ignore_constraints") ||  Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand") ||  Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "spatial_window_max_cells") ||  Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "forcescan") ||  Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nowait") ||  Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "keepidentity") ||  Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ignore_triggers") )))
				{
					alt34 = 1;
				}
				else if ((LA34_0 == 81 || LA34_0 == 132 || LA34_0 == 140 || LA34_0 == 174 || LA34_0 == 196 || (LA34_0 >= READCOMMITTED && LA34_0 <= READPAST) || LA34_0 == 215 || LA34_0 == 219 || LA34_0 == 229 || LA34_0 == 237 || (LA34_0 >= TABLOCK && LA34_0 <= TABLOCKX) || LA34_0 == UPDLOCK || LA34_0 == XLOCK))
				{
					alt34 = 1;
				}
				switch (alt34) {
				case 1 :
					// TSQL.g:443:46: ( COMMA )? tableHint ( ( COMMA )? tableHint )*
					{
					// The first comma is optional, so both t, TABLOCK and t TABLOCK are accepted;
					// a comma followed directly by RPAREN fails, because tableHint must come after
					// it.
					int alt35 = 2;
					int LA35_0 = input.LA(1);
					if ((LA35_0 == COMMA))
					{
						alt35 = 1;
					}
					switch (alt35) {
					case 1 :
						// TSQL.g:443:46: COMMA
						{
						Match(input, COMMA, Follow._COMMA_in_queryHint21500); if (state.failed) return;
						}
						break;
					}

					PushFollow(Follow._tableHint_in_queryHint21503);
					tableHint();
					PopFollow();
					if (state.failed) return;
					// Repeats with the same lookahead as the first hint, each further hint with or
					// without a leading comma; the loop ends at the first token that is neither a
					// comma nor a recognised hint, and that token must be RPAREN.
					bool more37 = true;
					do {
						int alt37 = 2;
						int LA37_0 = input.LA(1);
						if ((LA37_0 == COMMA))
						{
							alt37 = 1;
						}
						else if ((LA37_0 == NonQuotedIdentifier) && ((  Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "snapshot") ||  Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "readcommittedlock") ||  Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "keepdefaults") ||  Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "forceseek") ||  Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ignore_constraints") ||  Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand") ||  Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "spatial_window_max_cells") ||  Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "forcescan") ||  Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nowait") ||  Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "keepidentity") ||  Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ignore_triggers") )))
						{
							alt37 = 1;
						}
						else if ((LA37_0 == 81 || LA37_0 == 132 || LA37_0 == 140 || LA37_0 == 174 || LA37_0 == 196 || (LA37_0 >= READCOMMITTED && LA37_0 <= READPAST) || LA37_0 == 215 || LA37_0 == 219 || LA37_0 == 229 || LA37_0 == 237 || (LA37_0 >= TABLOCK && LA37_0 <= TABLOCKX) || LA37_0 == UPDLOCK || LA37_0 == XLOCK))
						{
							alt37 = 1;
						}

						switch (alt37) {
						case 1 :
							// TSQL.g:443:58: ( COMMA )? tableHint
							{
							int alt36 = 2;
							int LA36_0 = input.LA(1);
							if ((LA36_0 == COMMA))
							{
								alt36 = 1;
							}
							switch (alt36) {
							case 1 :
								// TSQL.g:443:58: COMMA
								{
								Match(input, COMMA, Follow._COMMA_in_queryHint21506); if (state.failed) return;
								}
								break;
							}

							PushFollow(Follow._tableHint_in_queryHint21509);
							tableHint();
							PopFollow();
							if (state.failed) return;
							}
							break;

						default:
							more37 = false;
							break;
						}
					} while (more37);

					}
					break;
				}

				// Closes the table hint; an unrecognised hint word inside the parentheses ends the
				// loop and surfaces here as a mismatch.
				Match(input, RPAREN, Follow._RPAREN_in_queryHint21518); if (state.failed) return;
				}
				break;

			}

			}

			}

			catch (RecognitionException re) {
			// Any recognition error thrown in this rule is reported and then Recover skips input
			// to resynchronise, so the exception never reaches the caller, which continues after a
			// partly matched hint.
			ReportError(re);
			Recover(input,re);
			}
			finally {
			// Runs on every exit, balancing the EnterRule call at the start.
			LeaveRule("queryHint", 254);

			}
			return ;
		}
		// $ANTLR end "queryHint"


	}
}
