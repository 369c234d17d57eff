/*
 * Parses the MODEL rules part of an Oracle query (the rule list, its optional RULES header,
 * ITERATE/UNTIL, and each cell assignment) and the PIVOT clause, and collects the column and
 * expression links each MODEL rule returns. Every MODEL rule method follows the same pattern: it
 * starts a fresh PlSqlExpressionDetails, calls its sub-rules in grammar order, and either takes a
 * child's links as its own result or merges them into the running result. model_rules_clause calls
 * model_rules_part and then model_rules_element for each rule. model_rules_element calls
 * cell_assignment, order_by_clause and expression. model_rules_part calls model_iterate_clause,
 * which in turn calls until_part. Link-building actions run only when state.backtracking is zero,
 * so a speculative parse consumes tokens but builds no links, and a failure during backtracking is
 * signalled through state.failed instead of an exception. pivot_clause only checks syntax and
 * returns nothing.
 */
using System.Text.RegularExpressions;
using System.Collections.Generic;
using Antlr.Runtime;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;

using IDictionary = System.Collections.IDictionary;
using Hashtable = System.Collections.Hashtable;

using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserManagerV2;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using Antlr.Runtime;


	 public partial class PLSQLALLV1Parser : BaseParser
	{


		// $ANTLR start "model_column"
		// src/main/antlr3/com/talmerex/commons/parsing/parser/PLSQLALLV1.g:4468:1: model_column returns [PlSqlExpressionDetails expLinks] : expression ( ( column_alias )=> column_alias )? ;
		[GrammarRule("model_column")]
		private PLSQLALLV1Parser.model_column_return model_column()
		{
			// EnterRule/TraceIn here are paired with TraceOut/LeaveRule in the outer finally, so
			// rule entry and exit stay balanced even when the rule returns early or throws.
			EnterRule("model_column", 806);
			TraceIn("model_column", 806);
			// The return object records the first lookahead token as Start. Stop is set only after
			// the rule body completes, so an early return on state.failed leaves Stop unset.
			PLSQLALLV1Parser.model_column_return retval = new PLSQLALLV1Parser.model_column_return(this);
			retval.Start = input.LT(1);
			PLSQLALLV1Parser.expression_return expression873 = default(PLSQLALLV1Parser.expression_return);

			PLSQLALLV1Parser.column_alias_return column_alias874 = default(PLSQLALLV1Parser.column_alias_return);



			// Starting with a new, empty details object means a caller that reads expLinks after a
			// failure or an early return gets an empty object, not null.
			retval.expLinks = new PlSqlExpressionDetails();
			try
			{
				DebugEnterRule(GrammarFileName, "model_column");
				DebugLocation(4468, 2);
				// The inner try only catches RecognitionException, so the error is reported and
				// the input is resynchronised here, and the caller still gets retval.
				try
				{
					// src/main/antlr3/com/talmerex/commons/parsing/parser/PLSQLALLV1.g:4469:2: ( expression ( ( column_alias )=> column_alias )? )
					DebugEnterAlt(1);
					// src/main/antlr3/com/talmerex/commons/parsing/parser/PLSQLALLV1.g:4469:4: expression ( ( column_alias )=> column_alias )?
					{
					DebugLocation(4469, 4);
					PushFollow(Follow._expression_in_model_column44677);
					expression873 = expression();
					PopFollow();
					// While backtracking, a failed sub-rule sets state.failed instead of throwing.
					// Returning at once stops the rest of the alternative from being tried on a
					// bad prefix.
					if (state.failed) return retval;
					// The action runs only outside speculation (backtracking == 0), so a
					// syntactic-predicate trial parse consumes tokens but builds no links.
					if ( state.backtracking == 0 ) {
					  // The expression's links become this rule's result outright and replace the
					  // empty object made above. If the child result is null, the result stays
					  // null.
					  retval.expLinks = (expression873 != null ? expression873.expLinks : default(PlSqlExpressionDetails));
					}
					DebugLocation(4471, 3);
					// alt317 starts at 2, which means "no alias". It becomes 1 only when the next
					// token can begin a column_alias.
					int alt317 = 2;
					try { DebugEnterSubRule(317);
					try
					{
						int LA317_0 = input.LA(1);

						// A single token of lookahead decides whether an alias follows: REGULAR_ID
						// and the listed keyword token types start one. Any other token ends the
						// rule after the expression.
						if ((LA317_0 == 16 || LA317_0 == 18 || LA317_0 == 24 || LA317_0 == 45 || LA317_0 == 59 || (LA317_0 >= PLSQL_NON_RESERVED_PIVOT && LA317_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA317_0 == 79 || LA317_0 == 81 || LA317_0 == REGULAR_ID || LA317_0 == 139 || (LA317_0 >= SQL92_RESERVED_CURRENT && LA317_0 <= SQL92_RESERVED_CURSOR) || LA317_0 == SQL92_RESERVED_DELETE || (LA317_0 >= SQL92_RESERVED_END && LA317_0 <= SQL92_RESERVED_FETCH) || LA317_0 == SQL92_RESERVED_PRIOR || LA317_0 == SQL92_RESERVED_TRUE))
						{
							alt317 = 1;
						}
					}
					finally { DebugExitSubRule(317); }

					switch (alt317)
					{
					case 1:
						DebugEnterAlt(1);
						// src/main/antlr3/com/talmerex/commons/parsing/parser/PLSQLALLV1.g:4471:4: ( column_alias )=> column_alias
						{
						DebugLocation(4471, 29);
						PushFollow(Follow._column_alias_in_model_column44688);
						column_alias874 = column_alias();
						PopFollow();
						if (state.failed) return retval;
						if ( state.backtracking == 0 ) {
						  // The alias's column link is attached to the links gathered from the
						  // expression. For example, in `sales * 2 AS total` the alias applies to
						  // the details returned for `sales * 2`.
						  SetColumnLinkAlias(retval.expLinks, (column_alias874 != null ? column_alias874.column : default));
						}

						}
						break;

					}
					} finally { DebugExitSubRule(317); }


					}

					// LT(-1) is the last token consumed, so Start..Stop spans exactly the text
					// this rule matched.
					retval.Stop = input.LT(-1);
				}
				catch (RecognitionException re)
				{
					// ReportError records the problem and Recover skips input to a
					// resynchronisation point. The method then returns the partly filled retval
					// instead of propagating the exception.
					ReportError(re);
					Recover(input,re);
				}
			}
			finally
			{
				// This finally runs on every exit path, including the early `return retval` on
				// state.failed.
				TraceOut("model_column", 806);
				LeaveRule("model_column", 806);
			}
			// This is a debug hook that marks the rule's end position before returning.
			DebugLocation(4471, 123);
		    return retval;

		}

		// $ANTLR start "model_rules_clause"
		// src/main/antlr3/com/talmerex/commons/parsing/parser/PLSQLALLV1.g:4472:1: model_rules_clause returns [PlSqlExpressionDetails expLinks] : ( model_rules_part )? LEFT_PAREN ( model_rules_element ( COMMA model_rules_element )* )? RIGHT_PAREN ;
		[GrammarRule("model_rules_clause")]
		private PLSQLALLV1Parser.model_rules_clause_return model_rules_clause()
		{
			// Parses an optional RULES header and then a parenthesised, comma-separated list of
			// rule elements, which may be empty. The header's links come first, and each element's
			// links are merged in afterwards.
			EnterRule("model_rules_clause", 807);
			TraceIn("model_rules_clause", 807);
			PLSQLALLV1Parser.model_rules_clause_return retval = new PLSQLALLV1Parser.model_rules_clause_return(this);
			retval.Start = input.LT(1);
			PLSQLALLV1Parser.model_rules_part_return model_rules_part875 = default(PLSQLALLV1Parser.model_rules_part_return);

			PLSQLALLV1Parser.model_rules_element_return model_rules_element876 = default(PLSQLALLV1Parser.model_rules_element_return);

			PLSQLALLV1Parser.model_rules_element_return model_rules_element877 = default(PLSQLALLV1Parser.model_rules_element_return);



			// This starts as an empty accumulator. It is either replaced by the RULES header's
			// links or left empty when there is no header.
			retval.expLinks = new PlSqlExpressionDetails();
			try
			{
				DebugEnterRule(GrammarFileName, "model_rules_clause");
				DebugLocation(4472, 2);
				try
				{
					// src/main/antlr3/com/talmerex/commons/parsing/parser/PLSQLALLV1.g:4473:2: ( ( model_rules_part )? LEFT_PAREN ( model_rules_element ( COMMA model_rules_element )* )? RIGHT_PAREN )
					DebugEnterAlt(1);
					// src/main/antlr3/com/talmerex/commons/parsing/parser/PLSQLALLV1.g:4473:4: ( model_rules_part )? LEFT_PAREN ( model_rules_element ( COMMA model_rules_element )* )? RIGHT_PAREN
					{
					DebugLocation(4473, 4);
					// alt319 stays 2, which skips the header, unless the next token is the RULES
					// word.
					int alt319 = 2;
					try { DebugEnterSubRule(319);
					try
					{
						int LA319_0 = input.LA(1);

						// RULES is not a reserved token: it arrives as REGULAR_ID and is
						// recognised by a case-insensitive text comparison. Any other identifier
						// leaves the header out.
						if ((LA319_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "rules")))
						{
							alt319 = 1;
						}
					}
					finally { DebugExitSubRule(319); }

					switch (alt319)
					{
					case 1:
						DebugEnterAlt(1);
						// src/main/antlr3/com/talmerex/commons/parsing/parser/PLSQLALLV1.g:4476:4: model_rules_part
						{
						DebugLocation(4476, 5);
						PushFollow(Follow._model_rules_part_in_model_rules_clause44725);
						model_rules_part875 = model_rules_part();
						PopFollow();
						if (state.failed) return retval;
						if ( state.backtracking == 0 ) {
						  // The header's links replace the accumulator instead of being merged.
						  // This is safe only because nothing has been collected yet at this
						  // point.
						  retval.expLinks = (model_rules_part875 != null ? model_rules_part875.expLinks : default(PlSqlExpressionDetails));
						}

						}
						break;

					}
					} finally { DebugExitSubRule(319); }

					DebugLocation(4478, 3);
					// The opening parenthesis is required whether or not the header was present. A
					// mismatch throws outside backtracking, or sets state.failed while
					// backtracking.
					Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_model_rules_clause44734); if (state.failed) return retval;
					DebugLocation(4480, 3);
					// alt321 stays 2 when the list is empty, as in `RULES ()`. The parser then
					// goes straight to RIGHT_PAREN and expLinks keeps only the header's links.
					int alt321 = 2;
					try { DebugEnterSubRule(321);
					try
					{
						int LA321_0 = input.LA(1);

						// The list is entered only if the next token can start a rule element.
						// That means UPDATE, an identifier such as UPSERT or a cell reference, or
						// one of the listed keyword and literal token types.
						if ((LA321_0 == 6 || LA321_0 == 12 || LA321_0 == 16 || LA321_0 == 18 || LA321_0 == 20 || LA321_0 == 24 || LA321_0 == 33 || LA321_0 == 45 || LA321_0 == 51 || LA321_0 == 55 || LA321_0 == 59 || LA321_0 == 67 || (LA321_0 >= PLSQL_NON_RESERVED_PIVOT && LA321_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA321_0 == 79 || LA321_0 == 81 || LA321_0 == 93 || LA321_0 == 104 || LA321_0 == 117 || LA321_0 == 135 || LA321_0 == 138 || LA321_0 == 144 || (LA321_0 >= SQL92_RESERVED_CURRENT && LA321_0 <= SQL92_RESERVED_DATE) || (LA321_0 >= SQL92_RESERVED_DEFAULT && LA321_0 <= SQL92_RESERVED_DELETE) || LA321_0 == SQL92_RESERVED_DISTINCT || (LA321_0 >= SQL92_RESERVED_END && LA321_0 <= SQL92_RESERVED_FETCH) || LA321_0 == SQL92_RESERVED_NULL || (LA321_0 >= SQL92_RESERVED_PRIOR && LA321_0 <= SQL92_RESERVED_PROCEDURE) || LA321_0 == 191 || LA321_0 == 196 || (LA321_0 >= SQL92_RESERVED_UNIQUE && LA321_0 <= SQL92_RESERVED_UPDATE) || LA321_0 == UNSIGNED_INTEGER))
						{
							alt321 = 1;
						}
					}
					finally { DebugExitSubRule(321); }

					switch (alt321)
					{
					case 1:
						DebugEnterAlt(1);
						// src/main/antlr3/com/talmerex/commons/parsing/parser/PLSQLALLV1.g:4481:4: model_rules_element ( COMMA model_rules_element )*
						{
						DebugLocation(4481, 4);
						PushFollow(Follow._model_rules_element_in_model_rules_clause44745);
						model_rules_element876 = model_rules_element();
						PopFollow();
						if (state.failed) return retval;
						if ( state.backtracking == 0 ) {
						  // The first element's links are merged into whatever the header
						  // produced. expLinks is passed by ref, so the merge helper may replace
						  // the reference as well as extend the object.
						  MergePlSqlExpressionDetails(ref retval.expLinks, (model_rules_element876 != null ? model_rules_element876.expLinks : default(PlSqlExpressionDetails)));
						}
						DebugLocation(4482, 4);
						try { DebugEnterSubRule(320);
						// The loop repeats while the next token is COMMA. Each pass consumes the
						// comma and one more element, so `a[1]=1, b[2]=2, c[3]=3` runs the body
						// twice after the first element.
						do
						{
							int alt320 = 2;
							try { DebugEnterDecision(320, decisionCanBacktrack[320]);
							int LA320_0 = input.LA(1);

							if ((LA320_0 == COMMA))
							{
								alt320 = 1;
							}


							} finally { DebugExitDecision(320); }
							switch ( alt320 )
							{
							case 1:
								DebugEnterAlt(1);
								// src/main/antlr3/com/talmerex/commons/parsing/parser/PLSQLALLV1.g:4483:11: COMMA model_rules_element
								{
								DebugLocation(4483, 11);
								Match(input,COMMA,Follow._COMMA_in_model_rules_clause44753); if (state.failed) return retval;
								DebugLocation(4484, 11);
								PushFollow(Follow._model_rules_element_in_model_rules_clause44759);
								model_rules_element877 = model_rules_element();
								PopFollow();
								if (state.failed) return retval;
								if ( state.backtracking == 0 ) {
								   // Each later element is merged the same way, so the final links
								   // are the union of the header links and the links of every
								   // element, in source order.
								   MergePlSqlExpressionDetails(ref retval.expLinks, (model_rules_element877 != null ? model_rules_element877.expLinks : default(PlSqlExpressionDetails))); 
								}

								}
								break;

							default:
								// Any token other than COMMA exits the loop via the label. A
								// trailing comma instead leads into model_rules_element and fails
								// there.
								goto loop320;
							}
						} while (true);

						loop320:
							;	// Stops C# compiler whinging that label 'loop320' has no statements
						} finally { DebugExitSubRule(320); }


						}
						break;

					}
					} finally { DebugExitSubRule(321); }

					DebugLocation(4487, 3);
					// The closing parenthesis is required. Without it, RIGHT_PAREN matching fails
					// and the rule either recovers or returns with state.failed.
					Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_model_rules_clause44769); if (state.failed) return retval;

					}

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
				TraceOut("model_rules_clause", 807);
				LeaveRule("model_rules_clause", 807);
			}
			DebugLocation(4487, 112);
		    return retval;

		}
		// $ANTLR end "model_rules_clause"

		// $ANTLR start "model_rules_part"
		// src/main/antlr3/com/talmerex/commons/parsing/parser/PLSQLALLV1.g:4488:1: model_rules_part returns [PlSqlExpressionDetails expLinks] : rules_key ( update_only_key | upsert_key ( all_key )? )? ( automatic_key | sequential_key ) order_key ( model_iterate_clause )? ;
		[GrammarRule("model_rules_part")]
		private PLSQLALLV1Parser.model_rules_part_return model_rules_part()
		{
			// Parses the RULES header: the keyword, an optional UPDATE or UPSERT [ALL] mode, an
			// optional AUTOMATIC or SEQUENTIAL ORDER, and an optional ITERATE clause. Only the
			// ITERATE clause yields links; the keywords contribute none.
			EnterRule("model_rules_part", 808);
			TraceIn("model_rules_part", 808);
			PLSQLALLV1Parser.model_rules_part_return retval = new PLSQLALLV1Parser.model_rules_part_return(this);
			retval.Start = input.LT(1);
			PLSQLALLV1Parser.model_iterate_clause_return model_iterate_clause878 = default(PLSQLALLV1Parser.model_iterate_clause_return);



			retval.expLinks = new PlSqlExpressionDetails();
			try
			{
				DebugEnterRule(GrammarFileName, "model_rules_part");
				DebugLocation(4488, 2);
				try
				{
					// src/main/antlr3/com/talmerex/commons/parsing/parser/PLSQLALLV1.g:4489:2: ( rules_key ( update_only_key | upsert_key ( all_key )? )? ( automatic_key | sequential_key ) order_key ( model_iterate_clause )? )
					DebugEnterAlt(1);
					// src/main/antlr3/com/talmerex/commons/parsing/parser/PLSQLALLV1.g:4489:4: rules_key ( update_only_key | upsert_key ( all_key )? )? ( automatic_key | sequential_key ) order_key ( model_iterate_clause )?
					{
					DebugLocation(4489, 4);
					PushFollow(Follow._rules_key_in_model_rules_part44797);
					// The keyword rules' return values are discarded, because they carry no links
					// and serve only to consume and check the tokens.
					rules_key();
					PopFollow();
					if (state.failed) return retval;
					DebugLocation(4490, 3);
					// alt324 has three outcomes: 1 is UPDATE, 2 is UPSERT, and 3 means no mode,
					// which is the default.
					int alt324 = 3;
					try { DebugEnterSubRule(324);
					try
					{
						int LA324_0 = input.LA(1);

						// The UPDATE token alone selects the update-only branch; update_only_key
						// is then responsible for consuming whatever follows it.
						if ((LA324_0 == SQL92_RESERVED_UPDATE))
						{
							alt324 = 1;
						}
						else if ((LA324_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sequential") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "iterate") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "upsert") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "automatic")))
						{
							int LA324_2 = input.LA(2);

							if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "upsert")))
							{
								alt324 = 2;
							}
						}
					}
					finally { DebugExitSubRule(324); }

					switch (alt324)
					{
					case 1:
						DebugEnterAlt(1);
						// src/main/antlr3/com/talmerex/commons/parsing/parser/PLSQLALLV1.g:4491:6: update_only_key
						{
						DebugLocation(4491, 6);
						PushFollow(Follow._update_only_key_in_model_rules_part44800);
						update_only_key();
						PopFollow();
						if (state.failed) return retval;

						}
						break;
					case 2:
						DebugEnterAlt(2);
						// src/main/antlr3/com/talmerex/commons/parsing/parser/PLSQLALLV1.g:4492:6: upsert_key ( all_key )?
						{
						DebugLocation(4492, 6);
						PushFollow(Follow._upsert_key_in_model_rules_part44802);
						upsert_key();
						PopFollow();
						if (state.failed) return retval;
						DebugLocation(4492, 17);
						int alt323 = 2;
						try { DebugEnterSubRule(323);
						try
						{
							int LA323_0 = input.LA(1);

							// ALL after UPSERT is optional and is recognised by its reserved token
							// type alone.
							if ((LA323_0 == SQL92_RESERVED_ALL))
							{
								alt323 = 1;
							}
						}
						finally { DebugExitSubRule(323); }

						switch (alt323)
						{
						case 1:
							DebugEnterAlt(1);
							// src/main/antlr3/com/talmerex/commons/parsing/parser/PLSQLALLV1.g:4493:10: all_key
							{
							DebugLocation(4493, 10);
							PushFollow(Follow._all_key_in_model_rules_part44804);
							all_key();
							PopFollow();
							if (state.failed) return retval;

							}
							break;

						}
						} finally { DebugExitSubRule(323); }


						}
						break;

					}
					} finally { DebugExitSubRule(324); }

					DebugLocation(4496, 3);
					int alt325 = 2;
					try { DebugEnterSubRule(325);
					try
					{
						int LA325_0 = input.LA(1);

						// The ordering option needs two tokens of lookahead. The first must be
						// SEQUENTIAL or AUTOMATIC, and the second must be the ORDER token.
						if ((LA325_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sequential") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "iterate") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "automatic")))
						{
							int LA325_1 = input.LA(2);

							// ITERATE passes the first test but not this one, so `RULES ITERATE
							// (5)` skips ordering and goes on to the ITERATE check below.
							if ((LA325_1 == SQL92_RESERVED_ORDER) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sequential") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "automatic")))
							{
								alt325 = 1;
							}
						}
					}
					finally { DebugExitSubRule(325); }

					switch (alt325)
					{
					case 1:
						DebugEnterAlt(1);
						// src/main/antlr3/com/talmerex/commons/parsing/parser/PLSQLALLV1.g:4497:4: ( automatic_key | sequential_key ) order_key
						{
						DebugLocation(4497, 4);
						// src/main/antlr3/com/talmerex/commons/parsing/parser/PLSQLALLV1.g:4497:6: ( automatic_key | sequential_key )
						int alt326 = 2;
						try { DebugEnterSubRule(326);
						try
						{
							int LA326_0 = input.LA(1);

							if ((LA326_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sequential") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "automatic")))
							{
								int LA326_1 = input.LA(2);

								// At this point the first token is known to be AUTOMATIC or
								// SEQUENTIAL, and its text alone picks which keyword rule consumes
								// it.
								if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "automatic")))
								{
									alt326 = 1;
								}
								else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sequential")))
								{
									alt326 = 2;
								}
								else 
								{
									// This branch cannot be reached after the checks above. If it
									// were, a speculative parse would just fail quietly, and a
									// normal parse would raise NoViableAltException.
									if (state.backtracking > 0) {state.failed = true; return retval;}
									NoViableAltException nvae_d326s1 =
										new NoViableAltException("", 1762, 1, input);

									DebugRecognitionException(nvae_d326s1);
									throw nvae_d326s1;
								}
							}
							else 
							{
								if (state.backtracking > 0) {state.failed = true; return retval;}
								NoViableAltException nvae_d326s0 =
									new NoViableAltException("", 1762, 0, input);

								DebugRecognitionException(nvae_d326s0);
								throw nvae_d326s0;
							}
						}
						finally { DebugExitSubRule(326); }

						switch (alt326)
						{
						case 1:
							DebugEnterAlt(1);
							// src/main/antlr3/com/talmerex/commons/parsing/parser/PLSQLALLV1.g:4497:8: automatic_key
							{
							DebugLocation(4497, 8);
							PushFollow(Follow._automatic_key_in_model_rules_part44811);
							automatic_key();
							PopFollow();
							if (state.failed) return retval;

							}
							break;
						case 2:
							DebugEnterAlt(2);
							// src/main/antlr3/com/talmerex/commons/parsing/parser/PLSQLALLV1.g:4497:24: sequential_key
							{
							DebugLocation(4497, 24);
							PushFollow(Follow._sequential_key_in_model_rules_part44813);
							sequential_key();
							PopFollow();
							if (state.failed) return retval;

							}
							break;

						}
						} finally { DebugExitSubRule(326); }

						DebugLocation(4497, 41);
						PushFollow(Follow._order_key_in_model_rules_part44816);
						// ORDER is consumed as part of the same group, so the ordering word and
						// ORDER always go together.
						order_key();
						PopFollow();
						if (state.failed) return retval;

						}
						break;

					}
					} finally { DebugExitSubRule(325); }

					DebugLocation(4499, 3);
					int alt327 = 2;
					try { DebugEnterSubRule(327);
					try
					{
						int LA327_0 = input.LA(1);

						// The ITERATE clause is entered only when the next identifier's text is
						// ITERATE, ignoring case.
						if ((LA327_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "iterate")))
						{
							alt327 = 1;
						}
					}
					finally { DebugExitSubRule(327); }

					switch (alt327)
					{
					case 1:
						DebugEnterAlt(1);
						// src/main/antlr3/com/talmerex/commons/parsing/parser/PLSQLALLV1.g:4500:4: model_iterate_clause
						{
						DebugLocation(4500, 5);
						PushFollow(Follow._model_iterate_clause_in_model_rules_part44832);
						model_iterate_clause878 = model_iterate_clause();
						PopFollow();
						if (state.failed) return retval;
						if ( state.backtracking == 0 ) {
						  // The ITERATE clause's links (its count expression plus any UNTIL
						  // condition) become the whole result of this header.
						  retval.expLinks = (model_iterate_clause878 != null ? model_iterate_clause878.expLinks : default(PlSqlExpressionDetails));
						}

						}
						break;

					}
					} finally { DebugExitSubRule(327); }


					}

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
				TraceOut("model_rules_part", 808);
				LeaveRule("model_rules_part", 808);
			}
			DebugLocation(4500, 84);
		    return retval;

		}
		// $ANTLR end "model_rules_part"

		// $ANTLR start "model_rules_element"
		// src/main/antlr3/com/talmerex/commons/parsing/parser/PLSQLALLV1.g:4501:1: model_rules_element returns [PlSqlExpressionDetails expLinks] : ( update_only_key | upsert_key ( all_key )? )? cell_assignment ( order_by_clause )? EQUALS_OP expression ;
		[GrammarRule("model_rules_element")]
		private PLSQLALLV1Parser.model_rules_element_return model_rules_element()
		{
			// Parses one MODEL rule: an optional UPDATE or UPSERT [ALL] prefix, the target cell,
			// an optional ORDER BY, `=`, and the value expression. The result combines the cell
			// links, then the ORDER BY links, then the expression links.
			EnterRule("model_rules_element", 809);
			TraceIn("model_rules_element", 809);
			PLSQLALLV1Parser.model_rules_element_return retval = new PLSQLALLV1Parser.model_rules_element_return(this);
			retval.Start = input.LT(1);
			PLSQLALLV1Parser.cell_assignment_return cell_assignment879 = default(PLSQLALLV1Parser.cell_assignment_return);

			PLSQLALLV1Parser.order_by_clause_return order_by_clause880 = default(PLSQLALLV1Parser.order_by_clause_return);

			PLSQLALLV1Parser.expression_return expression881 = default(PLSQLALLV1Parser.expression_return);



			retval.expLinks = new PlSqlExpressionDetails();
			try
			{
				DebugEnterRule(GrammarFileName, "model_rules_element");
				DebugLocation(4501, 2);
				try
				{
					// src/main/antlr3/com/talmerex/commons/parsing/parser/PLSQLALLV1.g:4502:2: ( ( update_only_key | upsert_key ( all_key )? )? cell_assignment ( order_by_clause )? EQUALS_OP expression )
					DebugEnterAlt(1);
					// src/main/antlr3/com/talmerex/commons/parsing/parser/PLSQLALLV1.g:4502:4: ( update_only_key | upsert_key ( all_key )? )? cell_assignment ( order_by_clause )? EQUALS_OP expression
					{
					DebugLocation(4502, 4);
					// alt330 defaults to 3, meaning no prefix, so a plain `s[1] = 0` goes straight
					// to the cell assignment.
					int alt330 = 3;
					try { DebugEnterSubRule(330);
					try
					{
						int LA330_0 = input.LA(1);

						if ((LA330_0 == SQL92_RESERVED_UPDATE))
						{
							alt330 = 1;
						}
						else if ((LA330_0 == REGULAR_ID))
						{
							// Any identifier can start either a prefix or a cell reference. Only
							// text equal to UPSERT, ignoring case, is taken as the prefix;
							// anything else is treated as the start of the cell.
							int LA330_2 = input.LA(2);

							if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "upsert")))
							{
								alt330 = 2;
							}
						}
					}
					finally { DebugExitSubRule(330); }

					switch (alt330)
					{
					case 1:
						DebugEnterAlt(1);
						// src/main/antlr3/com/talmerex/commons/parsing/parser/PLSQLALLV1.g:4503:6: update_only_key
						{
						DebugLocation(4503, 6);
						PushFollow(Follow._update_only_key_in_model_rules_element44865);
						update_only_key();
						PopFollow();
						if (state.failed) return retval;

						}
						break;
					case 2:
						DebugEnterAlt(2);
						// src/main/antlr3/com/talmerex/commons/parsing/parser/PLSQLALLV1.g:4504:6: upsert_key ( all_key )?
						{
						DebugLocation(4504, 6);
						PushFollow(Follow._upsert_key_in_model_rules_element44867);
						upsert_key();
						PopFollow();
						if (state.failed) return retval;
						DebugLocation(4505, 6);
						int alt329 = 2;
						try { DebugEnterSubRule(329);
						try
						{
							int LA329_0 = input.LA(1);

							if ((LA329_0 == SQL92_RESERVED_ALL))
							{
								int LA329_1 = input.LA(2);

								// ALL is consumed only if the syntactic-predicate fragment
								// succeeds. EvaluatePredicate runs that fragment speculatively and
								// rewinds the input, so the decision does not consume tokens.
								if ((EvaluatePredicate(synpred317_PLSQLALLV1_fragment)))
								{
									alt329 = 1;
								}
							}
						}
						finally { DebugExitSubRule(329); }

						switch (alt329)
						{
						case 1:
							DebugEnterAlt(1);
							// src/main/antlr3/com/talmerex/commons/parsing/parser/PLSQLALLV1.g:4505:8: ( all_key )
							{
							DebugLocation(4505, 8);
							// src/main/antlr3/com/talmerex/commons/parsing/parser/PLSQLALLV1.g:4505:8: ( all_key )
							DebugEnterAlt(1);
							// src/main/antlr3/com/talmerex/commons/parsing/parser/PLSQLALLV1.g:4505:9: all_key
							{
							DebugLocation(4505, 9);
							PushFollow(Follow._all_key_in_model_rules_element44875);
							all_key();
							PopFollow();
							if (state.failed) return retval;

							}


							}
							break;

						}
						} finally { DebugExitSubRule(329); }


						}
						break;

					}
					} finally { DebugExitSubRule(330); }

					DebugLocation(4518, 5);
					PushFollow(Follow._cell_assignment_in_model_rules_element44894);
					cell_assignment879 = cell_assignment();
					PopFollow();
					if (state.failed) return retval;
					if ( state.backtracking == 0 ) {
					  // The target cell's links form the base of the result and replace the empty
					  // starting object.
					  retval.expLinks = (cell_assignment879 != null ? cell_assignment879.expLinks : default(PlSqlExpressionDetails));
					}
					DebugLocation(4519, 3);
					int alt331 = 2;
					try { DebugEnterSubRule(331);
					try
					{
						int LA331_0 = input.LA(1);

						// The ORDER token after the cell starts an optional ORDER BY that fixes
						// the order in which cells are evaluated.
						if ((LA331_0 == SQL92_RESERVED_ORDER))
						{
							alt331 = 1;
						}
					}
					finally { DebugExitSubRule(331); }

					switch (alt331)
					{
					case 1:
						DebugEnterAlt(1);
						// src/main/antlr3/com/talmerex/commons/parsing/parser/PLSQLALLV1.g:4519:4: order_by_clause
						{
						DebugLocation(4519, 5);
						PushFollow(Follow._order_by_clause_in_model_rules_element44915);
						order_by_clause880 = order_by_clause();
						PopFollow();
						if (state.failed) return retval;
						if ( state.backtracking == 0 ) {
						  // order_by_clause reports its links as orderByLinks, not expLinks. These
						  // are merged after the cell links.
						  MergePlSqlExpressionDetails(ref retval.expLinks, (order_by_clause880 != null ? order_by_clause880.orderByLinks : default(PlSqlExpressionDetails)));
						}

						}
						break;

					}
					} finally { DebugExitSubRule(331); }

					DebugLocation(4521, 3);
					// The `=` between target and value is required. For example, in `s['a', 2001]
					// = s['a', 2000] * 1.1` the cell links come first and the right side follows
					// this match.
					Match(input,EQUALS_OP,Follow._EQUALS_OP_in_model_rules_element44933); if (state.failed) return retval;
					DebugLocation(4522, 3);
					PushFollow(Follow._expression_in_model_rules_element44939);
					expression881 = expression();
					PopFollow();
					if (state.failed) return retval;
					if ( state.backtracking == 0 ) {
					  // The value expression's links are merged last, so the result for the
					  // example holds the references from both sides of `=`.
					  MergePlSqlExpressionDetails(ref retval.expLinks, (expression881 != null ? expression881.expLinks : default(PlSqlExpressionDetails)));
					}

					}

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
				TraceOut("model_rules_element", 809);
				LeaveRule("model_rules_element", 809);
			}
			DebugLocation(4522, 80);
		    return retval;

		}
		// $ANTLR end "model_rules_element"

		// $ANTLR start "cell_assignment"
		// src/main/antlr3/com/talmerex/commons/parsing/parser/PLSQLALLV1.g:4523:1: cell_assignment returns [PlSqlExpressionDetails expLinks] : model_expression ;
		[GrammarRule("cell_assignment")]
		private PLSQLALLV1Parser.cell_assignment_return cell_assignment()
		{
			// Wraps model_expression and passes its links through unchanged as the target cell's
			// links.
			EnterRule("cell_assignment", 810);
			TraceIn("cell_assignment", 810);
			PLSQLALLV1Parser.cell_assignment_return retval = new PLSQLALLV1Parser.cell_assignment_return(this);
			retval.Start = input.LT(1);
			PLSQLALLV1Parser.model_expression_return model_expression882 = default(PLSQLALLV1Parser.model_expression_return);



			retval.expLinks = new PlSqlExpressionDetails();
			try
			{
				DebugEnterRule(GrammarFileName, "cell_assignment");
				DebugLocation(4523, 2);
				try
				{
					// src/main/antlr3/com/talmerex/commons/parsing/parser/PLSQLALLV1.g:4524:2: ( model_expression )
					DebugEnterAlt(1);
					// src/main/antlr3/com/talmerex/commons/parsing/parser/PLSQLALLV1.g:4524:4: model_expression
					{
					DebugLocation(4524, 4);
					PushFollow(Follow._model_expression_in_cell_assignment44974);
					model_expression882 = model_expression();
					PopFollow();
					if (state.failed) return retval;
					if ( state.backtracking == 0 ) {
					  // This is a plain pass-through: the cell's links are exactly those of the
					  // model expression, or null if that rule returned null.
					  retval.expLinks = (model_expression882 != null ? model_expression882.expLinks : default(PlSqlExpressionDetails));
					}

					}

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
				TraceOut("cell_assignment", 810);
				LeaveRule("cell_assignment", 810);
			}
			DebugLocation(4524, 108);
		    return retval;

		}
		// $ANTLR end "cell_assignment"

		// $ANTLR start "model_iterate_clause"
		// src/main/antlr3/com/talmerex/commons/parsing/parser/PLSQLALLV1.g:4525:1: model_iterate_clause returns [PlSqlExpressionDetails expLinks] : iterate_key LEFT_PAREN expression RIGHT_PAREN ( until_part )? ;
		[GrammarRule("model_iterate_clause")]
		private PLSQLALLV1Parser.model_iterate_clause_return model_iterate_clause()
		{
			// Parses `ITERATE ( expr ) [UNTIL cond]`. The result is the count expression's links,
			// with the UNTIL condition's links merged in when that part is present.
			EnterRule("model_iterate_clause", 811);
			TraceIn("model_iterate_clause", 811);
			PLSQLALLV1Parser.model_iterate_clause_return retval = new PLSQLALLV1Parser.model_iterate_clause_return(this);
			retval.Start = input.LT(1);
			PLSQLALLV1Parser.expression_return expression883 = default(PLSQLALLV1Parser.expression_return);

			PLSQLALLV1Parser.until_part_return until_part884 = default(PLSQLALLV1Parser.until_part_return);



			retval.expLinks = new PlSqlExpressionDetails();
			try
			{
				DebugEnterRule(GrammarFileName, "model_iterate_clause");
				DebugLocation(4525, 2);
				try
				{
					// src/main/antlr3/com/talmerex/commons/parsing/parser/PLSQLALLV1.g:4526:2: ( iterate_key LEFT_PAREN expression RIGHT_PAREN ( until_part )? )
					DebugEnterAlt(1);
					// src/main/antlr3/com/talmerex/commons/parsing/parser/PLSQLALLV1.g:4526:4: iterate_key LEFT_PAREN expression RIGHT_PAREN ( until_part )?
					{
					DebugLocation(4526, 4);
					PushFollow(Follow._iterate_key_in_model_iterate_clause45004);
					iterate_key();
					PopFollow();
					if (state.failed) return retval;
					DebugLocation(4527, 4);
					// The parentheses around the iteration count are required and are matched on
					// either side of the expression.
					Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_model_iterate_clause45013); if (state.failed) return retval;
					DebugLocation(4529, 4);
					PushFollow(Follow._expression_in_model_iterate_clause45027);
					expression883 = expression();
					PopFollow();
					if (state.failed) return retval;
					if ( state.backtracking == 0 ) {
					  // The count expression's links become the base result. For `ITERATE (10)`
					  // this may well be empty, while something like `ITERATE (n)` would
					  // contribute the reference to n.
					  retval.expLinks = (expression883 != null ? expression883.expLinks : default(PlSqlExpressionDetails));
					}
					DebugLocation(4530, 4);
					Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_model_iterate_clause45037); if (state.failed) return retval;
					DebugLocation(4531, 5);
					int alt332 = 2;
					try { DebugEnterSubRule(332);
					try
					{
						int LA332_0 = input.LA(1);

						// UNTIL arrives as REGULAR_ID, and its text decides whether the optional
						// stop condition follows.
						if ((LA332_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "until")))
						{
							alt332 = 1;
						}
					}
					finally { DebugExitSubRule(332); }

					switch (alt332)
					{
					case 1:
						DebugEnterAlt(1);
						// src/main/antlr3/com/talmerex/commons/parsing/parser/PLSQLALLV1.g:4532:5: until_part
						{
						DebugLocation(4532, 5);
						PushFollow(Follow._until_part_in_model_iterate_clause45050);
						until_part884 = until_part();
						PopFollow();
						if (state.failed) return retval;
						if ( state.backtracking == 0 ) {
						  // The stop condition's links are merged after the count's links, so both
						  // end up in the single value that model_rules_part takes over.
						  MergePlSqlExpressionDetails(ref retval.expLinks, (until_part884 != null ? until_part884.expLinks : default(PlSqlExpressionDetails)));
						}

						}
						break;

					}
					} finally { DebugExitSubRule(332); }


					}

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
				TraceOut("model_iterate_clause", 811);
				LeaveRule("model_iterate_clause", 811);
			}
			DebugLocation(4533, 63);
		    return retval;

		}
		// $ANTLR end "model_iterate_clause"

		// $ANTLR start "until_part"
		// src/main/antlr3/com/talmerex/commons/parsing/parser/PLSQLALLV1.g:4534:1: until_part returns [PlSqlExpressionDetails expLinks] : until_key expression ;
		[GrammarRule("until_part")]
		private PLSQLALLV1Parser.until_part_return until_part()
		{
			// Consumes the UNTIL keyword and one expression, and returns that expression's links
			// as its own.
			EnterRule("until_part", 812);
			TraceIn("until_part", 812);
			PLSQLALLV1Parser.until_part_return retval = new PLSQLALLV1Parser.until_part_return(this);
			retval.Start = input.LT(1);
			PLSQLALLV1Parser.expression_return expression885 = default(PLSQLALLV1Parser.expression_return);



			retval.expLinks = new PlSqlExpressionDetails();
			try
			{
				DebugEnterRule(GrammarFileName, "until_part");
				DebugLocation(4534, 2);
				try
				{
					// src/main/antlr3/com/talmerex/commons/parsing/parser/PLSQLALLV1.g:4535:2: ( until_key expression )
					DebugEnterAlt(1);
					// src/main/antlr3/com/talmerex/commons/parsing/parser/PLSQLALLV1.g:4535:4: until_key expression
					{
					DebugLocation(4535, 4);
					PushFollow(Follow._until_key_in_until_part45082);
					until_key();
					PopFollow();
					if (state.failed) return retval;
					DebugLocation(4536, 4);
					PushFollow(Follow._expression_in_until_part45089);
					expression885 = expression();
					PopFollow();
					if (state.failed) return retval;
					if ( state.backtracking == 0 ) {
					  // The keyword adds nothing, so the result is exactly the condition
					  // expression's links.
					  retval.expLinks = (expression885 != null ? expression885.expLinks : default(PlSqlExpressionDetails));
					}

					}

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
				TraceOut("until_part", 812);
				LeaveRule("until_part", 812);
			}
			DebugLocation(4537, 57);
		    return retval;

		}
		// $ANTLR end "until_part"


		// $ANTLR start "pivot_clause"
		// src/main/antlr3/com/talmerex/commons/parsing/parser/PLSQLALLV1.g:4538:1: pivot_clause : pivot_key ( xml_key )? LEFT_PAREN pivot_element ( COMMA pivot_element )* pivot_for_clause pivot_in_clause RIGHT_PAREN ;
		[GrammarRule("pivot_clause")]
		private void pivot_clause()
		{
			// Checks `PIVOT [XML] ( element {, element} FOR ... IN ... )` for syntax only. The
			// method returns void and gathers no links, so nothing inside a PIVOT reaches the link
			// results.
			EnterRule("pivot_clause", 813);
			TraceIn("pivot_clause", 813);
			try
			{
				DebugEnterRule(GrammarFileName, "pivot_clause");
				DebugLocation(4538, 3);
				try
				{
					// src/main/antlr3/com/talmerex/commons/parsing/parser/PLSQLALLV1.g:4539:3: ( pivot_key ( xml_key )? LEFT_PAREN pivot_element ( COMMA pivot_element )* pivot_for_clause pivot_in_clause RIGHT_PAREN )
					DebugEnterAlt(1);
					// src/main/antlr3/com/talmerex/commons/parsing/parser/PLSQLALLV1.g:4539:5: pivot_key ( xml_key )? LEFT_PAREN pivot_element ( COMMA pivot_element )* pivot_for_clause pivot_in_clause RIGHT_PAREN
					{
					DebugLocation(4539, 5);
					PushFollow(Follow._pivot_key_in_pivot_clause45118);
					pivot_key();
					PopFollow();
					// Because the method returns void, a failure during backtracking just exits;
					// the caller reads state.failed to tell that the parse failed.
					if (state.failed) return;
					DebugLocation(4540, 4);
					int alt334 = 2;
					try { DebugEnterSubRule(334);
					try
					{
						int LA334_0 = input.LA(1);

						// XML is an ordinary identifier recognised by its text, ignoring case. It
						// is optional and consumed only when it directly follows PIVOT.
						if ((LA334_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "xml")))
						{
							alt334 = 1;
						}
					}
					finally { DebugExitSubRule(334); }

					switch (alt334)
					{
					case 1:
						DebugEnterAlt(1);
						// src/main/antlr3/com/talmerex/commons/parsing/parser/PLSQLALLV1.g:4541:5: xml_key
						{
						DebugLocation(4541, 5);
						PushFollow(Follow._xml_key_in_pivot_clause45120);
						xml_key();
						PopFollow();
						if (state.failed) return;

						}
						break;

					}
					} finally { DebugExitSubRule(334); }

					DebugLocation(4543, 3);
					Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_pivot_clause45131); if (state.failed) return;
					DebugLocation(4544, 3);
					PushFollow(Follow._pivot_element_in_pivot_clause45145);
					// At least one pivot element is required before any comma, so an empty `PIVOT
					// ()` fails here.
					pivot_element();
					PopFollow();
					if (state.failed) return;
					DebugLocation(4545, 3);
					try { DebugEnterSubRule(335);
					// Further elements are read while each one is preceded by a comma. The loop
					// ends at the first token that is not a comma, which should be the start of
					// the FOR clause.
					do
					{
						int alt335 = 2;
						try { DebugEnterDecision(335, decisionCanBacktrack[335]);
						int LA335_0 = input.LA(1);

						if ((LA335_0 == COMMA))
						{
							alt335 = 1;
						}


						} finally { DebugExitDecision(335); }
						switch ( alt335 )
						{
						case 1:
							DebugEnterAlt(1);
							// src/main/antlr3/com/talmerex/commons/parsing/parser/PLSQLALLV1.g:4546:11: COMMA pivot_element
							{
							DebugLocation(4546, 11);
							Match(input,COMMA,Follow._COMMA_in_pivot_clause45148); if (state.failed) return;
							DebugLocation(4547, 11);
							PushFollow(Follow._pivot_element_in_pivot_clause45150);
							pivot_element();
							PopFollow();
							if (state.failed) return;

							}
							break;

						default:
							goto loop335;
						}
					} while (true);

					loop335:
						;	// Stops C# compiler whinging that label 'loop335' has no statements
					} finally { DebugExitSubRule(335); }

					DebugLocation(4551, 3);
					PushFollow(Follow._pivot_for_clause_in_pivot_clause45166);
					// The FOR clause must come before the IN clause, and both are required after
					// the element list.
					pivot_for_clause();
					PopFollow();
					if (state.failed) return;
					DebugLocation(4553, 3);
					PushFollow(Follow._pivot_in_clause_in_pivot_clause45180);
					pivot_in_clause();
					PopFollow();
					if (state.failed) return;
					DebugLocation(4555, 3);
					// The closing parenthesis ends the clause. As with the other matches, it
					// throws outside backtracking and sets state.failed while backtracking.
					Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_pivot_clause45192); if (state.failed) return;

					}

				}
				catch (RecognitionException re)
				{
					// Errors are reported and recovered from here, and the caller gets no
					// indication beyond the parser's error state.
					ReportError(re);
					Recover(input,re);
				}
			}
			finally
			{
				TraceOut("pivot_clause", 813);
				LeaveRule("pivot_clause", 813);
			}
	    	return;

		}
	}
}
