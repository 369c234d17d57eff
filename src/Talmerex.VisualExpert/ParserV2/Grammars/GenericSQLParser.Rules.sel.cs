/*
 * Recognises one SELECT statement for the sel grammar rule and gathers the column and table
 * references it finds into a VESqlStatement, tagging each one with SetLinkLocationType to say
 * which clause produced it. Control runs in a fixed order: the select list, an optional INTO
 * target list, optional FROM and WHERE, then a loop of trailing clauses in any order, then
 * optional isolation level, COMMIT and option clause. Each choice peeks at token types with
 * input.LA or at token text with input.LT, and some choices also run a syntactic predicate. The
 * parser state is shared with every rule called: state.failed aborts the rule after each step, and
 * state.backtracking gates every side effect so speculative passes record nothing.
 */
using System;
using System.Collections.Generic;
using Antlr.Runtime;

using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;

namespace Talmerex.VisualExpert.ParserV2.Grammars {
public partial class GenericSQLParser : BaseParser {
        /// <summary>
        /// Returns the statement built so far on every exit path: complete on success, partial when
        /// state.failed ends a backtracking attempt early, and partial after ReportError and
        /// Recover handle a RecognitionException. The returned object is never null, so a caller
        /// running this during backtracking must test state.failed rather than the return value.
        /// </summary>
        [GrammarRule("sel")]
	private VESqlStatement sel() {
		// Paired with LeaveRule in the finally block, so the rule bookkeeping is closed on every
		// exit, including early returns and thrown exceptions.
		EnterRule("sel", COMMITTED);

		VESqlStatement parsedSql = null;
		// Holds the select-list result; its columns are copied into ColumnLinks as soon as the
		// list is parsed.
		GenericSQLParser.select_columns_return select_columns1 = default;

		// COLON2 receives the first INTO target and COLON3 is overwritten by every later target,
		// so only ColumnLinks keeps all of them.
		ExpressionDetails COLON2 = default;
		ExpressionDetails COLON3 = default;
		// The FROM result goes to TableLinks rather than ColumnLinks.
		List<ExpressionDetails> from_CLAUSE4 = default;

		// One exp result per grammar position: exp5 for WHERE, exp6 for CONNECT, exp7 and exp8 for
		// the grouping list, exp9 for HAVING, exp13 and exp14 for the FOR UPDATE OF list.
		GenericSQLParser.exp_return exp5 = default;
		GenericSQLParser.exp_return exp6 = default;
		GenericSQLParser.exp_return exp7 = default;
		GenericSQLParser.exp_return exp8 = default;
		GenericSQLParser.exp_return exp9 = default;
		// The order and row-limiting rules return whole lists, which are added with AddRange
		// instead of Add.
		List<ExpressionDetails> order10 = default;
		List<ExpressionDetails> row_limiting_clause12 = default;
		GenericSQLParser.exp_return exp13 = default;
		GenericSQLParser.exp_return exp14 = default;

		// Created before the try block, so every return, early or after recovery, hands back this
		// same non-null object.
		parsedSql = new VESqlStatement();
		// Set when a COLON is matched in front of an INTO target and cleared as soon as that
		// target is recorded, so the prefix affects exactly the next target. For INTO :a, b only a
		// goes through GetScriptVariableExpressionDetail; b is linked as parsed.
		bool hasColon = false;
		try {
			{
			// PushFollow and PopFollow bracket each sub-rule call so the runtime's error recovery
			// knows which tokens may follow. PopFollow runs before the failure check, which keeps
			// the stack balanced on an early return.
			PushFollow(Follow._select_columns_in_sel2197);
			select_columns1 = select_columns();

			PopFollow();
			// During backtracking a sub-rule signals a mismatch through state.failed instead of
			// throwing; returning at once stops this rule from consuming more tokens on a path
			// that has already failed.
			if (state.failed) return parsedSql;

			// Side effects run only when not backtracking. Syntactic predicates run rules
			// speculatively, and without this guard links from discarded attempts would be
			// recorded and then recorded again by the real parse.
			if (state.backtracking == 0) {
				parsedSql.ColumnLinks.AddRange(select_columns1?.columns);
				// The location type is the only record of which clause produced a link, because
				// all column references share the single ColumnLinks list.
				SetLinkLocationType(select_columns1?.columns, VELinkLocationType.SQL_Select_Column);
			}

			// Each decision variable starts at the value that means the optional part is absent (2
			// here); only a matching lookahead switches it to 1.
			int alt43 = 2;
			try
			{
				int LA43_0 = input.LA(1);

				// Enters the INTO part on INTO itself or on two other token types given by number.
				// BULK and COLLECT are each optional below, but INTO is then matched
				// unconditionally, so any other token at that point is a mismatch.
				if ((LA43_0 == 17 || LA43_0 == 26 || LA43_0 == INTO))
				{
					alt43 = 1;
				}
			}
			finally
			{
			}
			int alt43ex = alt43;
			switch (alt43ex)
			{
			case 1:
				{
				int alt34 = 2;
				try
				{
					int LA34_0 = input.LA(1);

					// BULK and COLLECT are tested independently, so BULK alone, COLLECT alone,
					// both in that order, or neither are all accepted before INTO.
					if ((LA34_0 == BULK))
					{
						alt34 = 1;
					}
				}
				finally
				{
				}
				int alt34ex = alt34;
				switch (alt34ex)
				{
				case 1:
					{
					Match(input,BULK,Follow._BULK_in_sel2215); if (state.failed) return parsedSql;

					}
					break;

				}

				int alt35 = 2;
				try
				{
					int LA35_0 = input.LA(1);

					if ((LA35_0 == COLLECT))
					{
						alt35 = 1;
					}
				}
				finally
				{
				}
				int alt35ex = alt35;
				switch (alt35ex)
				{
				case 1:
					{
					Match(input,COLLECT,Follow._COLLECT_in_sel2220); if (state.failed) return parsedSql;

					}
					break;

				}

				// INTO is required once this branch is taken; a mismatch here returns early when
				// backtracking.
				Match(input,INTO,Follow._INTO_in_sel2224); if (state.failed) return parsedSql;
				int alt36 = 2;
				try
				{
					int LA36_0 = input.LA(1);

					// An optional COLON marks the first target as a script variable. hasColon is
					// set only when not backtracking, matching the guard on the code that later
					// reads and clears it.
					if ((LA36_0 == COLON))
					{
						alt36 = 1;
					}
				}
				finally
				{
				}
				int alt36ex = alt36;
				switch (alt36ex)
				{
				case 1:
					{
					Match(input,COLON,Follow._COLON_in_sel2231); if (state.failed) return parsedSql;
					if (state.backtracking == 0) {
					 hasColon = true; 
					}

					}
					break;

				}

				PushFollow(Follow._idSPECExp_in_sel2240);
				// idSPECExp parses the first target, which is mandatory after INTO.
				COLON2 = idSPECExp();

				PopFollow();
				if (state.failed) return parsedSql;

				if (state.backtracking == 0) {
					// Without a colon the target's details are linked as returned; with one they
					// are passed through GetScriptVariableExpressionDetail first and the flag is
					// cleared so the next target starts clean. Both forms are tagged
					// SQL_Select_Into.
					if (!hasColon)
					{
						parsedSql.ColumnLinks.Add(COLON2);
						SetLinkLocationType(COLON2, VELinkLocationType.SQL_Select_Into);
					}
					else
					{
						hasColon = false;
						ExpressionDetails scriptVariableCOLON2 = GetScriptVariableExpressionDetail(COLON2);
						parsedSql.ColumnLinks.Add(scriptVariableCOLON2);
						SetLinkLocationType(scriptVariableCOLON2, VELinkLocationType.SQL_Select_Into);
					}
				}

				// Collects further INTO targets until the lookahead matches none of the three
				// continuation alternatives.
				try
				{
					// alt40 is reset to 4, the exit value, at the start of every pass, so a stale
					// choice from the previous pass can never carry over.
					while (true)
					{
						int alt40 = 4;
						try
						{
							// Three continuations are distinguished: a COLON accepted when
							// synpred17 succeeds, a token that can begin a target accepted only
							// when synpred18 succeeds (a target with no separating comma), and a
							// COMMA accepted with no predicate. Any other token type leaves alt40
							// at 4.
							int LA40_0 = input.LA(1);

							// GROUP, OFFSET, TOUTID and OPTION can also begin what follows the
							// INTO list in this rule, so for these the predicate alone decides
							// whether they start another target; when it fails they are left for
							// the later clauses.
							if ((LA40_0 == GROUP))
							{
								int LA40_17 = input.LA(2);

								// The predicate result, not the second token, decides the branch
								// for these four token types.
								if ((EvaluatePredicate(synpred18_GenericSQL_fragment)))
								{
									alt40 = 2;
								}


							}
							else if ((LA40_0 == OFFSET))
							{
								int LA40_19 = input.LA(2);

								if ((EvaluatePredicate(synpred18_GenericSQL_fragment)))
								{
									alt40 = 2;
								}


							}
							else if ((LA40_0 == TOUTID))
							{
								int LA40_20 = input.LA(2);

								if ((EvaluatePredicate(synpred18_GenericSQL_fragment)))
								{
									alt40 = 2;
								}


							}
							else if ((LA40_0 == OPTION))
							{
								int LA40_21 = input.LA(2);

								if ((EvaluatePredicate(synpred18_GenericSQL_fragment)))
								{
									alt40 = 2;
								}


							}
							else if ((LA40_0 == COLON) && (EvaluatePredicate(synpred17_GenericSQL_fragment)))
							{
								// The colon branch is chosen only when synpred17 confirms it
								// speculatively, so a colon that cannot start a target ends the
								// list instead of raising an error here.
								alt40 = 1;
							}
							else if ((LA40_0 == CHAINE) && (EvaluatePredicate(synpred18_GenericSQL_fragment)))
							{
								alt40 = 2;
							}
							else if ((LA40_0 == DynamicIdentifier) && (EvaluatePredicate(synpred18_GenericSQL_fragment)))
							{
								// Every named token type in this chain gets the same treatment: it
								// continues the list as a comma-less target only when synpred18
								// succeeds.
								alt40 = 2;
							}
							else if ((LA40_0 == KEY) && (EvaluatePredicate(synpred18_GenericSQL_fragment)))
							{
								alt40 = 2;
							}
							else if ((LA40_0 == CONCAT) && (EvaluatePredicate(synpred18_GenericSQL_fragment)))
							{
								alt40 = 2;
							}
							else if ((LA40_0 == CASE) && (EvaluatePredicate(synpred18_GenericSQL_fragment)))
							{
								alt40 = 2;
							}
							else if ((LA40_0 == TOP) && (EvaluatePredicate(synpred18_GenericSQL_fragment)))
							{
								alt40 = 2;
							}
							else if ((LA40_0 == READ) && (EvaluatePredicate(synpred18_GenericSQL_fragment)))
							{
								alt40 = 2;
							}
							else if ((LA40_0 == EXTRACT) && (EvaluatePredicate(synpred18_GenericSQL_fragment)))
							{
								alt40 = 2;
							}
							else if ((LA40_0 == DECODE) && (EvaluatePredicate(synpred18_GenericSQL_fragment)))
							{
								alt40 = 2;
							}
							else if ((LA40_0 == TRIM) && (EvaluatePredicate(synpred18_GenericSQL_fragment)))
							{
								alt40 = 2;
							}
							else if ((LA40_0 == VALUE) && (EvaluatePredicate(synpred18_GenericSQL_fragment)))
							{
								alt40 = 2;
							}
							else if ((LA40_0 == NAME) && (EvaluatePredicate(synpred18_GenericSQL_fragment)))
							{
								alt40 = 2;
							}
							else if ((LA40_0 == NO) && (EvaluatePredicate(synpred18_GenericSQL_fragment)))
							{
								alt40 = 2;
							}
							else if ((LA40_0 == YES) && (EvaluatePredicate(synpred18_GenericSQL_fragment)))
							{
								alt40 = 2;
							}
							else if ((LA40_0 == DATE) && (EvaluatePredicate(synpred18_GenericSQL_fragment)))
							{
								alt40 = 2;
							}
							else if ((LA40_0 == TIME) && (EvaluatePredicate(synpred18_GenericSQL_fragment)))
							{
								alt40 = 2;
							}
							else if ((LA40_0 == TIMESTAMP) && (EvaluatePredicate(synpred18_GenericSQL_fragment)))
							{
								alt40 = 2;
							}
							else if ((LA40_0 == USER || LA40_0 == START) && (EvaluatePredicate(synpred18_GenericSQL_fragment)))
							{
								alt40 = 2;
							}
							else if ((LA40_0 == NULLS) && (EvaluatePredicate(synpred18_GenericSQL_fragment)))
							{
								alt40 = 2;
							}
							else if ((LA40_0 == DESC) && (EvaluatePredicate(synpred18_GenericSQL_fragment)))
							{
								alt40 = 2;
							}
							else if ((LA40_0 == EXEC) && (EvaluatePredicate(synpred18_GenericSQL_fragment)))
							{
								alt40 = 2;
							}
							else if ((LA40_0 == AT) && (EvaluatePredicate(synpred18_GenericSQL_fragment)))
							{
								alt40 = 2;
							}
							else if ((LA40_0 == CONTENT) && (EvaluatePredicate(synpred18_GenericSQL_fragment)))
							{
								alt40 = 2;
							}
							else if ((LA40_0 == 9) && (EvaluatePredicate(synpred18_GenericSQL_fragment)))
							{
								alt40 = 2;
							}
							else if ((LA40_0 == CHECK) && (EvaluatePredicate(synpred18_GenericSQL_fragment)))
							{
								alt40 = 2;
							}
							else if ((LA40_0 == LEFT) && (EvaluatePredicate(synpred18_GenericSQL_fragment)))
							{
								alt40 = 2;
							}
							else if ((LA40_0 == RIGHT) && (EvaluatePredicate(synpred18_GenericSQL_fragment)))
							{
								alt40 = 2;
							}
							else if ((LA40_0 == ROW) && (EvaluatePredicate(synpred18_GenericSQL_fragment)))
							{
								alt40 = 2;
							}
							else if ((LA40_0 == MUL) && (EvaluatePredicate(synpred18_GenericSQL_fragment)))
							{
								alt40 = 2;
							}
							else if ((LA40_0 == 22 || LA40_0 == 36 || LA40_0 == 39 || LA40_0 == 64 || LA40_0 == 92 || LA40_0 == 184 || LA40_0 == 194 || LA40_0 == UNIQUE) && (EvaluatePredicate(synpred18_GenericSQL_fragment)))
							{
								// Token types written as bare numbers are compared by value and
								// pass under the same synpred18 check as the named ones.
								alt40 = 2;
							}
							else if ((LA40_0 == COMMA))
							{
								// A COMMA always continues the list, so a comma not followed by a
								// valid target is reported as an error inside the comma branch
								// rather than ending the INTO list.
								alt40 = 3;
							}


						}
						finally
						{
						}
						// No continuation was recognised, so the INTO list ends and control moves
						// on to the FROM check.
						if (alt40 == 4)
						{
							break;
						}
						switch (alt40)
						{
						case 1:
							{
							// Colon branch: matches the COLON, sets hasColon, then parses the
							// target; the shared hasColon logic below routes it through
							// GetScriptVariableExpressionDetail.
							Match(input,COLON,Follow._COLON_in_sel2273); if (state.failed) return parsedSql;
							if (state.backtracking == 0) {
							 hasColon = true; 
							}

							PushFollow(Follow._idSPECExp_in_sel2287);
							COLON3 = idSPECExp();

							PopFollow();
							if (state.failed) return parsedSql;

							if (state.backtracking == 0) {
								// Same recording rule as for the first target; hasColon is true
								// here whenever the COLON above was matched outside backtracking.
								if (!hasColon)
								{
									parsedSql.ColumnLinks.Add(COLON3);
									SetLinkLocationType(COLON3, VELinkLocationType.SQL_Select_Into);
								}
								else
								{
									hasColon = false;
									ExpressionDetails scriptVariableCOLON3 = GetScriptVariableExpressionDetail(COLON3);
									parsedSql.ColumnLinks.Add(scriptVariableCOLON3);
									SetLinkLocationType(scriptVariableCOLON3, VELinkLocationType.SQL_Select_Into);
								}
							}

							}
							break;
						case 2:
							{
							// Target written directly after the previous one with no comma.
							// hasColon is false on entry here, because every branch that sets it
							// clears it after the target it precedes, so this target is linked as
							// parsed.
							PushFollow(Follow._idSPECExp_in_sel2313);
							COLON3 = idSPECExp();

							PopFollow();
							if (state.failed) return parsedSql;

							if (state.backtracking == 0) {
								if (!hasColon)
								{
									parsedSql.ColumnLinks.Add(COLON3);
									SetLinkLocationType(COLON3, VELinkLocationType.SQL_Select_Into);
								}
								else
								{
									hasColon = false;
									ExpressionDetails scriptVariableCOLON3 = GetScriptVariableExpressionDetail(COLON3);
									parsedSql.ColumnLinks.Add(scriptVariableCOLON3);
									SetLinkLocationType(scriptVariableCOLON3, VELinkLocationType.SQL_Select_Into);
								}
							}

							}
							break;
						case 3:
							{
							// Comma branch: the comma is consumed, then an optional COLON and a
							// mandatory target follow, recorded exactly like the first target.
							Match(input,COMMA,Follow._COMMA_in_sel2342); if (state.failed) return parsedSql;
							int alt39 = 2;
							try
							{
								int LA39_0 = input.LA(1);

								if ((LA39_0 == COLON))
								{
									alt39 = 1;
								}
							}
							finally
							{
							}
							int alt39ex = alt39;
							switch (alt39ex)
							{
							case 1:
								{
								Match(input,COLON,Follow._COLON_in_sel2346); if (state.failed) return parsedSql;
								if (state.backtracking == 0) {
								 hasColon = true; 
								}

								}
								break;

							}

							PushFollow(Follow._idSPECExp_in_sel2363);
							// Required after the comma and optional colon; if it fails the rule
							// returns while backtracking, or the error reaches the catch below.
							COLON3 = idSPECExp();

							PopFollow();
							if (state.failed) return parsedSql;

							if (state.backtracking == 0) {
								if (!hasColon)
								{
									parsedSql.ColumnLinks.Add(COLON3);
									SetLinkLocationType(COLON3, VELinkLocationType.SQL_Select_Into);
								}
								else
								{
									hasColon = false;
									ExpressionDetails scriptVariableCOLON3 = GetScriptVariableExpressionDetail(COLON3);
									parsedSql.ColumnLinks.Add(scriptVariableCOLON3);
									SetLinkLocationType(scriptVariableCOLON3, VELinkLocationType.SQL_Select_Into);
								}
							}

							}
							break;
						}
					}
				}
				finally
				{
				}

				}
				break;

			}

			// Optional FROM clause, entered only when the next token is FROM.
			int alt44 = 2;
			try
			{
				int LA44_0 = input.LA(1);

				if ((LA44_0 == FROM))
				{
					alt44 = 1;
				}
			}
			finally
			{
			}
			int alt44ex = alt44;
			switch (alt44ex)
			{
			case 1:
				{
				Match(input,FROM,Follow._FROM_in_sel2398); if (state.failed) return parsedSql;
				PushFollow(Follow._from_CLAUSE_in_sel2402);
				from_CLAUSE4 = from_CLAUSE();

				PopFollow();
				if (state.failed) return parsedSql;

				if (state.backtracking == 0) {
					// Table references are stored in TableLinks, not ColumnLinks, and each is
					// tagged SQL_From.
					parsedSql.TableLinks.AddRange(from_CLAUSE4);
					SetLinkLocationType(from_CLAUSE4, VELinkLocationType.SQL_From);
				}

				}
				break;

			}

			// Optional WHERE clause: a single expression whose links are tagged SQL_Where.
			int alt45 = 2;
			try
			{
				int LA45_0 = input.LA(1);

				if ((LA45_0 == WHERE))
				{
					alt45 = 1;
				}
			}
			finally
			{
			}
			int alt45ex = alt45;
			switch (alt45ex)
			{
			case 1:
				{
				Match(input,WHERE,Follow._WHERE_in_sel2420); if (state.failed) return parsedSql;
				PushFollow(Follow._exp_in_sel2424);
				exp5 = exp();

				PopFollow();
				if (state.failed) return parsedSql;

				if (state.backtracking == 0) {
					// The expression's links are taken from exp5.expLinks and added as one value,
					// then tagged SQL_Where.
					parsedSql.ColumnLinks.Add(exp5.expLinks);
					SetLinkLocationType(exp5.expLinks, VELinkLocationType.SQL_Where);
				}

				}
				break;

			}

			// Trailing clauses may appear any number of times and in any order, because each pass
			// handles one clause and loops. ORDER BY x LIMIT 5 takes two passes, and a GROUP may
			// follow ORDER as well as precede it.
			try
			{
				while (true)
				{
					int alt58 = 2;
					try
					{
						// The guard decides whether another clause starts. A TOUTID qualifies only
						// when its text is limit, compared case-insensitively, and the token after
						// it is NOMBRE; other token types qualify when they are in the numbered
						// set or are START. Anything else ends the loop.
						int LA58_0 = input.LA(1);

						if ((LA58_0 == TOUTID))
						{
							int LA58_1 = input.LA(2);

							// For limit followed by NOMBRE the guard enters; for a TOUTID reading
							// limit followed by anything else it does not, so that token is left
							// for the checks after the loop.
							if ((LA58_1 == NOMBRE && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"limit")))
							{
								alt58 = 1;
							}
						}
						else if ((LA58_0 == 33 || LA58_0 == 71 || LA58_0 == 74 || LA58_0 == 79 || LA58_0 == 81 || LA58_0 == 136 || LA58_0 == 141 || LA58_0 == START))
						{
							alt58 = 1;
						}

					}
					finally
					{
					}
					// alt58 stays 2 unless the guard matched, which ends the trailing-clause loop.
					if (alt58 != 1)
					{
						break;
					}

					// Maps the token that passed the guard to a clause: CONNECT 1, GROUP 2, HAVING
					// 3, ORDER 4, OFFSET or FETCH or a TOUTID reading limit 5, FOR 6, START 7. The
					// initial 6 is overwritten on every path that does not fail or throw.
					int alt57 = 6;
					try
					{
						int LA57_0 = input.LA(1);

						if ((LA57_0 == CONNECT))
						{
							alt57 = 1;
						}
						else if ((LA57_0 == GROUP))
						{
							alt57 = 2;
						}
						else if ((LA57_0 == HAVING))
						{
							alt57 = 3;
						}
						else if ((LA57_0 == ORDER))
						{
							alt57 = 4;
						}
						else if ((LA57_0 == OFFSET))
						{
							alt57 = 5;
						}
						else if ((LA57_0 == TOUTID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"limit")))
						{
							alt57 = 5;
						}
						else if ((LA57_0 == FETCH))
						{
							alt57 = 5;
						}
						else if ((LA57_0 == FOR))
						{
							alt57 = 6;
						}
						else if ((LA57_0 == START))
						{
							alt57 = 7;
						}
						else
						{
							// A guard token with no clause here is a syntax error: while
							// backtracking it only marks the attempt failed; otherwise a
							// NoViableAltException is thrown and handled by the catch at the end
							// of the rule.
							if (state.backtracking > 0) {state.failed = true; return parsedSql;}
							NoViableAltException nvae = new NoViableAltException("", KEEPDEFAULTS, 0, input);

							throw nvae;
						}

					}
					finally
					{
					}
					switch (alt57)
					{
					case 1:
						{
						// CONNECT with an optional BY, then one expression whose links are tagged
						// SQL_Where, the same type as the WHERE clause.
						Match(input,CONNECT,Follow._CONNECT_in_sel2446); if (state.failed) return parsedSql;
						int alt46 = 2;
						try
						{
							int LA46_0 = input.LA(1);

							if ((LA46_0 == BY))
							{
								alt46 = 1;
							}
						}
						finally
						{
						}
						int alt46ex = alt46;
						switch (alt46ex)
						{
						case 1:
							{
							Match(input,BY,Follow._BY_in_sel2449); if (state.failed) return parsedSql;

							}
							break;

						}

						PushFollow(Follow._exp_in_sel2455);
						exp6 = exp();

						PopFollow();
						if (state.failed) return parsedSql;

						if (state.backtracking == 0) {
							parsedSql.ColumnLinks.Add(exp6.expLinks);
							SetLinkLocationType(exp6.expLinks, VELinkLocationType.SQL_Where);
						}

						}
						break;
					case 2:
						{
						// GROUP, an optional BY, an optional expression list and an optional
						// trailing COMMA; GROUP BY alone and GROUP BY a, b, are both accepted.
						Match(input,GROUP,Follow._GROUP_in_sel2473); if (state.failed) return parsedSql;
						int alt47 = 2;
						try
						{
							int LA47_0 = input.LA(1);

							if ((LA47_0 == BY))
							{
								alt47 = 1;
							}
						}
						finally
						{
						}
						int alt47ex = alt47;
						switch (alt47ex)
						{
						case 1:
							{
							Match(input,BY,Follow._BY_in_sel2476); if (state.failed) return parsedSql;

							}
							break;

						}

						// Decides whether an expression list follows GROUP [BY]. Most token types
						// in the first case list start an expression outright; three others need
						// two or three tokens of lookahead. When none matches, alt48 stays 2 and
						// no expression is parsed.
						int alt48 = 2;
						try
						{
							switch (input.LA(1))
							{
							case 5: case 9: case 12: case 21: case 22: case 23: case 24: case 27:
							case 32: case 34: case 35: case 36: case 39: case 40: case 42: case 43:
							case 45: case 47: case 48: case 52: case 63: case 64: case 65: case 70:
							case 87: case 103: case 107: case 108: case 112: case 113: case 116: case 118:
							case 121: case 124: case 125: case 127: case 128: case 131: case 132: case 149:
							case 151: case 153: case 156: case 164: case 165: case 178: case 188: case 189:
							case 190: case 192: case 193: case 194: case 204: case 207: case 218: case 219:
							case 220: case 221: case 222: case 223: case 224: case 225: case 226: case 227:
							case 228: case 229: case 230: case 231: case 232: case 233: case 234: case 236:
								{
								alt48 = 1;
								}
								break;
							// This token type starts an expression only when the next token is
							// LPAREN or one of the listed types, or when that next token is VALUE
							// with this token's text next, or CHAINE with this token's text
							// interval.
							case 191:
								{
								int LA48_2 = input.LA(2);

								if ((LA48_2 == VALUE && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"next")))
								{
									alt48 = 1;
								}
								else if ((LA48_2 == LPAREN))
								{
									alt48 = 1;
								}
								else if ((LA48_2 == CHAINE && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"interval")))
								{
									alt48 = 1;
								}
								else if ((LA48_2 == EOF || (LA48_2 >= 6 && LA48_2 <= 7) || LA48_2 == 12 || LA48_2 == 15 || LA48_2 == 20 || LA48_2 == 25 || LA48_2 == 28 || LA48_2 == 30 || (LA48_2 >= CONCAT && LA48_2 <= CONNECT) || (LA48_2 >= DIV && LA48_2 <= DOT) || (LA48_2 >= EQUAL && LA48_2 <= ESCAPE) || LA48_2 == 62 || LA48_2 == 71 || (LA48_2 >= FOR && LA48_2 <= FROM) || (LA48_2 >= GREATER && LA48_2 <= GROUP) || LA48_2 == 81 || LA48_2 == 90 || LA48_2 == 93 || LA48_2 == 95 || (LA48_2 >= LESS && LA48_2 <= LIKE) || LA48_2 == LSQUARE || (LA48_2 >= MINUS && LA48_2 <= MULEQUAL) || (LA48_2 >= NOT && LA48_2 <= NOTEQUAL) || LA48_2 == OFFSET || (LA48_2 >= OPTION && LA48_2 <= ORDER) || (LA48_2 >= PERCENT && LA48_2 <= PIPE) || LA48_2 == 149 || LA48_2 == 167 || (LA48_2 >= SELECT && LA48_2 <= SEMI) || LA48_2 == 174 || LA48_2 == 191 || LA48_2 == 199 || LA48_2 == 205 || LA48_2 == WITH))
								{
									alt48 = 1;
								}
								}
								break;
							// This token type starts an expression only when followed by CURRENT.
							case 74:
								{
								int LA48_3 = input.LA(2);

								if ((LA48_3 == CURRENT))
								{
									alt48 = 1;
								}
								}
								break;
							// Needs up to three tokens: certain second tokens accept at once,
							// while two other second tokens need a third token from the listed
							// set.
							case 214:
								{
								switch (input.LA(2))
								{
								case 21: case 23: case 52: case 113: case 153: case 160: case 184: case 208:
									{
									alt48 = 1;
									}
									break;
								case 191:
									{
									int LA48_5 = input.LA(3);

									if (((LA48_5 >= 9 && LA48_5 <= AS) || LA48_5 == 12 || LA48_5 == 21 || (LA48_5 >= CHAINE && LA48_5 <= CHECK) || LA48_5 == 32 || LA48_5 == 35 || (LA48_5 >= DATE && LA48_5 <= DECODE) || LA48_5 == 45 || LA48_5 == 50 || LA48_5 == 52 || LA48_5 == 63 || LA48_5 == 65 || LA48_5 == 103 || (LA48_5 >= LPAREN && LA48_5 <= LSQUARE) || LA48_5 == 121 || LA48_5 == 124 || LA48_5 == 132 || LA48_5 == 156 || (LA48_5 >= TIME && LA48_5 <= TRIM) || LA48_5 == 178 || LA48_5 == 204 || LA48_5 == 207 || LA48_5 == 214 || LA48_5 == YES))
									{
										alt48 = 1;
									}
									}
									break;
								case 24:
									{
									int LA48_6 = input.LA(3);

									if (((LA48_6 >= 9 && LA48_6 <= AS) || LA48_6 == 12 || LA48_6 == 21 || (LA48_6 >= CHAINE && LA48_6 <= CHECK) || LA48_6 == 32 || LA48_6 == 35 || (LA48_6 >= DATE && LA48_6 <= DECODE) || LA48_6 == 45 || LA48_6 == 50 || LA48_6 == 52 || LA48_6 == 63 || LA48_6 == 65 || LA48_6 == 103 || (LA48_6 >= LPAREN && LA48_6 <= LSQUARE) || LA48_6 == 121 || LA48_6 == 124 || LA48_6 == 132 || LA48_6 == 156 || (LA48_6 >= TIME && LA48_6 <= TRIM) || LA48_6 == 178 || LA48_6 == 204 || LA48_6 == 207 || LA48_6 == 214 || LA48_6 == YES))
									{
										alt48 = 1;
									}
									}
									break;
								}
								}
								break;
							}
						}
						finally
						{
						}
						switch (alt48)
						{
						case 1:
							{
							// First grouping expression, tagged SQL_GroupBy.
							PushFollow(Follow._exp_in_sel2490);
							exp7 = exp();

							PopFollow();
							if (state.failed) return parsedSql;

							if (state.backtracking == 0) {
								parsedSql.ColumnLinks.Add(exp7.expLinks);
								SetLinkLocationType(exp7.expLinks, VELinkLocationType.SQL_GroupBy);
							}
							try
							{
								while (true)
								{
									int alt50 = 2;
									// Tests for a further grouping expression: a COMMA continues
									// only when the token after it can begin an expression, judged
									// by lookahead sets like those used for the first expression,
									// shifted one position. A comma followed by anything else ends
									// the loop and is left for the optional trailing COMMA below.
									int LA50_0 = input.LA(1);

									if ((LA50_0 == COMMA))
									{
										switch (input.LA(2))
										{
										case 191:
											{
											int LA50_1 = input.LA(3);

											if ((LA50_1 == EOF || (LA50_1 >= 6 && LA50_1 <= 7) || LA50_1 == 12 || LA50_1 == 15 || LA50_1 == 20 || LA50_1 == 23 || LA50_1 == 25 || LA50_1 == 28 || LA50_1 == 30 || (LA50_1 >= CONCAT && LA50_1 <= CONNECT) || (LA50_1 >= DIV && LA50_1 <= DOT) || (LA50_1 >= EQUAL && LA50_1 <= ESCAPE) || LA50_1 == 62 || LA50_1 == 71 || (LA50_1 >= FOR && LA50_1 <= FROM) || (LA50_1 >= GREATER && LA50_1 <= GROUP) || LA50_1 == 81 || LA50_1 == 90 || LA50_1 == 93 || LA50_1 == 95 || (LA50_1 >= LESS && LA50_1 <= LIKE) || (LA50_1 >= LPAREN && LA50_1 <= LSQUARE) || (LA50_1 >= MINUS && LA50_1 <= MULEQUAL) || (LA50_1 >= NOT && LA50_1 <= NOTEQUAL) || LA50_1 == OFFSET || (LA50_1 >= OPTION && LA50_1 <= ORDER) || (LA50_1 >= PERCENT && LA50_1 <= PIPE) || LA50_1 == 149 || LA50_1 == 167 || (LA50_1 >= SELECT && LA50_1 <= SEMI) || LA50_1 == 174 || LA50_1 == 191 || LA50_1 == 199 || LA50_1 == 205 || LA50_1 == 207 || LA50_1 == WITH))
											{
												alt50 = 1;
											}
											}
											break;
										case 214:
											{
											switch (input.LA(3))
											{
											case 191:
												{
												int LA50_3 = input.LA(4);

												if (((LA50_3 >= 9 && LA50_3 <= AS) || LA50_3 == 12 || LA50_3 == 21 || (LA50_3 >= CHAINE && LA50_3 <= CHECK) || LA50_3 == 32 || LA50_3 == 35 || (LA50_3 >= DATE && LA50_3 <= DECODE) || LA50_3 == 45 || LA50_3 == 50 || LA50_3 == 52 || LA50_3 == 63 || LA50_3 == 65 || LA50_3 == 103 || (LA50_3 >= LPAREN && LA50_3 <= LSQUARE) || LA50_3 == 121 || LA50_3 == 124 || LA50_3 == 132 || LA50_3 == 156 || (LA50_3 >= TIME && LA50_3 <= TRIM) || LA50_3 == 178 || LA50_3 == 204 || LA50_3 == 207 || LA50_3 == 214 || LA50_3 == YES))
												{
													alt50 = 1;
												}
												}
												break;
											case 24:
												{
												int LA50_4 = input.LA(4);

												if (((LA50_4 >= 9 && LA50_4 <= AS) || LA50_4 == 12 || LA50_4 == 21 || (LA50_4 >= CHAINE && LA50_4 <= CHECK) || LA50_4 == 32 || LA50_4 == 35 || (LA50_4 >= DATE && LA50_4 <= DECODE) || LA50_4 == 45 || LA50_4 == 50 || LA50_4 == 52 || LA50_4 == 63 || LA50_4 == 65 || LA50_4 == 103 || (LA50_4 >= LPAREN && LA50_4 <= LSQUARE) || LA50_4 == 121 || LA50_4 == 124 || LA50_4 == 132 || LA50_4 == 156 || (LA50_4 >= TIME && LA50_4 <= TRIM) || LA50_4 == 178 || LA50_4 == 204 || LA50_4 == 207 || LA50_4 == 214 || LA50_4 == YES))
												{
													alt50 = 1;
												}
												}
												break;
											case 21: case 23: case 52: case 113: case 153: case 160: case 184: case 208:
												{
												alt50 = 1;
												}
												break;
											}
											}
											break;
										case 74:
											{
											int LA50_5 = input.LA(3);

											if ((LA50_5 == CURRENT))
											{
												alt50 = 1;
											}
											}
											break;
										case 5: case 9: case 12: case 21: case 22: case 23: case 24: case 27:
										case 32: case 34: case 35: case 36: case 39: case 40: case 42: case 43:
										case 45: case 47: case 48: case 52: case 63: case 64: case 65: case 70:
										case 87: case 103: case 107: case 108: case 112: case 113: case 116: case 118:
										case 121: case 124: case 125: case 127: case 128: case 131: case 132: case 149:
										case 151: case 153: case 156: case 164: case 165: case 178: case 188: case 189:
										case 190: case 192: case 193: case 194: case 204: case 207: case 218: case 219:
										case 220: case 221: case 222: case 223: case 224: case 225: case 226: case 227:
										case 228: case 229: case 230: case 231: case 232: case 233: case 234: case 236:
											{
											alt50 = 1;
											}
											break;
										}
									}


									// No comma with a following expression, so the grouping list
									// is complete.
									if (alt50 != 1)
									{
										break;
									}

									// Consumes the separator, then parses and records the next
									// grouping expression with the same SQL_GroupBy tag.
									Match(input,COMMA,Follow._COMMA_in_sel2507); if (state.failed) return parsedSql;
									PushFollow(Follow._exp_in_sel2511);
									exp8 = exp();

									PopFollow();
									if (state.failed) return parsedSql;

									if (state.backtracking == 0) {
										parsedSql.ColumnLinks.Add(exp8.expLinks);
										SetLinkLocationType(exp8.expLinks, VELinkLocationType.SQL_GroupBy);
									}
								}
							}
							finally
							{
							}

							}
							break;

						}

						// A single optional trailing COMMA after the grouping list; for GROUP BY
						// a, followed by a clause keyword, the comma is consumed here because the
						// loop above declined it.
						int alt51 = 2;
						try
						{
							int LA51_0 = input.LA(1);

							if ((LA51_0 == COMMA))
							{
								alt51 = 1;
							}
						}
						finally
						{
						}
						int alt51ex = alt51;
						switch (alt51ex)
						{
						case 1:
							{
							Match(input,COMMA,Follow._COMMA_in_sel2537); if (state.failed) return parsedSql;

							}
							break;

						}


						}
						break;
					case 3:
						{
						// HAVING and its condition; the links are tagged SQL_Select_Column, the
						// same type as select-list columns.
						Match(input,HAVING,Follow._HAVING_in_sel2545); if (state.failed) return parsedSql;
						PushFollow(Follow._exp_in_sel2550);
						exp9 = exp();

						PopFollow();
						if (state.failed) return parsedSql;

						if (state.backtracking == 0) {
							parsedSql.ColumnLinks.Add(exp9.expLinks);
							SetLinkLocationType(exp9.expLinks, VELinkLocationType.SQL_Select_Column);
						}

						}
						break;
					case 4:
						{
						// ORDER is not matched here; the token is left for order, whose returned
						// list is added with AddRange and tagged SQL_OrderBy.
						PushFollow(Follow._order_in_sel2566);
						order10 = order();

						PopFollow();
						if (state.failed) return parsedSql;

						if (state.backtracking == 0) {
							parsedSql.ColumnLinks.AddRange(order10);
							SetLinkLocationType(order10, VELinkLocationType.SQL_OrderBy);
						}

						}
						break;
					case 7:
						{
						// start_with_exp returns a single ExpressionDetails, added to ColumnLinks
						// without a location type being set in this rule.
						ExpressionDetails start_with_exp11 = start_with_exp();
						if (state.failed) return parsedSql;

						if (state.backtracking == 0) {
							parsedSql.ColumnLinks.Add(start_with_exp11);
						}

						}
						break;
					case 5:
						{
						// Row limiting, entered for OFFSET, FETCH or a TOUTID reading limit; the
						// returned list is tagged SQL_ROW_Limiting_Clause.
						PushFollow(Follow._row_limiting_clause_in_sel2581);
						row_limiting_clause12 = row_limiting_clause();

						PopFollow();
						if (state.failed) return parsedSql;

						if (state.backtracking == 0) {
							parsedSql.ColumnLinks.AddRange(row_limiting_clause12);
							SetLinkLocationType(row_limiting_clause12, VELinkLocationType.SQL_ROW_Limiting_Clause);
						}

						}
						break;
					case 6:
						{
						// FOR must be followed by exactly one of BROWSE, READ ONLY, UPDATE with
						// its options, or a TOUTID whose text is xml; any other token is a syntax
						// error.
						Match(input,FOR,Follow._FOR_in_sel2595); if (state.failed) return parsedSql;
						int alt56 = 4;
						try
						{
							int LA56_0 = input.LA(1);

							if ((LA56_0 == BROWSE))
							{
								alt56 = 1;
							}
							else if ((LA56_0 == READ))
							{
								alt56 = 2;
							}
							else if ((LA56_0 == UPDATE))
							{
								alt56 = 3;
							}
							else if ((LA56_0 == TOUTID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"xml")))
							{
								alt56 = 4;
							}
							else
							{
								if (state.backtracking > 0) {state.failed = true; return parsedSql;}
								NoViableAltException nvae = new NoViableAltException("", KEEP, 0, input);

								throw nvae;
							}

						}
						finally
						{
						}
						switch (alt56)
						{
						case 1:
							{
							Match(input,BROWSE,Follow._BROWSE_in_sel2605); if (state.failed) return parsedSql;

							}
							break;
						case 2:
							{
							// READ must be followed immediately by ONLY; nothing is recorded for
							// this form.
							Match(input,READ,Follow._READ_in_sel2615); if (state.failed) return parsedSql;
							Match(input,ONLY,Follow._ONLY_in_sel2617); if (state.failed) return parsedSql;

							}
							break;
						case 3:
							{
							// FOR UPDATE takes an optional OF list of expressions with an optional
							// trailing COMMA, and then an optional NOWAIT; the OF expressions are
							// tagged SQL_Where.
							Match(input,UPDATE,Follow._UPDATE_in_sel2627); if (state.failed) return parsedSql;
							int alt53 = 2;
							try
							{
								int LA53_0 = input.LA(1);

								if ((LA53_0 == OF))
								{
									alt53 = 1;
								}
							}
							finally
							{
							}
							int alt53ex = alt53;
							switch (alt53ex)
							{
							case 1:
								{
								Match(input,OF,Follow._OF_in_sel2638); if (state.failed) return parsedSql;
								PushFollow(Follow._exp_in_sel2643);
								exp13 = exp();

								PopFollow();
								if (state.failed) return parsedSql;

								if (state.backtracking == 0) {
									parsedSql.ColumnLinks.Add(exp13.expLinks);
									SetLinkLocationType(exp13.expLinks, VELinkLocationType.SQL_Where);
								}
								try
								{
									while (true)
									{
										// Comma continuation follows the same pattern as the
										// grouping list: the comma is taken only when an
										// expression can begin after it, otherwise the loop ends
										// and the comma is left for the trailing COMMA check.
										int alt52 = 2;
										int LA52_0 = input.LA(1);

										if ((LA52_0 == COMMA))
										{
											switch (input.LA(2))
											{
											case 191:
												{
												int LA52_1 = input.LA(3);

												if ((LA52_1 == EOF || (LA52_1 >= 6 && LA52_1 <= 7) || LA52_1 == 12 || LA52_1 == 15 || LA52_1 == 20 || LA52_1 == 23 || LA52_1 == 25 || LA52_1 == 28 || LA52_1 == 30 || (LA52_1 >= CONCAT && LA52_1 <= CONNECT) || (LA52_1 >= DIV && LA52_1 <= DOT) || (LA52_1 >= EQUAL && LA52_1 <= ESCAPE) || LA52_1 == 62 || LA52_1 == 71 || (LA52_1 >= FOR && LA52_1 <= FROM) || (LA52_1 >= GREATER && LA52_1 <= GROUP) || LA52_1 == 81 || LA52_1 == 90 || LA52_1 == 93 || LA52_1 == 95 || (LA52_1 >= LESS && LA52_1 <= LIKE) || (LA52_1 >= LPAREN && LA52_1 <= LSQUARE) || (LA52_1 >= MINUS && LA52_1 <= MULEQUAL) || (LA52_1 >= NOT && LA52_1 <= NOWAIT) || LA52_1 == OFFSET || (LA52_1 >= OPTION && LA52_1 <= ORDER) || (LA52_1 >= PERCENT && LA52_1 <= PIPE) || LA52_1 == 149 || LA52_1 == 167 || (LA52_1 >= SELECT && LA52_1 <= SEMI) || LA52_1 == 174 || LA52_1 == 191 || LA52_1 == 199 || LA52_1 == 205 || LA52_1 == 207 || LA52_1 == WITH))
												{
													alt52 = 1;
												}
												}
												break;
											case 214:
												{
												switch (input.LA(3))
												{
												case 191:
													{
													int LA52_3 = input.LA(4);

													if (((LA52_3 >= 9 && LA52_3 <= AS) || LA52_3 == 12 || LA52_3 == 21 || (LA52_3 >= CHAINE && LA52_3 <= CHECK) || LA52_3 == 32 || LA52_3 == 35 || (LA52_3 >= DATE && LA52_3 <= DECODE) || LA52_3 == 45 || LA52_3 == 50 || LA52_3 == 52 || LA52_3 == 63 || LA52_3 == 65 || LA52_3 == 103 || (LA52_3 >= LPAREN && LA52_3 <= LSQUARE) || LA52_3 == 121 || LA52_3 == 124 || LA52_3 == 132 || LA52_3 == 156 || (LA52_3 >= TIME && LA52_3 <= TRIM) || LA52_3 == 178 || LA52_3 == 204 || LA52_3 == 207 || LA52_3 == 214 || LA52_3 == YES))
													{
														alt52 = 1;
													}
													}
													break;
												case 24:
													{
													int LA52_4 = input.LA(4);

													if (((LA52_4 >= 9 && LA52_4 <= AS) || LA52_4 == 12 || LA52_4 == 21 || (LA52_4 >= CHAINE && LA52_4 <= CHECK) || LA52_4 == 32 || LA52_4 == 35 || (LA52_4 >= DATE && LA52_4 <= DECODE) || LA52_4 == 45 || LA52_4 == 50 || LA52_4 == 52 || LA52_4 == 63 || LA52_4 == 65 || LA52_4 == 103 || (LA52_4 >= LPAREN && LA52_4 <= LSQUARE) || LA52_4 == 121 || LA52_4 == 124 || LA52_4 == 132 || LA52_4 == 156 || (LA52_4 >= TIME && LA52_4 <= TRIM) || LA52_4 == 178 || LA52_4 == 204 || LA52_4 == 207 || LA52_4 == 214 || LA52_4 == YES))
													{
														alt52 = 1;
													}
													}
													break;
												case 21: case 23: case 52: case 113: case 153: case 160: case 184: case 208:
													{
													alt52 = 1;
													}
													break;
												}
												}
												break;
											case 74:
												{
												int LA52_5 = input.LA(3);

												if ((LA52_5 == CURRENT))
												{
													alt52 = 1;
												}
												}
												break;
											case 5: case 9: case 12: case 21: case 22: case 23: case 24: case 27:
											case 32: case 34: case 35: case 36: case 39: case 40: case 42: case 43:
											case 45: case 47: case 48: case 52: case 63: case 64: case 65: case 70:
											case 87: case 103: case 107: case 108: case 112: case 113: case 116: case 118:
											case 121: case 124: case 125: case 127: case 128: case 131: case 132: case 149:
											case 151: case 153: case 156: case 164: case 165: case 178: case 188: case 189:
											case 190: case 192: case 193: case 194: case 204: case 207: case 218: case 219:
											case 220: case 221: case 222: case 223: case 224: case 225: case 226: case 227:
											case 228: case 229: case 230: case 231: case 232: case 233: case 234: case 236:
												{
												alt52 = 1;
												}
												break;
											}
										}


										if (alt52 != 1)
										{
											break;
										}

										Match(input,COMMA,Follow._COMMA_in_sel2662); if (state.failed) return parsedSql;
										PushFollow(Follow._exp_in_sel2667);
										exp14 = exp();

										PopFollow();
										if (state.failed) return parsedSql;

										if (state.backtracking == 0) {
											parsedSql.ColumnLinks.Add(exp14.expLinks);
											SetLinkLocationType(exp14.expLinks, VELinkLocationType.SQL_Where);
										}
									}
								}
								finally
								{
								}

								// Optional trailing COMMA after the OF list, consumed when the
								// loop above left it in place.
								int alt54 = 2;
								try
								{
									int LA54_0 = input.LA(1);

									if ((LA54_0 == COMMA))
									{
										alt54 = 1;
									}
								}
								finally
								{
								}
								int alt54ex = alt54;
								switch (alt54ex)
								{
								case 1:
									{
									Match(input,COMMA,Follow._COMMA_in_sel2687); if (state.failed) return parsedSql;

									}
									break;

								}

								}
								break;

							}

							// Optional NOWAIT, accepted whether or not an OF list was given.
							int alt55 = 2;
							try
							{
								int LA55_0 = input.LA(1);

								if ((LA55_0 == NOWAIT))
								{
									alt55 = 1;
								}
							}
							finally
							{
							}
							int alt55ex = alt55;
							switch (alt55ex)
							{
							case 1:
								{
								Match(input,NOWAIT,Follow._NOWAIT_in_sel2707); if (state.failed) return parsedSql;

								}
								break;

							}

							}
							break;
						case 4:
							{
							// FOR XML: xml_key consumes the xml keyword, then the mode is chosen
							// from the text of the next token: raw or auto, explicit, or path. Any
							// other token, including one that is not a TOUTID, is a syntax error.
							// None of the XML branches record links; they only consume the syntax.
							PushFollow(Follow._xml_key_in_sel2719);
							xml_key();

							PopFollow();
							if (state.failed) return parsedSql;
							int alt59 = 3;
							try
							{
								int LA59_0 = input.LA(1);

								if ((LA59_0 == TOUTID))
								{
									int LA59_17 = input.LA(2);

									// Mode keywords are TOUTID tokens told apart only by their
									// text, compared case-insensitively, so RAW and raw select the
									// same branch.
									if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"raw") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"auto")))
									{
										alt59 = 1;
									}
									else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"explicit")))
									{
										alt59 = 2;
									}
									else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"path")))
									{
										alt59 = 3;
									}
									else
									{
										if (state.backtracking > 0) {state.failed = true; return parsedSql;}
										NoViableAltException nvae = new NoViableAltException("", K, 1, input);

										throw nvae;
									}
								}
								else
								{
									if (state.backtracking > 0) {state.failed = true; return parsedSql;}
									NoViableAltException nvae = new NoViableAltException("", K, 0, input);

									throw nvae;
								}
							}
							finally
							{
							}
							switch (alt59)
							{
							case 1:
								{
								// Second split inside the first mode group: raw goes to raw_key,
								// auto to auto_key, anything else is a syntax error.
								int alt60 = 2;
								try
								{
									int LA60_0 = input.LA(1);

									if ((LA60_0 == TOUTID))
									{
										int LA60_1 = input.LA(2);

										if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"raw")))
										{
											alt60 = 1;
										}
										else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"auto")))
										{
											alt60 = 2;
										}
										else
										{
											if (state.backtracking > 0) {state.failed = true; return parsedSql;}
											NoViableAltException nvae = new NoViableAltException("", ID_PARTS_Extended, 1, input);

											throw nvae;
										}
									}
									else
									{
										if (state.backtracking > 0) {state.failed = true; return parsedSql;}
										NoViableAltException nvae = new NoViableAltException("", ID_PARTS_Extended, 0, input);

										throw nvae;
									}
								}
								finally
								{
								}
								switch (alt60)
								{
								case 1:
									{
									PushFollow(Follow._raw_key_in_sel2733);
									raw_key();

									PopFollow();
									if (state.failed) return parsedSql;
									int alt61 = 2;
									try
									{
										int LA61_0 = input.LA(1);

										// raw may carry a parenthesised expression; it is parsed
										// but its result is not stored, so no link comes from it.
										if ((LA61_0 == LPAREN))
										{
											alt61 = 1;
										}
									}
									finally
									{
									}
									int alt61ex = alt61;
									switch (alt61ex)
									{
									case 1:
										{
										Match(input,LPAREN,Follow._LPAREN_in_sel2737); if (state.failed) return parsedSql;
										PushFollow(Follow._exp_in_sel2739);
										exp();

										PopFollow();
										if (state.failed) return parsedSql;
										Match(input,RPAREN,Follow._RPAREN_in_sel2741); if (state.failed) return parsedSql;

										}
										break;

									}

									}
									break;
								case 2:
									{
									PushFollow(Follow._auto_key_in_sel2751);
									auto_key();

									PopFollow();
									if (state.failed) return parsedSql;

									}
									break;

								}

								// Directives after RAW or AUTO are tried only when synpred19
								// succeeds on one of the listed tokens, which include
								// statement-ending tokens such as SEMI, EOF and RPAREN; otherwise
								// the mode stands alone.
								int alt65 = 2;
								try
								{
									int LA65_0 = input.LA(1);

									if ((LA65_0 == COMMA) && (EvaluatePredicate(synpred19_GenericSQL_fragment)))
									{
										alt65 = 1;
									}
									else if ((LA65_0 == TOUTID))
									{
										int LA65_3 = input.LA(2);

										if ((EvaluatePredicate(synpred19_GenericSQL_fragment)))
										{
											alt65 = 1;
										}
									}
									else if ((LA65_0 == COMMIT))
									{
										int LA65_10 = input.LA(2);

										if ((EvaluatePredicate(synpred19_GenericSQL_fragment)))
										{
											alt65 = 1;
										}
									}
									else if ((LA65_0 == OPTION))
									{
										int LA65_11 = input.LA(2);

										if ((EvaluatePredicate(synpred19_GenericSQL_fragment)))
										{
											alt65 = 1;
										}
									}
									else if ((LA65_0 == UNION))
									{
										int LA65_12 = input.LA(2);

										if ((EvaluatePredicate(synpred19_GenericSQL_fragment)))
										{
											alt65 = 1;
										}
									}
									else if ((LA65_0 == INTERSECT))
									{
										int LA65_13 = input.LA(2);

										if ((EvaluatePredicate(synpred19_GenericSQL_fragment)))
										{
											alt65 = 1;
										}
									}
									else if ((LA65_0 == MINUSWORD))
									{
										int LA65_14 = input.LA(2);

										if ((EvaluatePredicate(synpred19_GenericSQL_fragment)))
										{
											alt65 = 1;
										}
									}
									else if ((LA65_0 == EXCEPT))
									{
										int LA65_15 = input.LA(2);

										if ((EvaluatePredicate(synpred19_GenericSQL_fragment)))
										{
											alt65 = 1;
										}
									}
									else if ((LA65_0 == WITH))
									{
										int LA65_16 = input.LA(2);

										if ((EvaluatePredicate(synpred19_GenericSQL_fragment)))
										{
											alt65 = 1;
										}
									}
									else if ((LA65_0 == USING))
									{
										int LA65_17 = input.LA(2);

										if ((EvaluatePredicate(synpred19_GenericSQL_fragment)))
										{
											alt65 = 1;
										}
									}
									else if ((LA65_0 == SEMI))
									{
										int LA65_18 = input.LA(2);

										if ((EvaluatePredicate(synpred19_GenericSQL_fragment)))
										{
											alt65 = 1;
										}
									}
									else if ((LA65_0 == EOF))
									{
										int LA65_19 = input.LA(2);

										if ((EvaluatePredicate(synpred19_GenericSQL_fragment)))
										{
											alt65 = 1;
										}
									}
									else if (((LA65_0 >= SELECT && LA65_0 <= SELECTBLOB)))
									{
										int LA65_20 = input.LA(2);

										if ((EvaluatePredicate(synpred19_GenericSQL_fragment)))
										{
											alt65 = 1;
										}
									}
									else if ((LA65_0 == RPAREN))
									{
										int LA65_21 = input.LA(2);

										if ((EvaluatePredicate(synpred19_GenericSQL_fragment)))
										{
											alt65 = 1;
										}
									}
									else if ((LA65_0 == SET))
									{
										int LA65_22 = input.LA(2);

										if ((EvaluatePredicate(synpred19_GenericSQL_fragment)))
										{
											alt65 = 1;
										}
									}
									else if ((LA65_0 == CONNECT))
									{
										int LA65_23 = input.LA(2);

										if ((EvaluatePredicate(synpred19_GenericSQL_fragment)))
										{
											alt65 = 1;
										}
									}
									else if ((LA65_0 == GROUP))
									{
										int LA65_24 = input.LA(2);

										if ((EvaluatePredicate(synpred19_GenericSQL_fragment)))
										{
											alt65 = 1;
										}
									}
									else if ((LA65_0 == HAVING))
									{
										int LA65_25 = input.LA(2);

										if ((EvaluatePredicate(synpred19_GenericSQL_fragment)))
										{
											alt65 = 1;
										}
									}
									else if ((LA65_0 == ORDER))
									{
										int LA65_26 = input.LA(2);

										if ((EvaluatePredicate(synpred19_GenericSQL_fragment)))
										{
											alt65 = 1;
										}
									}
									else if ((LA65_0 == OFFSET))
									{
										int LA65_27 = input.LA(2);

										if ((EvaluatePredicate(synpred19_GenericSQL_fragment)))
										{
											alt65 = 1;
										}
									}
									else if ((LA65_0 == FETCH))
									{
										int LA65_28 = input.LA(2);

										if ((EvaluatePredicate(synpred19_GenericSQL_fragment)))
										{
											alt65 = 1;
										}
									}
									else if ((LA65_0 == FOR))
									{
										int LA65_29 = input.LA(2);

										if ((EvaluatePredicate(synpred19_GenericSQL_fragment)))
										{
											alt65 = 1;
										}
									}
								}
								finally
								{
								}
								switch (alt65)
								{
								case 1:
									{
									// commonDirectives parses the shared FOR XML options; only
									// after it succeeds may an XMLDATA or XMLSCHEMA item and then
									// an ELEMENTS item follow, each introduced by a COMMA.
									PushFollow(Follow._commonDirectives_in_sel2780);
									commonDirectives();

									PopFollow();
									if (state.failed) return parsedSql;
									int alt62 = 2;
									try
									{
										// A COMMA is taken for XMLDATA or XMLSCHEMA only when
										// followed by a TOUTID and then a token that can end the
										// item, such as EOF, COMMA, LPAREN, RPAREN or a clause
										// keyword, or by two TOUTIDs and then ISOLATION or NOMBRE.
										// Otherwise the comma is left for the ELEMENTS check
										// below.
										int LA62_0 = input.LA(1);

										if ((LA62_0 == COMMA))
										{
											int LA62_1 = input.LA(2);

											if ((LA62_1 == TOUTID))
											{
												int LA62_23 = input.LA(3);

												if ((LA62_23 == EOF || LA62_23 == COMMA || LA62_23 == COMMIT || LA62_23 == CONNECT || LA62_23 == EXCEPT || LA62_23 == FETCH || LA62_23 == FOR || LA62_23 == GROUP || LA62_23 == HAVING || LA62_23 == INTERSECT || LA62_23 == LPAREN || LA62_23 == MINUSWORD || LA62_23 == OFFSET || LA62_23 == OPTION || LA62_23 == ORDER || LA62_23 == RPAREN || (LA62_23 >= SELECT && LA62_23 <= SEMI) || LA62_23 == 174 || LA62_23 == 199 || LA62_23 == 205 || LA62_23 == WITH))
												{
													alt62 = 1;
												}
												else if ((LA62_23 == TOUTID))
												{
													int LA62_70 = input.LA(4);

													if ((LA62_70 == ISOLATION || LA62_70 == NOMBRE))
													{
														alt62 = 1;
													}
												}
											}
										}
									}
									finally
									{
									}
									int alt62ex = alt62;
									switch (alt62ex)
									{
									case 1:
										{
										Match(input,COMMA,Follow._COMMA_in_sel2794); if (state.failed) return parsedSql;
										int alt64 = 2;
										try
										{
											int LA64_0 = input.LA(1);

											// Once the comma is consumed, the TOUTID text must be
											// xmldata or xmlschema; anything else fails or throws,
											// since the comma cannot be given back.
											if ((LA64_0 == TOUTID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"xmlschema") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"xmldata")))
											{
												int LA64_1 = input.LA(2);

												if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"xmldata")))
												{
													alt64 = 1;
												}
												else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"xmlschema")))
												{
													alt64 = 2;
												}
												else
												{
													if (state.backtracking > 0) {state.failed = true; return parsedSql;}
													NoViableAltException nvae = new NoViableAltException("", IGNORE_CONSTRAINTS, 1, input);

													throw nvae;
												}
											}
											else
											{
												if (state.backtracking > 0) {state.failed = true; return parsedSql;}
												NoViableAltException nvae = new NoViableAltException("", IGNORE_CONSTRAINTS, 0, input);

												throw nvae;
											}
										}
										finally
										{
										}
										switch (alt64)
										{
										case 1:
											{
											PushFollow(Follow._xmldata_key_in_sel2798);
											xmldata_key();

											PopFollow();
											if (state.failed) return parsedSql;

											}
											break;
										case 2:
											{
											PushFollow(Follow._xmlschema_key_in_sel2802);
											xmlschema_key();

											PopFollow();
											if (state.failed) return parsedSql;
											int alt63 = 2;
											try
											{
												int LA63_0 = input.LA(1);

												// xmlschema may carry a parenthesised expression,
												// parsed without storing a result.
												if ((LA63_0 == LPAREN))
												{
													alt63 = 1;
												}
											}
											finally
											{
											}
											int alt63ex = alt63;
											switch (alt63ex)
											{
											case 1:
												{
												Match(input,LPAREN,Follow._LPAREN_in_sel2806); if (state.failed) return parsedSql;
												PushFollow(Follow._exp_in_sel2808);
												exp();

												PopFollow();
												if (state.failed) return parsedSql;
												Match(input,RPAREN,Follow._RPAREN_in_sel2810); if (state.failed) return parsedSql;

												}
												break;

											}


											}
											break;

										}


										}
										break;

									}

									// A COMMA here must introduce ELEMENTS, which in this branch
									// then requires xsinil or absent; leaving out both is a syntax
									// error.
									int alt66 = 2;
									try
									{
										int LA66_0 = input.LA(1);

										if ((LA66_0 == COMMA))
										{
											alt66 = 1;
										}
									}
									finally
									{
									}
									int alt66ex = alt66;
									switch (alt66ex)
									{
									case 1:
										{
										Match(input,COMMA,Follow._COMMA_in_sel2831); if (state.failed) return parsedSql;
										PushFollow(Follow._elements_key_in_sel2833);
										elements_key();

										PopFollow();
										if (state.failed) return parsedSql;
										int alt68 = 2;
										try
										{
											int LA68_0 = input.LA(1);

											if ((LA68_0 == TOUTID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"xsinil") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"absent")))
											{
												int LA68_1 = input.LA(2);

												if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"xsinil")))
												{
													alt68 = 1;
												}
												else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"absent")))
												{
													alt68 = 2;
												}
												else
												{
													if (state.backtracking > 0) {state.failed = true; return parsedSql;}
													NoViableAltException nvae = new NoViableAltException("", IN, 1, input);

													throw nvae;
												}
											}
											else
											{
												if (state.backtracking > 0) {state.failed = true; return parsedSql;}
												NoViableAltException nvae = new NoViableAltException("", IN, 0, input);

												throw nvae;
											}
										}
										finally
										{
										}
										switch (alt68)
										{
										case 1:
											{
											PushFollow(Follow._xsinil_key_in_sel2837);
											xsinil_key();

											PopFollow();
											if (state.failed) return parsedSql;

											}
											break;
										case 2:
											{
											PushFollow(Follow._absent_key_in_sel2841);
											absent_key();

											PopFollow();
											if (state.failed) return parsedSql;

											}
											break;

										}


										}
										break;

									}


									}
									break;

								}

								}
								break;
							case 2:
								{
								// EXPLICIT: optional directives under synpred20, then an optional
								// comma and xmldata; no ELEMENTS item is accepted in this mode.
								PushFollow(Follow._explicit_key_in_sel2861);
								explicit_key();

								PopFollow();
								if (state.failed) return parsedSql;
								int alt69 = 2;
								try
								{
									int LA69_0 = input.LA(1);

									if ((LA69_0 == COMMA) && (EvaluatePredicate(synpred20_GenericSQL_fragment)))
									{
										alt69 = 1;
									}
									else if ((LA69_0 == TOUTID))
									{
										int LA69_3 = input.LA(2);

										if ((EvaluatePredicate(synpred20_GenericSQL_fragment)))
										{
											alt69 = 1;
										}
									}
									else if ((LA69_0 == COMMIT))
									{
										int LA69_10 = input.LA(2);

										if ((EvaluatePredicate(synpred20_GenericSQL_fragment)))
										{
											alt69 = 1;
										}
									}
									else if ((LA69_0 == OPTION))
									{
										int LA69_11 = input.LA(2);

										if ((EvaluatePredicate(synpred20_GenericSQL_fragment)))
										{
											alt69 = 1;
										}
									}
									else if ((LA69_0 == UNION))
									{
										int LA69_12 = input.LA(2);

										if ((EvaluatePredicate(synpred20_GenericSQL_fragment)))
										{
											alt69 = 1;
										}
									}
									else if ((LA69_0 == INTERSECT))
									{
										int LA69_13 = input.LA(2);

										if ((EvaluatePredicate(synpred20_GenericSQL_fragment)))
										{
											alt69 = 1;
										}
									}
									else if ((LA69_0 == MINUSWORD))
									{
										int LA69_14 = input.LA(2);

										if ((EvaluatePredicate(synpred20_GenericSQL_fragment)))
										{
											alt69 = 1;
										}
									}
									else if ((LA69_0 == EXCEPT))
									{
										int LA69_15 = input.LA(2);

										if ((EvaluatePredicate(synpred20_GenericSQL_fragment)))
										{
											alt69 = 1;
										}
									}
									else if ((LA69_0 == WITH))
									{
										int LA69_16 = input.LA(2);

										if ((EvaluatePredicate(synpred20_GenericSQL_fragment)))
										{
											alt69 = 1;
										}
									}
									else if ((LA69_0 == USING))
									{
										int LA69_17 = input.LA(2);

										if ((EvaluatePredicate(synpred20_GenericSQL_fragment)))
										{
											alt69 = 1;
										}
									}
									else if ((LA69_0 == SEMI))
									{
										int LA69_18 = input.LA(2);

										if ((EvaluatePredicate(synpred20_GenericSQL_fragment)))
										{
											alt69 = 1;
										}
									}
									else if ((LA69_0 == EOF))
									{
										int LA69_19 = input.LA(2);

										if ((EvaluatePredicate(synpred20_GenericSQL_fragment)))
										{
											alt69 = 1;
										}
									}
									else if (((LA69_0 >= SELECT && LA69_0 <= SELECTBLOB)))
									{
										int LA69_20 = input.LA(2);

										if ((EvaluatePredicate(synpred20_GenericSQL_fragment)))
										{
											alt69 = 1;
										}
									}
									else if ((LA69_0 == RPAREN))
									{
										int LA69_21 = input.LA(2);

										if ((EvaluatePredicate(synpred20_GenericSQL_fragment)))
										{
											alt69 = 1;
										}
									}
									else if ((LA69_0 == SET))
									{
										int LA69_22 = input.LA(2);

										if ((EvaluatePredicate(synpred20_GenericSQL_fragment)))
										{
											alt69 = 1;
										}
									}
									else if ((LA69_0 == CONNECT))
									{
										int LA69_23 = input.LA(2);

										if ((EvaluatePredicate(synpred20_GenericSQL_fragment)))
										{
											alt69 = 1;
										}
									}
									else if ((LA69_0 == GROUP))
									{
										int LA69_24 = input.LA(2);

										if ((EvaluatePredicate(synpred20_GenericSQL_fragment)))
										{
											alt69 = 1;
										}
									}
									else if ((LA69_0 == HAVING))
									{
										int LA69_25 = input.LA(2);

										if ((EvaluatePredicate(synpred20_GenericSQL_fragment)))
										{
											alt69 = 1;
										}
									}
									else if ((LA69_0 == ORDER))
									{
										int LA69_26 = input.LA(2);

										if ((EvaluatePredicate(synpred20_GenericSQL_fragment)))
										{
											alt69 = 1;
										}
									}
									else if ((LA69_0 == OFFSET))
									{
										int LA69_27 = input.LA(2);

										if ((EvaluatePredicate(synpred20_GenericSQL_fragment)))
										{
											alt69 = 1;
										}
									}
									else if ((LA69_0 == FETCH))
									{
										int LA69_28 = input.LA(2);

										if ((EvaluatePredicate(synpred20_GenericSQL_fragment)))
										{
											alt69 = 1;
										}
									}
									else if ((LA69_0 == FOR))
									{
										int LA69_29 = input.LA(2);

										if ((EvaluatePredicate(synpred20_GenericSQL_fragment)))
										{
											alt69 = 1;
										}
									}
								}
								finally
								{
								}
								int alt69ex = alt69;
								switch (alt69ex)
								{
								case 1:
									{
									PushFollow(Follow._commonDirectives_in_sel2887);
									commonDirectives();

									PopFollow();
									if (state.failed) return parsedSql;
									int alt71 = 2;
									try
									{
										int LA71_0 = input.LA(1);

										// Any COMMA after the directives is taken as the start of
										// an XMLDATA item, with no further lookahead, so a
										// following token other than xmldata is an error.
										if ((LA71_0 == COMMA))
										{
											alt71 = 1;
										}
									}
									finally
									{
									}
									int alt71ex = alt71;
									switch (alt71ex)
									{
									case 1:
										{
										Match(input,COMMA,Follow._COMMA_in_sel2900); if (state.failed) return parsedSql;
										PushFollow(Follow._xmldata_key_in_sel2902);
										xmldata_key();

										PopFollow();
										if (state.failed) return parsedSql;

										}
										break;

									}


									}
									break;

								}


								}
								break;
							case 3:
								{
								// PATH: an optional parenthesised expression, optional directives
								// under synpred21, then an optional ELEMENTS item in which xsinil
								// and absent are both optional, unlike the RAW and AUTO branch.
								PushFollow(Follow._path_key_in_sel2920);
								path_key();

								PopFollow();
								if (state.failed) return parsedSql;
								int alt75 = 2;
								try
								{
									int LA75_0 = input.LA(1);

									if ((LA75_0 == LPAREN))
									{
										alt75 = 1;
									}
								}
								finally
								{
								}
								int alt75ex = alt75;
								switch (alt75ex)
								{
								case 1:
									{
									// The parenthesised expression is parsed for syntax only; its
									// result is not kept.
									Match(input,LPAREN,Follow._LPAREN_in_sel2924); if (state.failed) return parsedSql;
									PushFollow(Follow._exp_in_sel2926);
									exp();

									PopFollow();
									if (state.failed) return parsedSql;
									Match(input,RPAREN,Follow._RPAREN_in_sel2928); if (state.failed) return parsedSql;

									}
									break;

								}

								int alt74 = 2;
								try
								{
									int LA74_0 = input.LA(1);

									if ((LA74_0 == COMMA) && (EvaluatePredicate(synpred21_GenericSQL_fragment)))
									{
										alt74 = 1;
									}
									else if ((LA74_0 == TOUTID))
									{
										int LA74_3 = input.LA(2);

										if ((EvaluatePredicate(synpred21_GenericSQL_fragment)))
										{
											alt74 = 1;
										}
									}
									else if ((LA74_0 == COMMIT))
									{
										int LA74_10 = input.LA(2);

										if ((EvaluatePredicate(synpred21_GenericSQL_fragment)))
										{
											alt74 = 1;
										}
									}
									else if ((LA74_0 == OPTION))
									{
										int LA74_11 = input.LA(2);

										if ((EvaluatePredicate(synpred21_GenericSQL_fragment)))
										{
											alt74 = 1;
										}
									}
									else if ((LA74_0 == UNION))
									{
										int LA74_12 = input.LA(2);

										if ((EvaluatePredicate(synpred21_GenericSQL_fragment)))
										{
											alt74 = 1;
										}
									}
									else if ((LA74_0 == INTERSECT))
									{
										int LA74_13 = input.LA(2);

										if ((EvaluatePredicate(synpred21_GenericSQL_fragment)))
										{
											alt74 = 1;
										}
									}
									else if ((LA74_0 == MINUSWORD))
									{
										int LA74_14 = input.LA(2);

										if ((EvaluatePredicate(synpred21_GenericSQL_fragment)))
										{
											alt74 = 1;
										}
									}
									else if ((LA74_0 == EXCEPT))
									{
										int LA74_15 = input.LA(2);

										if ((EvaluatePredicate(synpred21_GenericSQL_fragment)))
										{
											alt74 = 1;
										}
									}
									else if ((LA74_0 == WITH))
									{
										int LA74_16 = input.LA(2);

										if ((EvaluatePredicate(synpred21_GenericSQL_fragment)))
										{
											alt74 = 1;
										}
									}
									else if ((LA74_0 == USING))
									{
										int LA74_17 = input.LA(2);

										if ((EvaluatePredicate(synpred21_GenericSQL_fragment)))
										{
											alt74 = 1;
										}
									}
									else if ((LA74_0 == SEMI))
									{
										int LA74_18 = input.LA(2);

										if ((EvaluatePredicate(synpred21_GenericSQL_fragment)))
										{
											alt74 = 1;
										}
									}
									else if ((LA74_0 == EOF))
									{
										int LA74_19 = input.LA(2);

										if ((EvaluatePredicate(synpred21_GenericSQL_fragment)))
										{
											alt74 = 1;
										}
									}
									else if (((LA74_0 >= SELECT && LA74_0 <= SELECTBLOB)))
									{
										int LA74_20 = input.LA(2);

										if ((EvaluatePredicate(synpred21_GenericSQL_fragment)))
										{
											alt74 = 1;
										}
									}
									else if ((LA74_0 == RPAREN))
									{
										int LA74_21 = input.LA(2);

										if ((EvaluatePredicate(synpred21_GenericSQL_fragment)))
										{
											alt74 = 1;
										}
									}
									else if ((LA74_0 == SET))
									{
										int LA74_22 = input.LA(2);

										if ((EvaluatePredicate(synpred21_GenericSQL_fragment)))
										{
											alt74 = 1;
										}
									}
									else if ((LA74_0 == CONNECT))
									{
										int LA74_23 = input.LA(2);

										if ((EvaluatePredicate(synpred21_GenericSQL_fragment)))
										{
											alt74 = 1;
										}
									}
									else if ((LA74_0 == GROUP))
									{
										int LA74_24 = input.LA(2);

										if ((EvaluatePredicate(synpred21_GenericSQL_fragment)))
										{
											alt74 = 1;
										}
									}
									else if ((LA74_0 == HAVING))
									{
										int LA74_25 = input.LA(2);

										if ((EvaluatePredicate(synpred21_GenericSQL_fragment)))
										{
											alt74 = 1;
										}
									}
									else if ((LA74_0 == ORDER))
									{
										int LA74_26 = input.LA(2);

										if ((EvaluatePredicate(synpred21_GenericSQL_fragment)))
										{
											alt74 = 1;
										}
									}
									else if ((LA74_0 == OFFSET))
									{
										int LA74_27 = input.LA(2);

										if ((EvaluatePredicate(synpred21_GenericSQL_fragment)))
										{
											alt74 = 1;
										}
									}
									else if ((LA74_0 == FETCH))
									{
										int LA74_28 = input.LA(2);

										if ((EvaluatePredicate(synpred21_GenericSQL_fragment)))
										{
											alt74 = 1;
										}
									}
									else if ((LA74_0 == FOR))
									{
										int LA74_29 = input.LA(2);

										if ((EvaluatePredicate(synpred21_GenericSQL_fragment)))
										{
											alt74 = 1;
										}
									}
								}
								finally
								{
								}
								int alt74ex = alt74;
								switch (alt74ex)
								{
								case 1:
									{
									PushFollow(Follow._commonDirectives_in_sel2956);
									commonDirectives();

									PopFollow();
									if (state.failed) return parsedSql;
									int alt73 = 2;
									try
									{
										int LA73_0 = input.LA(1);

										if ((LA73_0 == COMMA))
										{
											alt73 = 1;
										}
									}
									finally
									{
									}
									int alt73ex = alt73;
									switch (alt73ex)
									{
									case 1:
										{
										Match(input,COMMA,Follow._COMMA_in_sel2969); if (state.failed) return parsedSql;
										PushFollow(Follow._elements_key_in_sel2971);
										elements_key();

										PopFollow();
										if (state.failed) return parsedSql;
										// alt72 starts at 3, a value no case handles, so when the
										// next token is neither xsinil nor absent nothing more is
										// consumed after ELEMENTS.
										int alt72 = 3;
										try
										{
											int LA72_0 = input.LA(1);

											if ((LA72_0 == TOUTID))
											{
												int LA72_1 = input.LA(2);

												if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"xsinil")))
												{
													alt72 = 1;
												}
												else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"absent")))
												{
													alt72 = 2;
												}
											}
										}
										finally
										{
										}
										switch (alt72)
										{
										case 1:
											{
											PushFollow(Follow._xsinil_key_in_sel2975);
											xsinil_key();

											PopFollow();
											if (state.failed) return parsedSql;

											}
											break;
										case 2:
											{
											PushFollow(Follow._absent_key_in_sel2979);
											absent_key();

											PopFollow();
											if (state.failed) return parsedSql;

											}
											break;

										}


										}
										break;

									}


									}
									break;

								}


								}
								break;

							}

							}
							break;

						}
						}
						break;
					}
				}
			}
			finally
			{
			}

			// Optional transaction isolation after the trailing clauses: a TOUTID accepted under
			// synpred22, then ISOLATION, then READ COMMITTED, READ UNCOMMITED or SERIALIZABLE.
			int alt77 = 2;
			try
			{
				int LA77_0 = input.LA(1);

				if ((LA77_0 == TOUTID) && (EvaluatePredicate(synpred22_GenericSQL_fragment)))
				{
					alt77 = 1;
				}
			}
			finally
			{
			}
			int alt77ex = alt77;
			switch (alt77ex)
			{
			case 1:
				{
				Match(input,TOUTID,Follow._TOUTID_in_sel3022); if (state.failed) return parsedSql;
				Match(input,ISOLATION,Follow._ISOLATION_in_sel3024); if (state.failed) return parsedSql;
				int alt76 = 2;
				try
				{
					// After ISOLATION the next token must be READ or SERIALIZABLE; any other token
					// is a syntax error.
					int LA76_0 = input.LA(1);

					if ((LA76_0 == READ))
					{
						alt76 = 1;
					}
					else if ((LA76_0 == SERIALIZABLE))
					{
						alt76 = 2;
					}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return parsedSql;}
						NoViableAltException nvae = new NoViableAltException("", KEY, 0, input);

						throw nvae;
					}
				}
				finally
				{
				}
				switch (alt76)
				{
				case 1:
					{
					Match(input,READ,Follow._READ_in_sel3029); if (state.failed) return parsedSql;
					// COMMITTED and UNCOMMITED form a set match: the token is consumed directly,
					// and errorRecovery and failed are cleared to mark the match as successful.
					if (input.LA(1)==COMMITTED || input.LA(1)==UNCOMMITED) {
						input.Consume();
						state.errorRecovery = false;
						state.failed = false;
					}
					else
					{
						// Any other token after READ is a set mismatch: flagged while
						// backtracking, thrown otherwise.
						if (state.backtracking > 0) {state.failed = true; return parsedSql;}
						MismatchedSetException mse = new MismatchedSetException(null,input);
						throw mse;
					}

					}
					break;
				case 2:
					{
					Match(input,SERIALIZABLE,Follow._SERIALIZABLE_in_sel3041); if (state.failed) return parsedSql;

					}
					break;

				}


				}
				break;

			}

			// Optional COMMIT, consumed without recording anything.
			int alt78 = 2;
			try
			{
				int LA78_0 = input.LA(1);

				if ((LA78_0 == COMMIT))
				{
					alt78 = 1;
				}
			}
			finally
			{
			}
			int alt78ex = alt78;
			switch (alt78ex)
			{
			case 1:
				{
				Match(input,COMMIT,Follow._COMMIT_in_sel3048); if (state.failed) return parsedSql;

				}
				break;

			}

			int alt79 = 2;
			try
			{
				int LA79_0 = input.LA(1);

				// option_clause is parsed only when synpred23 succeeds, so an OPTION the clause
				// cannot parse is left in the stream for the caller.
				if ((LA79_0 == OPTION) && (EvaluatePredicate(synpred23_GenericSQL_fragment)))
				{
					alt79 = 1;
				}
			}
			finally
			{
			}
			int alt79ex = alt79;
			switch (alt79ex)
			{
			case 1:
				{
				PushFollow(Follow._option_clause_in_sel3060);
				option_clause();

				PopFollow();
				if (state.failed) return parsedSql;

				}
				break;

			}


			}

		}
		catch (RecognitionException re) {
			// ReportError records the problem and Recover skips tokens toward a point the pushed
			// follow sets allow; the rule then returns the links collected so far instead of
			// passing the exception on.
			ReportError(re);
			Recover(input,re);
  }
		finally
		{
			// Closes the bookkeeping opened by EnterRule, and runs on every exit path.
			LeaveRule("sel", COMMITTED);

		}
		// Reached after normal completion or after recovery; early failure returns leave the rule
		// before this line.
		return parsedSql;
	}
}
}
