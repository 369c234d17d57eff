// The variable 'variable' is assigned but its value is never used.
#pragma warning disable 168, 219
// Unreachable code
#pragma warning disable 162

using System.CodeDom.Compiler;
using System.Collections.Generic;
using Antlr.Runtime;
using IList                     = System.Collections.IList;
using ArrayList                 = System.Collections.ArrayList;
using Queue                     = System.Collections.Queue;
using Stack                     = System.Collections.Stack;
using HashSet                   = System.Collections.Generic.HashSet<object>;
using DictionaryEntry           = System.Collections.DictionaryEntry;
using Hashtable                 = System.Collections.Hashtable;
using Talmerex.VisualExpert.ParserManagerV2; 



#pragma warning disable 168, 219
#pragma warning disable 162

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class PLSQLALLV1Parser : BaseParser
{
	#region Rules

	// $ANTLR start "order_by_clause"
	// PLSQLALLV1.g:9890:1: order_by_clause returns [Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails orderByLinks] : order_key ( siblings_key )? by_key orderByElements= order_by_elements ( COMMA orderByElements1= order_by_elements )* ;
	[GrammarRule("order_by_clause")]
	private PLSQLALLV1Parser.order_by_clause_return order_by_clause()
	{
		EnterRule("order_by_clause", 754);
		TraceIn("order_by_clause", 754);
		// The return object carries the Start and Stop tokens of the clause together with
		// orderByLinks, which collects the details of every ORDER BY element.
		PLSQLALLV1Parser.order_by_clause_return retval = new PLSQLALLV1Parser.order_by_clause_return(this);
		retval.Start = input.LT(1);
		Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails orderByElements = default(Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails);
		Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails orderByElements1 = default(Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails);


			// orderByLinks begins as a fresh empty details object. An early return after a failed
			// sub-rule therefore still hands the caller an object rather than null, as long as the
			// return happens before the first element's result is stored.
			retval.orderByLinks = new Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails();

		try { DebugEnterRule(GrammarFileName, "order_by_clause");
		DebugLocation(9897, 3);
		try
		{
			// PLSQLALLV1.g:9898:3: ( order_key ( siblings_key )? by_key orderByElements= order_by_elements ( COMMA orderByElements1= order_by_elements )* )
			DebugEnterAlt(1);
			// PLSQLALLV1.g:9898:5: order_key ( siblings_key )? by_key orderByElements= order_by_elements ( COMMA orderByElements1= order_by_elements )*
			{
			DebugLocation(9898, 5);
			// Each sub-rule call is bracketed by PushFollow and PopFollow, so error recovery
			// inside order_key knows which tokens may follow it in this clause.
			PushFollow(Follow._order_key_in_order_by_clause39432);
			order_key();
			PopFollow();
			// state.failed is set only while a syntactic predicate is being tried speculatively.
			// Returning at once abandons that attempt without running any action.
			if (state.failed) return retval;
			DebugLocation(9898, 15);
			// PLSQLALLV1.g:9898:15: ( siblings_key )?
			int alt436 = 2;
			try { DebugEnterSubRule(436);
			try
			{
				// SIBLINGS is not a reserved token, so it arrives as REGULAR_ID and is recognised
				// by comparing its text without regard to case. In "ORDER Siblings BY x", alt436
				// becomes 1. Any other token, or an identifier with different text, leaves alt436
				// at 2, and the optional keyword is skipped.
				int LA436_0 = input.LA(1);

				if ((LA436_0 == REGULAR_ID))
				{
					if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "siblings")))
					{
						alt436 = 1;
					}
				}
			}
			finally { DebugExitSubRule(436); }
			switch (alt436)
			{
			case 1:
				DebugEnterAlt(1);
				// PLSQLALLV1.g:0:0: siblings_key
				{
				DebugLocation(9898, 15);
				PushFollow(Follow._siblings_key_in_order_by_clause39434);
				siblings_key();
				PopFollow();
				if (state.failed) return retval;

				}
				break;

			}
			} finally { DebugExitSubRule(436); }

			DebugLocation(9898, 30);
			PushFollow(Follow._by_key_in_order_by_clause39437);
			// BY is required. A missing BY surfaces as a recognition error that the catch below
			// reports and recovers from.
			by_key();
			PopFollow();
			if (state.failed) return retval;
			DebugLocation(9898, 38);
			PushFollow(Follow._order_by_elements_in_order_by_clause39450);
			// The first element is mandatory. Its details become the starting value of the
			// clause's links.
			orderByElements = order_by_elements();
			PopFollow();
			if (state.failed) return retval;
			// Actions run only when backtracking is zero. Speculative passes made by syntactic
			// predicates therefore never add or merge links.
			if ( state.backtracking == 0 )
			{
				// This replaces the empty object set at the start of the rule with the first
				// element's details, which then act as the accumulator for the rest of the list.
				retval.orderByLinks = orderByElements;
			}
			DebugLocation(9899, 5);
			// PLSQLALLV1.g:9899:5: ( COMMA orderByElements1= order_by_elements )*
			try { DebugEnterSubRule(437);
			// Each pass consumes one ", element" pair. The loop ends as soon as the decision below
			// does not choose alternative 1.
			while (true)
			{
				int alt437 = 2;
				DebugEnterDecision(437, decisionCanBacktrack[437]);
				try
				{
					int LA437_0 = input.LA(1);

					// A COMMA alone is not enough to continue. The syntactic predicate must also
					// succeed. When it does not, the comma is left unconsumed for the enclosing
					// rule.
					if ((LA437_0 == COMMA))
					{
						int LA437_1 = input.LA(2);

						if ((EvaluatePredicate(synpred282_PLSQLALLV1_fragment)))
						{
							alt437 = 1;
						}
					}
				}
				finally { DebugExitDecision(437); }
				if (alt437 != 1)
					break;

				DebugEnterAlt(1);
				// PLSQLALLV1.g:9899:7: COMMA orderByElements1= order_by_elements
				{
				DebugLocation(9899, 7);
				// Match consumes the comma that the decision above has already seen. If it fails
				// during backtracking, the rule returns at once.
				Match(input,COMMA,Follow._COMMA_in_order_by_clause39467); if (state.failed) return retval;
				DebugLocation(9899, 44);
				PushFollow(Follow._order_by_elements_in_order_by_clause39474);
				orderByElements1 = order_by_elements();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 )
				{
					// Each further element is merged into orderByLinks through a ref parameter, so
					// the helper may change or replace the accumulator. For "ORDER BY a, b DESC,
					// c", a's details seed the accumulator, then b's and c's are merged in that
					// order.
					MergeOrderByElementLinks(ref retval.orderByLinks, orderByElements1);
				}

				}
			}

			} finally { DebugExitSubRule(437); }


			}

			// LT(-1) is the last token consumed, so Start and Stop together span the whole clause.
			// When an error is caught, this assignment is skipped and Stop stays unset.
			retval.Stop = input.LT(-1);

		}
		catch (RecognitionException re)
		{
			// Outside backtracking, a syntax error is reported and the input is resynchronised.
			// The rule still returns retval with whatever links were gathered before the error.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			// TraceOut and LeaveRule sit in finally so they pair with EnterRule and TraceIn on
			// every exit path, including the early returns taken when state.failed is set.
			TraceOut("order_by_clause", 754);
			LeaveRule("order_by_clause", 754);
		}
		DebugLocation(9908, 3);
		} finally { DebugExitRule(GrammarFileName, "order_by_clause"); }
		return retval;

	}
	// $ANTLR end "order_by_clause"


	// $ANTLR start "order_by_elements"
	// PLSQLALLV1.g:9916:1: order_by_elements returns [Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails orderBy] : expression ( collate_clause )? ( asc_key | desc_key )? ( nulls_key ( first_key | last_key ) )? ;
	[GrammarRule("order_by_elements")]
	private Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails order_by_elements()
	{
		// Parses one ORDER BY item: an expression, optional COLLATE, optional ASC or DESC, and
		// optional NULLS FIRST or NULLS LAST. Only the expression contributes links. The modifiers
		// are consumed and add nothing to the result.
		EnterRule("order_by_elements", 755);
		TraceIn("order_by_elements", 755);
		// Unlike the other rules here, the result starts as null. It stays null if the rule
		// returns before the expression's action runs, for example during backtracking or after a
		// failed expression.
		Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails retval = default(Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails);

		PLSQLALLV1Parser.expression_return expression15 = default(PLSQLALLV1Parser.expression_return);

		try { DebugEnterRule(GrammarFileName, "order_by_elements");
		DebugLocation(9916, 121);
		try
		{
			// PLSQLALLV1.g:9917:3: ( expression ( collate_clause )? ( asc_key | desc_key )? ( nulls_key ( first_key | last_key ) )? )
			DebugEnterAlt(1);
			// PLSQLALLV1.g:9917:5: expression ( collate_clause )? ( asc_key | desc_key )? ( nulls_key ( first_key | last_key ) )?
			{
			DebugLocation(9917, 5);
			PushFollow(Follow._expression_in_order_by_elements39513);
			expression15 = expression();
			PopFollow();
			if (state.failed) return retval;
			if ( state.backtracking == 0 )
			{
				// The expression's expLinks become this element's details. The null check guards
				// against a missing return object from expression.
				retval = (expression15 != null ? ((PLSQLALLV1Parser.expression_return)expression15).expLinks : default(Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails));
			}
			DebugLocation(9918, 5);
			// PLSQLALLV1.g:9918:5: ( collate_clause )?
			int alt438 = 2;
			try { DebugEnterSubRule(438);
			try
			{
				int LA438_0 = input.LA(1);

				// COLLATE is also an identifier token. The branch is taken only when the text is
				// "collate" and the syntactic predicate succeeds, so an identifier with that text
				// that cannot start a collate clause is not consumed here.
				if ((LA438_0 == REGULAR_ID))
				{
					int LA438_1 = input.LA(2);

					if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "collate")) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "collate"))) && (EvaluatePredicate(synpred283_PLSQLALLV1_fragment)))
					{
						alt438 = 1;
					}
				}
			}
			finally { DebugExitSubRule(438); }
			switch (alt438)
			{
			case 1:
				DebugEnterAlt(1);
				// PLSQLALLV1.g:0:0: collate_clause
				{
				DebugLocation(9918, 5);
				PushFollow(Follow._collate_clause_in_order_by_elements39526);
				collate_clause();
				PopFollow();
				if (state.failed) return retval;

				}
				break;

			}
			} finally { DebugExitSubRule(438); }

			DebugLocation(9918, 21);
			// PLSQLALLV1.g:9918:21: ( asc_key | desc_key )?
			int alt439 = 3;
			try { DebugEnterSubRule(439);
			try
			{
				int LA439_0 = input.LA(1);

				// ASC and DESC are reserved tokens, but each is taken only when the shared
				// predicate succeeds. Otherwise alt439 stays at 3 and neither keyword is consumed.
				if ((LA439_0 == SQL92_RESERVED_ASC) && (EvaluatePredicate(synpred284_PLSQLALLV1_fragment)))
				{
					alt439 = 1;
				}
				else if ((LA439_0 == SQL92_RESERVED_DESC) && (EvaluatePredicate(synpred284_PLSQLALLV1_fragment)))
				{
					alt439 = 2;
				}
			}
			finally { DebugExitSubRule(439); }
			switch (alt439)
			{
			case 1:
				DebugEnterAlt(1);
				// PLSQLALLV1.g:9918:23: asc_key
				{
				DebugLocation(9918, 23);
				PushFollow(Follow._asc_key_in_order_by_elements39544);
				asc_key();
				PopFollow();
				if (state.failed) return retval;

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// PLSQLALLV1.g:9918:33: desc_key
				{
				DebugLocation(9918, 33);
				PushFollow(Follow._desc_key_in_order_by_elements39546);
				desc_key();
				PopFollow();
				if (state.failed) return retval;

				}
				break;

			}
			} finally { DebugExitSubRule(439); }

			DebugLocation(9919, 5);
			// PLSQLALLV1.g:9919:5: ( nulls_key ( first_key | last_key ) )?
			int alt441 = 2;
			try { DebugEnterSubRule(441);
			try
			{
				int LA441_0 = input.LA(1);

				// NULLS FIRST or NULLS LAST is recognised from two identifier tokens in a row, the
				// first with text "nulls". The second word is not checked until after nulls_key
				// has been consumed.
				if ((LA441_0 == REGULAR_ID))
				{
					int LA441_1 = input.LA(2);

					if ((LA441_1 == REGULAR_ID))
					{
						int LA441_3 = input.LA(3);

						if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nulls")))
						{
							alt441 = 1;
						}
					}
				}
			}
			finally { DebugExitSubRule(441); }
			switch (alt441)
			{
			case 1:
				DebugEnterAlt(1);
				// PLSQLALLV1.g:9919:6: nulls_key ( first_key | last_key )
				{
				DebugLocation(9919, 6);
				PushFollow(Follow._nulls_key_in_order_by_elements39557);
				nulls_key();
				PopFollow();
				if (state.failed) return retval;
				DebugLocation(9919, 16);
				// PLSQLALLV1.g:9919:16: ( first_key | last_key )
				int alt440 = 2;
				try { DebugEnterSubRule(440);
				try
				{
					int LA440_0 = input.LA(1);

					// nulls_key has been consumed, so LT(1) is now the word after NULLS. "NULLS
					// LAST" gives alt440 = 2. A different word, as in "NULLS OTHER", reaches the
					// NoViableAltException below, because the earlier lookahead already committed
					// to this branch.
					if ((LA440_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "first")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "last"))))
					{
						int LA440_1 = input.LA(2);

						if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "first")))
						{
							alt440 = 1;
						}
						else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "last")))
						{
							alt440 = 2;
						}
						else
						{
							// While backtracking, a dead end only marks the attempt as failed and
							// returns. Outside backtracking, the exception is thrown and then
							// reported by the rule's catch block.
							if (state.backtracking > 0) {state.failed = true; return retval;}
							NoViableAltException nvae = new NoViableAltException("", 1627, 1, input);
							DebugRecognitionException(nvae);
							throw nvae;
						}
					}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return retval;}
						NoViableAltException nvae = new NoViableAltException("", 1627, 0, input);
						DebugRecognitionException(nvae);
						throw nvae;
					}
				}
				finally { DebugExitSubRule(440); }
				switch (alt440)
				{
				case 1:
					DebugEnterAlt(1);
					// PLSQLALLV1.g:9919:17: first_key
					{
					DebugLocation(9919, 17);
					PushFollow(Follow._first_key_in_order_by_elements39560);
					first_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 2:
					DebugEnterAlt(2);
					// PLSQLALLV1.g:9919:29: last_key
					{
					DebugLocation(9919, 29);
					PushFollow(Follow._last_key_in_order_by_elements39562);
					last_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;

				}
				} finally { DebugExitSubRule(440); }


				}
				break;

			}
			} finally { DebugExitSubRule(441); }


			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("order_by_elements", 755);
			LeaveRule("order_by_elements", 755);
		}
		DebugLocation(9920, 3);
		} finally { DebugExitRule(GrammarFileName, "order_by_elements"); }
		// The caller receives the expression's details, or null as described above. The ORDER BY
		// rule relies on this value both to seed and to extend its list.
		return retval;

	}
	// $ANTLR end "order_by_elements"


	// $ANTLR start "for_update_clause"
	// PLSQLALLV1.g:9928:1: for_update_clause returns [Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails forUpdateLinks] : for_key update_only_key (forUpdateOf= for_update_of_part )? (forUpdateOptions= for_update_options )? ;
	[GrammarRule("for_update_clause")]
	private PLSQLALLV1Parser.for_update_clause_return for_update_clause()
	{
		// Parses FOR UPDATE with an optional OF column list followed by an optional locking
		// option. Links from the OF columns come first, then the WAIT expression, if any, is
		// merged into them.
		EnterRule("for_update_clause", 757);
		TraceIn("for_update_clause", 757);
		PLSQLALLV1Parser.for_update_clause_return retval = new PLSQLALLV1Parser.for_update_clause_return(this);
		retval.Start = input.LT(1);
		PLSQLALLV1Parser.for_update_of_part_return forUpdateOf = default(PLSQLALLV1Parser.for_update_of_part_return);

		PLSQLALLV1Parser.for_update_options_return forUpdateOptions = default(PLSQLALLV1Parser.for_update_options_return);


			// forUpdateLinks starts as an empty object, so a plain "FOR UPDATE" with neither
			// optional part returns empty links rather than null.
			retval.forUpdateLinks = new Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails();

		try { DebugEnterRule(GrammarFileName, "for_update_clause");
		DebugLocation(9935, 3);
		try
		{
			// PLSQLALLV1.g:9936:3: ( for_key update_only_key (forUpdateOf= for_update_of_part )? (forUpdateOptions= for_update_options )? )
			DebugEnterAlt(1);
			// PLSQLALLV1.g:9936:5: for_key update_only_key (forUpdateOf= for_update_of_part )? (forUpdateOptions= for_update_options )?
			{
			DebugLocation(9936, 5);
			PushFollow(Follow._for_key_in_for_update_clause39631);
			for_key();
			PopFollow();
			if (state.failed) return retval;
			DebugLocation(9936, 13);
			PushFollow(Follow._update_only_key_in_for_update_clause39633);
			update_only_key();
			PopFollow();
			if (state.failed) return retval;
			DebugLocation(9936, 28);
			// PLSQLALLV1.g:9936:28: (forUpdateOf= for_update_of_part )?
			int alt442 = 2;
			try { DebugEnterSubRule(442);
			try
			{
				int LA442_0 = input.LA(1);

				// OF is a reserved token, so one token of lookahead is enough to decide whether
				// the column list is present.
				if ((LA442_0 == SQL92_RESERVED_OF))
				{
					alt442 = 1;
				}
			}
			finally { DebugExitSubRule(442); }
			switch (alt442)
			{
			case 1:
				DebugEnterAlt(1);
				// PLSQLALLV1.g:0:0: forUpdateOf= for_update_of_part
				{
				DebugLocation(9936, 42);
				PushFollow(Follow._for_update_of_part_in_for_update_clause39646);
				forUpdateOf = for_update_of_part();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 )
				{
					// The OF part's colLinks replace the empty object. Any option links are merged
					// into them afterwards.
					retval.forUpdateLinks = (forUpdateOf != null ? ((PLSQLALLV1Parser.for_update_of_part_return)forUpdateOf).colLinks : default(Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails));
				}

				}
				break;

			}
			} finally { DebugExitSubRule(442); }

			DebugLocation(9937, 5);
			// PLSQLALLV1.g:9937:5: (forUpdateOptions= for_update_options )?
			int alt443 = 2;
			try { DebugEnterSubRule(443);
			try
			{
				// NOWAIT is a reserved token and is taken directly. SKIP and WAIT are identifiers,
				// so the token after them also has to be checked. When that token is another
				// identifier, the first word may be "skip" or "wait". In "FOR UPDATE SKIP LOCKED"
				// both tokens are identifiers and the first is "skip", so alt443 becomes 1.
				int LA443_0 = input.LA(1);

				if ((LA443_0 == REGULAR_ID))
				{
					int LA443_1 = input.LA(2);

					if ((LA443_1 == REGULAR_ID))
					{
						int LA443_3 = input.LA(3);

						if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "skip")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "wait")))
						{
							alt443 = 1;
						}
					}
					else if ((LA443_1 == 6 || LA443_1 == 12 || LA443_1 == 16 || LA443_1 == 18 || LA443_1 == 20 || LA443_1 == 24 || LA443_1 == 33 || LA443_1 == 45 || LA443_1 == LEFT_PAREN || LA443_1 == 55 || LA443_1 == 59 || LA443_1 == 67 || (LA443_1 >= PLSQL_NON_RESERVED_PIVOT && LA443_1 <= PLSQL_NON_RESERVED_UNPIVOT) || LA443_1 == 79 || LA443_1 == 81 || LA443_1 == 93 || LA443_1 == 104 || LA443_1 == 135 || LA443_1 == 138 || LA443_1 == 144 || (LA443_1 >= SQL92_RESERVED_CURRENT && LA443_1 <= SQL92_RESERVED_DATE) || (LA443_1 >= SQL92_RESERVED_DEFAULT && LA443_1 <= SQL92_RESERVED_DELETE) || LA443_1 == SQL92_RESERVED_DISTINCT || (LA443_1 >= SQL92_RESERVED_END && LA443_1 <= SQL92_RESERVED_FALSE) || (LA443_1 >= SQL92_RESERVED_NOT && LA443_1 <= SQL92_RESERVED_NULL) || (LA443_1 >= SQL92_RESERVED_PRIOR && LA443_1 <= SQL92_RESERVED_PROCEDURE) || LA443_1 == 191 || LA443_1 == 196 || LA443_1 == 198 || LA443_1 == UNSIGNED_INTEGER) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "wait")))
					{
						alt443 = 1;
					}
					else if ((LA443_1 == SQL92_RESERVED_FETCH))
					{
						int LA443_5 = input.LA(3);

						if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "wait")))
						{
							alt443 = 1;
						}
					}
				}
				else if ((LA443_0 == PLSQL_RESERVED_NOWAIT))
				{
					alt443 = 1;
				}
			}
			finally { DebugExitSubRule(443); }
			switch (alt443)
			{
			case 1:
				DebugEnterAlt(1);
				// PLSQLALLV1.g:9937:7: forUpdateOptions= for_update_options
				{
				DebugLocation(9937, 24);
				PushFollow(Follow._for_update_options_in_for_update_clause39667);
				forUpdateOptions = for_update_options();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 )
				{
					// The option's links are merged into the clause's links. For SKIP LOCKED and
					// NOWAIT, the options rule hands back the empty object it created at its
					// start, and only WAIT supplies expression details.
					MergeForUpdateClauseLinks(ref retval.forUpdateLinks, (forUpdateOptions != null ? ((PLSQLALLV1Parser.for_update_options_return)forUpdateOptions).updateOptionsLinks : default(Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails)));
				}

				}
				break;

			}
			} finally { DebugExitSubRule(443); }


			}

			retval.Stop = input.LT(-1);

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("for_update_clause", 757);
			LeaveRule("for_update_clause", 757);
		}
		DebugLocation(9943, 3);
		} finally { DebugExitRule(GrammarFileName, "for_update_clause"); }
		return retval;

	}
	// $ANTLR end "for_update_clause"


	// $ANTLR start "for_update_of_part"
	// PLSQLALLV1.g:9952:1: for_update_of_part returns [Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails colLinks] : of_key c= column_name ( COMMA c= column_name )* ;
	[GrammarRule("for_update_of_part")]
	private PLSQLALLV1Parser.for_update_of_part_return for_update_of_part()
	{
		// Parses OF followed by one or more column names. Each column is passed to
		// AddForUpdateColumnLinks as soon as it is read, so the links follow the order of the
		// list.
		EnterRule("for_update_of_part", 758);
		TraceIn("for_update_of_part", 758);
		PLSQLALLV1Parser.for_update_of_part_return retval = new PLSQLALLV1Parser.for_update_of_part_return(this);
		retval.Start = input.LT(1);
		// c holds one column_name result at a time. It is overwritten on each pass, after the
		// previous value has been handed to the helper.
		ParserRuleReturnScope<IToken> c = null;

		try { DebugEnterRule(GrammarFileName, "for_update_of_part");
		DebugLocation(9959, 3);
		try
		{
			// PLSQLALLV1.g:9960:3: ( of_key c= column_name ( COMMA c= column_name )* )
			DebugEnterAlt(1);
			// PLSQLALLV1.g:9960:5: of_key c= column_name ( COMMA c= column_name )*
			{
			DebugLocation(9960, 5);
			PushFollow(Follow._of_key_in_for_update_of_part39701);
			of_key();
			PopFollow();
			if (state.failed) return retval;
			DebugLocation(9960, 21);
			PushFollow(Follow._column_name_in_for_update_of_part39707);
			c = column_name();
			PopFollow();
			if (state.failed) return retval;
			if ( state.backtracking == 0 )
			{
				// colLinks is not assigned before this call. It is passed by ref, so the helper
				// may create or replace the object it accumulates into.
				AddForUpdateColumnLinks(ref retval.colLinks, c);
			}
			DebugLocation(9961, 5);
			// PLSQLALLV1.g:9961:5: ( COMMA c= column_name )*
			try { DebugEnterSubRule(444);
			while (true)
			{
				int alt444 = 2;
				DebugEnterDecision(444, decisionCanBacktrack[444]);
				try
				{
					// Whether a COMMA continues the column list is predicted by the DFA rather
					// than by a single token test. If no alternative fits, the rethrown
					// NoViableAltException reaches the rule's catch as a recognition error.
					alt444 = dfa1632.Predict(input);
				}
				catch (NoViableAltException )
				{
				    throw;
				}
				finally { DebugExitDecision(444); }
				if (alt444 != 1)
					break;

				DebugEnterAlt(1);
				// PLSQLALLV1.g:9961:7: COMMA c= column_name
				{
				DebugLocation(9961, 7);
				// The comma predicted by the DFA is consumed, and then the next column_name is
				// read.
				Match(input,COMMA,Follow._COMMA_in_for_update_of_part39726); if (state.failed) return retval;
				DebugLocation(9961, 25);
				PushFollow(Follow._column_name_in_for_update_of_part39732);
				c = column_name();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 )
				{
					AddForUpdateColumnLinks(ref retval.colLinks, c);
				}

				}
			}

			} finally { DebugExitSubRule(444); }


			}

			retval.Stop = input.LT(-1);

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("for_update_of_part", 758);
			LeaveRule("for_update_of_part", 758);
		}
		DebugLocation(9964, 3);
		} finally { DebugExitRule(GrammarFileName, "for_update_of_part"); }
		return retval;

	}
	// $ANTLR end "for_update_of_part"


	// $ANTLR start "for_update_options"
	// PLSQLALLV1.g:9974:1: for_update_options returns [Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails updateOptionsLinks] : ( skip_key locked_key | nowait_key | wait_key e= expression ) ;
	[GrammarRule("for_update_options")]
	private PLSQLALLV1Parser.for_update_options_return for_update_options()
	{
		// Parses exactly one locking option: SKIP LOCKED, NOWAIT, or WAIT followed by an
		// expression. Unlike the optional call site in the FOR UPDATE rule, any other starting
		// token here is a recognition error.
		EnterRule("for_update_options", 759);
		TraceIn("for_update_options", 759);
		PLSQLALLV1Parser.for_update_options_return retval = new PLSQLALLV1Parser.for_update_options_return(this);
		retval.Start = input.LT(1);
		PLSQLALLV1Parser.expression_return e = default(PLSQLALLV1Parser.expression_return);


			// The options result starts empty, and only the WAIT branch replaces it.
			retval.updateOptionsLinks = new Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails();

		try { DebugEnterRule(GrammarFileName, "for_update_options");
		DebugLocation(9980, 3);
		try
		{
			// PLSQLALLV1.g:9981:3: ( ( skip_key locked_key | nowait_key | wait_key e= expression ) )
			DebugEnterAlt(1);
			// PLSQLALLV1.g:9981:5: ( skip_key locked_key | nowait_key | wait_key e= expression )
			{
			DebugLocation(9981, 5);
			// PLSQLALLV1.g:9981:5: ( skip_key locked_key | nowait_key | wait_key e= expression )
			int alt446 = 3;
			try { DebugEnterSubRule(446);
			try
			{
				int LA446_0 = input.LA(1);

				// Both SKIP and WAIT are identifier tokens, so the text of the first token decides
				// the branch after the second token has been inspected.
				if ((LA446_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "skip")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "wait"))))
				{
					int LA446_1 = input.LA(2);

					if ((LA446_1 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "skip")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "wait"))))
					{
						int LA446_3 = input.LA(3);

						// With two identifiers in a row, the first word decides. "skip" selects
						// SKIP LOCKED and "wait" selects WAIT with an identifier expression, such
						// as a variable name.
						if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "skip")))
						{
							alt446 = 1;
						}
						else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "wait")))
						{
							alt446 = 3;
						}
						else
						{
							if (state.backtracking > 0) {state.failed = true; return retval;}
							NoViableAltException nvae = new NoViableAltException("", 1633, 3, input);
							DebugRecognitionException(nvae);
							throw nvae;
						}
					}
					else if ((LA446_1 == 6 || LA446_1 == 12 || LA446_1 == 16 || LA446_1 == 18 || LA446_1 == 20 || LA446_1 == 24 || LA446_1 == 33 || LA446_1 == 45 || LA446_1 == LEFT_PAREN || LA446_1 == 55 || LA446_1 == 59 || LA446_1 == 67 || (LA446_1 >= PLSQL_NON_RESERVED_PIVOT && LA446_1 <= PLSQL_NON_RESERVED_UNPIVOT) || LA446_1 == 79 || LA446_1 == 81 || LA446_1 == 93 || LA446_1 == 104 || LA446_1 == 135 || LA446_1 == 138 || LA446_1 == 144 || (LA446_1 >= SQL92_RESERVED_CURRENT && LA446_1 <= SQL92_RESERVED_DATE) || (LA446_1 >= SQL92_RESERVED_DEFAULT && LA446_1 <= SQL92_RESERVED_DELETE) || LA446_1 == SQL92_RESERVED_DISTINCT || (LA446_1 >= SQL92_RESERVED_END && LA446_1 <= SQL92_RESERVED_FETCH) || (LA446_1 >= SQL92_RESERVED_NOT && LA446_1 <= SQL92_RESERVED_NULL) || (LA446_1 >= SQL92_RESERVED_PRIOR && LA446_1 <= SQL92_RESERVED_PROCEDURE) || LA446_1 == 191 || LA446_1 == 196 || LA446_1 == 198 || LA446_1 == UNSIGNED_INTEGER) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "wait")))
					{
						alt446 = 3;
					}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return retval;}
						NoViableAltException nvae = new NoViableAltException("", 1633, 1, input);
						DebugRecognitionException(nvae);
						throw nvae;
					}
				}
				else if ((LA446_0 == PLSQL_RESERVED_NOWAIT))
				{
					// NOWAIT needs no further lookahead because it is its own token type.
					alt446 = 2;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 1633, 0, input);
					DebugRecognitionException(nvae);
					throw nvae;
				}
			}
			finally { DebugExitSubRule(446); }
			switch (alt446)
			{
			case 1:
				DebugEnterAlt(1);
				// PLSQLALLV1.g:9981:7: skip_key locked_key
				{
				DebugLocation(9981, 7);
				PushFollow(Follow._skip_key_in_for_update_options39763);
				skip_key();
				PopFollow();
				if (state.failed) return retval;
				DebugLocation(9981, 22);
				PushFollow(Follow._locked_key_in_for_update_options39765);
				locked_key();
				PopFollow();
				if (state.failed) return retval;

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// PLSQLALLV1.g:9982:7: nowait_key
				{
				DebugLocation(9982, 7);
				PushFollow(Follow._nowait_key_in_for_update_options39776);
				nowait_key();
				PopFollow();
				if (state.failed) return retval;

				}
				break;
			case 3:
				DebugEnterAlt(3);
				// PLSQLALLV1.g:9983:7: wait_key e= expression
				{
				DebugLocation(9983, 7);
				PushFollow(Follow._wait_key_in_for_update_options39787);
				wait_key();
				PopFollow();
				if (state.failed) return retval;
				DebugLocation(9983, 16);
				PushFollow(Follow._expression_in_for_update_options39793);
				e = expression();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 )
				{
					// Only WAIT carries links, namely the details of its timeout expression. The
					// other two branches leave the empty object in place.
					retval.updateOptionsLinks = (e != null ? ((PLSQLALLV1Parser.expression_return)e).expLinks : default(Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails));
				}

				}
				break;

			}
			} finally { DebugExitSubRule(446); }


			}

			retval.Stop = input.LT(-1);

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("for_update_options", 759);
			LeaveRule("for_update_options", 759);
		}
		DebugLocation(9986, 3);
		} finally { DebugExitRule(GrammarFileName, "for_update_options"); }
		return retval;

	}
	// $ANTLR end "for_update_options"


	// $ANTLR start "over_clause"
	// PLSQLALLV1.g:9995:1: over_clause returns [Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails expLinks] : over_key LEFT_PAREN (q= query_partition_clause )? (o= order_by_clause (w= windowing_clause )? )? RIGHT_PAREN ;
	[GrammarRule("over_clause")]
	private PLSQLALLV1Parser.over_clause_return over_clause()
	{
		// Parses OVER ( [PARTITION ...] [ORDER BY ... [ROWS|RANGE ...]] ). The partition links
		// seed expLinks, and the ORDER BY and windowing links are merged into them in that order.
		EnterRule("over_clause", 760);
		TraceIn("over_clause", 760);
		PLSQLALLV1Parser.over_clause_return retval = new PLSQLALLV1Parser.over_clause_return(this);
		retval.Start = input.LT(1);
		PLSQLALLV1Parser.query_partition_clause_return q = default(PLSQLALLV1Parser.query_partition_clause_return);

		PLSQLALLV1Parser.order_by_clause_return o = default(PLSQLALLV1Parser.order_by_clause_return);

		PLSQLALLV1Parser.windowing_clause_return w = default(PLSQLALLV1Parser.windowing_clause_return);


			// expLinks starts empty, so "OVER ()", with both optional parts absent, returns an
			// empty details object.
			retval.expLinks = new Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails();

		try { DebugEnterRule(GrammarFileName, "over_clause");
		DebugLocation(10002, 3);
		try
		{
			// PLSQLALLV1.g:10003:3: ( over_key LEFT_PAREN (q= query_partition_clause )? (o= order_by_clause (w= windowing_clause )? )? RIGHT_PAREN )
			DebugEnterAlt(1);
			// PLSQLALLV1.g:10003:5: over_key LEFT_PAREN (q= query_partition_clause )? (o= order_by_clause (w= windowing_clause )? )? RIGHT_PAREN
			{
			DebugLocation(10003, 5);
			PushFollow(Follow._over_key_in_over_clause39825);
			over_key();
			PopFollow();
			if (state.failed) return retval;
			DebugLocation(10004, 3);
			// The opening parenthesis is matched directly as a token rather than through a
			// sub-rule.
			Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_over_clause39835); if (state.failed) return retval;
			DebugLocation(10004, 15);
			// PLSQLALLV1.g:10004:15: (q= query_partition_clause )?
			int alt447 = 2;
			try { DebugEnterSubRule(447);
			try
			{
				int LA447_0 = input.LA(1);

				// PARTITION is an identifier, and the branch is chosen by comparing its text
				// without regard to case.
				if ((LA447_0 == REGULAR_ID))
				{
					if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition")))
					{
						alt447 = 1;
					}
				}
			}
			finally { DebugExitSubRule(447); }
			switch (alt447)
			{
			case 1:
				DebugEnterAlt(1);
				// PLSQLALLV1.g:0:0: q= query_partition_clause
				{
				DebugLocation(10004, 16);
				PushFollow(Follow._query_partition_clause_in_over_clause39854);
				q = query_partition_clause();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 )
				{
					// Assigning instead of merging is enough here because nothing has been
					// collected yet.
					retval.expLinks = (q != null ? ((PLSQLALLV1Parser.query_partition_clause_return)q).expLinks : default(Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails));
				}

				}
				break;

			}
			} finally { DebugExitSubRule(447); }

			DebugLocation(10005, 3);
			// (o= order_by_clause (w= windowing_clause )? )?
			int alt449 = 2;
			try { DebugEnterSubRule(449);
			try
			{
				int LA449_0 = input.LA(1);

				// ORDER is a reserved token. The ORDER BY rule earlier in this file parses the
				// clause, and its orderByLinks are reused here.
				if ((LA449_0 == SQL92_RESERVED_ORDER))
				{
					alt449 = 1;
				}
			}
			finally { DebugExitSubRule(449); }
			switch (alt449)
			{
			case 1:
				DebugEnterAlt(1);
				// o= order_by_clause (w= windowing_clause )?
				{
				DebugLocation(10005, 3);
				PushFollow(Follow._order_by_clause_in_over_clause39877);
				o = order_by_clause();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 )
				{
					// The ORDER BY links are merged into any partition links.
					MergePlSqlExpressionDetails(ref retval.expLinks, (o != null ? ((PLSQLALLV1Parser.order_by_clause_return)o).orderByLinks : default(Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails)));
				}
				DebugLocation(10006, 3);
				// PLSQLALLV1.g:10006:3: (w= windowing_clause )?
				int alt448 = 2;
				// The windowing part is checked only inside the ORDER BY branch. "OVER (ROWS ...)"
				// without ORDER BY therefore skips both optional parts, and the closing
				// parenthesis match then fails.
				try { DebugEnterSubRule(448);
				try
				{
					int LA448_0 = input.LA(1);

					if ((LA448_0 == REGULAR_ID))
					{
						// ROWS and RANGE are identifiers, recognised by their text.
						if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "rows")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "range")))
						{
							alt448 = 1;
						}
					}
				}
				finally { DebugExitSubRule(448); }
				switch (alt448)
				{
				case 1:
					DebugEnterAlt(1);
					// PLSQLALLV1.g:0:0: w= windowing_clause
					{
					DebugLocation(10006, 5);
					PushFollow(Follow._windowing_clause_in_over_clause39893);
					w = windowing_clause();
					PopFollow();
					if (state.failed) return retval;
					if ( state.backtracking == 0 )
					{
						MergePlSqlExpressionDetails(ref retval.expLinks, (w != null ? ((PLSQLALLV1Parser.windowing_clause_return)w).expLinks : default(Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails)));
					}

					}
					break;

				}
				} finally { DebugExitSubRule(448); }

				}
				break;

			}
			} finally { DebugExitSubRule(449); }

			DebugLocation(10007, 3);
			// The closing parenthesis is required after whichever optional parts were present.
			Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_over_clause39909); if (state.failed) return retval;

			}

			// Stop marks the closing parenthesis, the last token consumed, so the clause's span
			// covers the full parenthesised part.
			retval.Stop = input.LT(-1);

		}
		catch (RecognitionException re)
		{
			// An error anywhere in the clause is reported and recovered from here. The links
			// merged before the error are still returned.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("over_clause", 760);
			LeaveRule("over_clause", 760);
		}
		DebugLocation(10010, 3);
		} finally { DebugExitRule(GrammarFileName, "over_clause"); }
		return retval;

	}
	// $ANTLR end "over_clause"

	#endregion Rules
}
} // namespace 

#pragma warning restore 168, 219
#pragma warning restore 162
