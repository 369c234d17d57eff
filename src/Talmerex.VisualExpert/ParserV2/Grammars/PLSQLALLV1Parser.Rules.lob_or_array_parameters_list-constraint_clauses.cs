/*
 * Recognises two pieces of Oracle table DDL: a repeating list of LOB or VARRAY storage parameter
 * groups, and one constraint clause that adds, modifies, renames or drops constraints. Each rule
 * picks its branch by peeking up to three tokens with LA. Keywords such as lob, varray or
 * constraint arrive as REGULAR_ID, so the rules also compare their text without regard to case.
 * Every sub-rule call is wrapped in PushFollow and state._fsp-- so the follow stack stays balanced
 * for error recovery, and is followed by a state.failed check because a failure while backtracking
 * returns instead of throwing. Only the add branch of constraint_clauses has a side effect: each
 * out-of-line constraint it parses goes to AddConstraintItemsToList with the caller's list.
 */
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars {
    public partial class PLSQLALLV1Parser : BaseParser
    {
        [Antlr.Runtime.GrammarRuleAttribute("lob_or_array_parameters_list")]
        	private void lob_or_array_parameters_list() {
        		// Matches zero or more groups, each either "LOB ( item ) ( params )" or "VARRAY
        		// item ( params )". The loop stops at the first token that fits neither, so an
        		// empty list consumes nothing and is not an error.
        		EnterRule("lob_or_array_parameters_list", SQL92_RESERVED_CASE);
        		try {
        			try {
        				while (true) {
        					// The value 2 means leave the loop. It becomes 1 only when the
        					// lookahead below commits to one more group.
        					int alt308 = 2;
        					int LA308_1 = ((Antlr.Runtime.IIntStream)input).LA(1);
        					// The first token must be a REGULAR_ID whose text is disable, varray,
        					// lob or enable. The inner tests never pick disable or enable, so
        					// those tokens still end the loop.
        					if (((LA308_1==REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"lob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"enable")))) {
        					    int LA308_30 = ((Antlr.Runtime.IIntStream)input).LA(2);

        					    // For varray followed by a plain identifier, a third token is
        					    // needed. "VARRAY col (" gives LA(3)=LEFT_PAREN and "VARRAY s.col"
        					    // gives LA(3)=PERIOD, so both continue. Any other third token ends
        					    // the list.
        					    if (((LA308_30==REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"enable")))) {
        					        int LA308_103 = ((Antlr.Runtime.IIntStream)input).LA(3);

        					        if (((LA308_103==LEFT_PAREN||LA308_103==PERIOD) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")))) {
        					            alt308 = 1;
        					        }
        					    }
        					    else if (((LA308_30==LEFT_PAREN) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"lob")))) {
        					        alt308 = 1;
        					    }
        					    else if (((LA308_30==DELIMITED_ID||LA308_30==INTRODUCER||(LA308_30>=PLSQL_NON_RESERVED_PIVOT && LA308_30<=PLSQL_NON_RESERVED_UNPIVOT)||LA308_30==PLSQL_RESERVED_LOCK||(LA308_30>=SQL92_RESERVED_CURRENT && LA308_30<=SQL92_RESERVED_CURSOR)||LA308_30==SQL92_RESERVED_DELETE||(LA308_30>=SQL92_RESERVED_EXCEPTION && LA308_30<=SQL92_RESERVED_FETCH)||LA308_30==SQL92_RESERVED_PRIOR||LA308_30==SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")))) {
        					        alt308 = 1;
        					    }
        					}
        					// Case 1 parses one group and continues the loop; alt308 == 2 falls
        					// through to the break below.
        					switch (alt308) {
        						case 1 :
        							// This repeats the lookahead to choose between the LOB form
        							// (1) and the VARRAY form (2). The outer decision only said
        							// that some group follows.
        							int alt307=2;
        							int LA307_1 = ((Antlr.Runtime.IIntStream)input).LA(1);

        							if (((LA307_1==REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"lob"))))) {
        							    int LA307_31 = ((Antlr.Runtime.IIntStream)input).LA(2);

        							    // LOB is accepted only when a left parenthesis comes next;
        							    // any varray-compatible name token selects the VARRAY
        							    // form.
        							    if (((LA307_31==LEFT_PAREN) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"lob")))) {
        							        alt307 = 1;
        							    }
        							    else if (((LA307_31==DELIMITED_ID||LA307_31==INTRODUCER||(LA307_31>=PLSQL_NON_RESERVED_PIVOT && LA307_31<=PLSQL_NON_RESERVED_UNPIVOT)||LA307_31==PLSQL_RESERVED_LOCK||LA307_31==REGULAR_ID||(LA307_31>=SQL92_RESERVED_CURRENT && LA307_31<=SQL92_RESERVED_CURSOR)||LA307_31==SQL92_RESERVED_DELETE||(LA307_31>=SQL92_RESERVED_EXCEPTION && LA307_31<=SQL92_RESERVED_FETCH)||LA307_31==SQL92_RESERVED_PRIOR||LA307_31==SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")))) {
        							        alt307 = 2;
        							    }
        							    else {
        							        // While backtracking, a mismatch is reported through
        							        // state.failed and a plain return, so the enclosing
        							        // speculative parse can try another alternative
        							        // without an exception.
        							        if ( state.backtracking > 0 ) {state.failed = true; return ;}
        							        NoViableAltException nvae_d308s1 =
        							            new NoViableAltException("", 308, 1, input);

        							        throw nvae_d308s1;
        							    }
        							}
        							else {
        							    if ( state.backtracking > 0 ) {state.failed = true; return ;}
        							    NoViableAltException nvae_d308s0 =
        							        new NoViableAltException("", 308, 0, input);

        							    throw nvae_d308s0;
        							}
        							switch (alt307) {
        								case 1:
        									{
        									// PushFollow records what may follow lob_key so that
        									// Recover can resynchronise. The state._fsp-- after
        									// the call pops that entry again.
        									PushFollow(Follow._lob_key_in_lob_or_array_parameters_list5545);
        									lob_key();
        									state._fsp--;
        									// This check is needed after every sub-rule, because a
        									// sub-rule that fails during backtracking returns
        									// normally and leaves only this flag set.
        									if (state.failed) return ;
        									Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_lob_or_array_parameters_list5548); if (state.failed) return ;
        									PushFollow(Follow._lob_item_name_in_lob_or_array_parameters_list5550);
        									lob_item_name();
        									state._fsp--;
        									if (state.failed) return ;
        									Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_lob_or_array_parameters_list5552); if (state.failed) return ;
        									}
        									break;
        								case 2:
        									{
        									// In the VARRAY form the item name follows directly,
        									// with no parentheses, unlike the LOB form.
        									PushFollow(Follow._varray_key_in_lob_or_array_parameters_list5556);
        									varray_key();
        									state._fsp--;
        									if (state.failed) return ;
        									PushFollow(Follow._varray_item_name_in_lob_or_array_parameters_list5558);
        									varray_item_name();
        									state._fsp--;
        									if (state.failed) return ;
        									}
        									break;
        							}

        							// Both forms share the same parenthesised lob_parameters tail.
        							Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_lob_or_array_parameters_list5562); if (state.failed) return ;
        							PushFollow(Follow._lob_parameters_in_lob_or_array_parameters_list5564);
        							lob_parameters();
        							state._fsp--;
        							if (state.failed) return ;
        							Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_lob_or_array_parameters_list5566); if (state.failed) return ;
        							// Restarts the while loop to look for another group.
        							continue;
        					}
        					// Reached only when the lookahead chose to stop, which ends the list.
        					break;
        				}
        			}
        			catch (RecognitionException re)
        			{
        			    // A recognition error is reported and the input is resynchronised. The
        			    // method then returns normally, keeping whatever groups were already
        			    // consumed.
        			    ReportError(re);
        			    Recover(input,re);
        			}
        		}
        		finally
        		{
        			// do for sure before leaving
        			LeaveRule("lob_or_array_parameters_list", SQL92_RESERVED_CASE);
        		}
        }
		// $ANTLR end "lob_or_array_parameters_list"


		[Antlr.Runtime.GrammarRuleAttribute("constraint_clauses")]
		private void constraint_clauses(System.Collections.Generic.List<Talmerex.VisualExpert.ParserV2.Model.VESqlServerItem> constraints) {
		// Parses exactly one clause. The caller owns the constraints list, and entries are added
		// only by the add branch and only outside backtracking. Modify, rename, drop and ref
		// constraints add nothing.
		EnterRule("constraint_clauses", SQL92_RESERVED_CHECK);
		// These hold the last out-of-line result of each form. Only its outOflineConstraint field
		// is read, and a null result passes null on.
		PLSQLALLV1Parser.out_of_line_constraint_return constraintInParens = null;
		PLSQLALLV1Parser.out_of_line_constraint_return constraintWithoutParens = null;
		try
		{
		try
		{
		int alt315 = 4;
		// dfa315 predicts the branch from the lookahead: 1 is add, 2 is modify, 3 is rename and 4
		// is drop, as the sub-rules called in each case show.
		alt315 = dfa315.Predict(input);
		switch (alt315)
		{
			case 1 :
				{
				PushFollow(Follow._add_key_in_constraint_clauses5582);
				add_key();
				state._fsp--;
				if (state.failed) return ;
				// After ADD, a left parenthesis selects the parenthesised list (1). A
				// constraint-starting keyword selects the bare form (2).
				int alt314 = 2;
				int LA314_1 = input.LA(1);

				if ((LA314_1 == LEFT_PAREN))
				{
				    alt314 = 1;
				}
				else if (((LA314_1 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"foreign") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"scope") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"ref") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"constraint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"primary"))))
				{
				    alt314 = 2;
				}
				else if ((LA314_1 == SQL92_RESERVED_CHECK || LA314_1 == SQL92_RESERVED_UNIQUE))
				{
				    alt314 = 2;
				}
				else
				{
				    if (state.backtracking > 0) {state.failed = true; return ;}
				    NoViableAltException nvae_d314s0 =
				        new NoViableAltException("", 314, 0, input);

				    throw nvae_d314s0;
				}
				switch (alt314)
				{
					case 1 :
						{
						Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_constraint_clauses5586); if (state.failed) return ;
						// This chooses between ordinary out-of-line constraints (1) and a ref
						// constraint (2), using the first two tokens inside the parenthesis.
						int alt311 = 2;
						int LA311_1 = input.LA(1);

						if (((LA311_1 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"foreign") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"scope") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"ref") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"constraint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"primary"))))
						{
						    int LA311_2 = input.LA(2);

						    if (((LA311_2 == INTRODUCER) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"constraint"))))
						    {
						        alt311 = 1;
						    }
						    else if (((LA311_2 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"foreign") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"constraint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"primary"))))
						    {
						        alt311 = 1;
						    }
						    else if (((LA311_2 == DELIMITED_ID || (LA311_2 >= PLSQL_NON_RESERVED_PIVOT && LA311_2 <= PLSQL_NON_RESERVED_UNPIVOT) || LA311_2 == PLSQL_RESERVED_LOCK || (LA311_2 >= SQL92_RESERVED_CURRENT && LA311_2 <= SQL92_RESERVED_CURSOR) || LA311_2 == SQL92_RESERVED_DELETE || (LA311_2 >= SQL92_RESERVED_EXCEPTION && LA311_2 <= SQL92_RESERVED_FETCH) || LA311_2 == SQL92_RESERVED_PRIOR || LA311_2 == SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"constraint"))))
						    {
						        alt311 = 1;
						    }
						    else if (LA311_2 == SQL92_RESERVED_FOR && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"scope")))
						    {
						        alt311 = 2;
						    }
						    else if (LA311_2 == LEFT_PAREN && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"ref")))
						    {
						        alt311 = 2;
						    }
						    else
						    {
						        // Any other second token after one of these keywords, such as "REF
						        // x", fits neither branch and is a syntax error outside
						        // backtracking.
						        if (state.backtracking > 0) {state.failed = true; return ;}
						        NoViableAltException nvae_d311s1 =
						            new NoViableAltException("", 311, 1, input);

						        throw nvae_d311s1;
						    }
						}
						else if (((LA311_1 == SQL92_RESERVED_CHECK || LA311_1 == SQL92_RESERVED_UNIQUE)))
						{
						    alt311 = 1;
						}
						else
						{
						    if (state.backtracking > 0) {state.failed = true; return ;}
						    NoViableAltException nvae_d311s0 =
						        new NoViableAltException("", 311, 0, input);

						    throw nvae_d311s0;
						}
						switch (alt311)
						{
							case 1 :
								{
								// cnt310 counts the parsed constraints. The loop needs at least
								// one, so "ADD ()" raises EarlyExitException, or sets state.failed
								// while backtracking.
								int cnt310 = 0;
								while (true)
								{
								    int alt310 = 2;
								    int LA310_1 = input.LA(1);

								    // Unlike the entry test, this loop test omits scope and ref,
								    // so a ref constraint after ordinary ones ends the list before
								    // the closing parenthesis.
								    if (((LA310_1 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"foreign") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"constraint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"primary")))))
								    {
								        alt310 = 1;
								    }
								    else if (((LA310_1 == SQL92_RESERVED_CHECK || LA310_1 == SQL92_RESERVED_UNIQUE)))
								    {
								        alt310 = 1;
								    }

								    if (alt310 != 1)
								    {
								        if (cnt310 >= 1)
								            break;

								        if (state.backtracking > 0) {state.failed = true; return ;}
								        EarlyExitException eee310 =
								            new EarlyExitException(310, input);
								        throw eee310;
								    }

								    PushFollow(Follow._out_of_line_constraint_in_constraint_clauses5594);
								    constraintInParens = out_of_line_constraint();
								    state._fsp--;
								    if (state.failed) return ;
								    // Items are appended only when not backtracking, so
								    // speculative parses never change the caller's list. Each
								    // constraint is added as soon as it is parsed, in source
								    // order.
								    if (state.backtracking == 0)
								    {AddConstraintItemsToList(constraints, constraintInParens != null ? constraintInParens.outOflineConstraint : null);}

								    cnt310++;
								}
								}
								break;
							case 2 :
								{
								// The ref constraint is recognised for syntax only; its result is
								// not added to the list.
								PushFollow(Follow._out_of_line_ref_constraint_in_constraint_clauses5601);
								out_of_line_ref_constraint();
								state._fsp--;
								if (state.failed) return ;
								}
								break;
						}

						// The closing parenthesis is required after either inner form.
						Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_constraint_clauses5604); if (state.failed) return ;
						}
						break;
					case 2 :
						{
						// The bare form repeats the parenthesised decision exactly, without the
						// surrounding parentheses.
						int alt313 = 2;
						int LA313_1 = input.LA(1);

						if (((LA313_1 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"foreign") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"scope") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"ref") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"constraint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"primary"))))
						{
						    int LA313_2 = input.LA(2);

						    if (((LA313_2 == INTRODUCER) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"constraint"))))
						    {
						        alt313 = 1;
						    }
						    else if (((LA313_2 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"foreign") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"constraint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"primary"))))
						    {
						        alt313 = 1;
						    }
						    else if (((LA313_2 == DELIMITED_ID || (LA313_2 >= PLSQL_NON_RESERVED_PIVOT && LA313_2 <= PLSQL_NON_RESERVED_UNPIVOT) || LA313_2 == PLSQL_RESERVED_LOCK || (LA313_2 >= SQL92_RESERVED_CURRENT && LA313_2 <= SQL92_RESERVED_CURSOR) || LA313_2 == SQL92_RESERVED_DELETE || (LA313_2 >= SQL92_RESERVED_EXCEPTION && LA313_2 <= SQL92_RESERVED_FETCH) || LA313_2 == SQL92_RESERVED_PRIOR || LA313_2 == SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"constraint"))))
						    {
						        alt313 = 1;
						    }
						    else if (LA313_2 == SQL92_RESERVED_FOR && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"scope")))
						    {
						        alt313 = 2;
						    }
						    else if (LA313_2 == LEFT_PAREN && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"ref")))
						    {
						        alt313 = 2;
						    }
						    else
						    {
						        if (state.backtracking > 0) {state.failed = true; return ;}
						        NoViableAltException nvae_d313s1 =
						            new NoViableAltException("", 313, 1, input);

						        throw nvae_d313s1;
						    }
						}
						else if (((LA313_1 == SQL92_RESERVED_CHECK || LA313_1 == SQL92_RESERVED_UNIQUE)))
						{
						    alt313 = 1;
						}
						else
						{
						    if (state.backtracking > 0) {state.failed = true; return ;}
						    NoViableAltException nvae_d313s0 =
						        new NoViableAltException("", 313, 0, input);

						    throw nvae_d313s0;
						}
						switch (alt313)
						{
							case 1 :
								{
								// As in the parenthesised form, at least one constraint must
								// follow ADD, or an EarlyExitException is raised.
								int cnt312 = 0;
								while (true)
								{
								    int alt312 = 2;
								    int LA312_1 = input.LA(1);

								    if (((LA312_1 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"foreign") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"constraint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"primary")))))
								    {
								        alt312 = 1;
								    }
								    else if (((LA312_1 == SQL92_RESERVED_CHECK || LA312_1 == SQL92_RESERVED_UNIQUE)))
								    {
								        alt312 = 1;
								    }

								    if (alt312 != 1)
								    {
								        if (cnt312 >= 1)
								            break;

								        if (state.backtracking > 0) {state.failed = true; return ;}
								        EarlyExitException eee312 =
								            new EarlyExitException(312, input);
								        throw eee312;
								    }

								    PushFollow(Follow._out_of_line_constraint_in_constraint_clauses5624);
								    constraintWithoutParens = out_of_line_constraint();
								    state._fsp--;
								    if (state.failed) return ;
								    // Bare constraints are collected the same way and only outside
								    // backtracking.
								    if (state.backtracking == 0)
								    {AddConstraintItemsToList(constraints, constraintWithoutParens != null ? constraintWithoutParens.outOflineConstraint : null);}

								    cnt312++;
								}
								}
								break;
							case 2 :
								{
								// A bare ref constraint is likewise parsed without adding
								// anything.
								PushFollow(Follow._out_of_line_ref_constraint_in_constraint_clauses5631);
								out_of_line_ref_constraint();
								state._fsp--;
								if (state.failed) return ;
								}
								break;
						}
						}
						break;
				}
				}
				break;
			case 2 :
				{
				// MODIFY is followed by its options; this is syntax only and leaves the list
				// unchanged.
				PushFollow(Follow._modify_key_in_constraint_clauses5641);
				modify_key();
				state._fsp--;
				if (state.failed) return ;
				PushFollow(Follow._modify_constraint_options_in_constraint_clauses5643);
				modify_constraint_options();
				state._fsp--;
				if (state.failed) return ;

				}
				break;
			case 3 :
				{
				// RENAME expects the fixed order CONSTRAINT old TO new. Each step checks
				// state.failed so that a partial match stops at once.
				PushFollow(Follow._rename_key_in_constraint_clauses5647);
				rename_key();
				state._fsp--;
				if (state.failed) return ;
				PushFollow(Follow._constraint_key_in_constraint_clauses5649);
				constraint_key();
				state._fsp--;
				if (state.failed) return ;
				PushFollow(Follow._old_name_in_constraint_clauses5651);
				old_name();
				state._fsp--;
				if (state.failed) return ;
				PushFollow(Follow._to_key_in_constraint_clauses5653);
				to_key();
				state._fsp--;
				if (state.failed) return ;
				PushFollow(Follow._new_name_in_constraint_clauses5655);
				new_name();
				state._fsp--;
				if (state.failed) return ;

				}
				break;
			case 4 :
				{
				// DROP is delegated whole to drop_constraint_clause, which adds nothing here.
				PushFollow(Follow._drop_constraint_clause_in_constraint_clauses5659);
				drop_constraint_clause();
				state._fsp--;
				if (state.failed) return ;

				}
				break;

		}
		}
		catch (RecognitionException re)
		{
		    // After recovery, constraints added before the error stay in the caller's list,
		    // because each one is appended as soon as it is parsed.
		    ReportError(re);
		    Recover(input,re);
		}
		}
		finally
		{
		// This runs in the finally block, so it also runs on every early return taken when
		// state.failed is set.
		LeaveRule("constraint_clauses", SQL92_RESERVED_CHECK);
		}
		}
		// $ANTLR end "constraint_clauses"


    }
}
