/*
 * Parses one entry of a table's column or constraint list and turns it into a SQLColumn model
 * item. inline_outline_constraints looks ahead up to five tokens to choose between two forms: a
 * column name followed by zero or more inline constraints, or a table-level (out-of-line)
 * constraint. inline_constraint reads an optional constraint name, one constraint body from
 * constraint_options and an optional state clause, and returns a list of constraint items. The
 * list is tagged with the scope ID that the column branch opens, so OpenScopeID must run before
 * the inline constraints are parsed and CloseScopeID after them. Model-building actions run only
 * when state.backtracking is zero, so speculative parses build nothing.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text.RegularExpressions;
using System.Collections;
using Antlr.Runtime;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.Grammars;


namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class PLSQLALLV1Parser : BaseParser
{

            /// <summary>
            /// $ANTLR start "inline_outline_constraints"<br />
            /// PLSQL_ALLV1Grammar.g:4336:1: inline_outline_constraints returns [SQLColumn inOutLineColumn] : ( column_name ( inline_constraint )* | out_of_line_constraint );
            /// </summary>
            /// <returns>inline_outline_constraints_return</returns>
            /// <exception cref="RecognitionException">if error was found and no recovery possible</exception>
            [GrammarRule("inline_outline_constraints")]
            private PLSQLALLV1Parser.inline_outline_constraints_return inline_outline_constraints() 
    {
        // Entry point for one column-or-constraint list entry. Every exit goes through the finally
        // block to LeaveRule, including early returns and caught recognition errors.
        EnterRule("inline_outline_constraints", 449);
    	PLSQLALLV1Parser.inline_outline_constraints_return retval = new PLSQLALLV1Parser.inline_outline_constraints_return(this);
        retval.Start = input.LT(1);
        ParserRuleReturnScope<IToken> column_name127 = default(ParserRuleReturnScope<IToken>);
        PLSQLALLV1Parser.inline_constraint_return inline_constraint128 = default(PLSQLALLV1Parser.inline_constraint_return);
        PLSQLALLV1Parser.out_of_line_constraint_return out_of_line_constraint129 = default(PLSQLALLV1Parser.out_of_line_constraint_return);


                // Collects the items from every inline constraint on the column; they are attached
                // to the column only once the whole constraint loop has finished.
                List<VESqlServerItem> constraintsList = new List<VESqlServerItem>();
                // Starts as a fresh SQLColumn so that callers still receive an object when no
                // action runs, for example during backtracking or after error recovery.
                retval.inOutLineColumn = new SQLColumn();
          
        try 
    	{
            // PLSQL_ALLV1Grammar.g:4343:5: ( column_name ( inline_constraint )* | out_of_line_constraint )
            int alt956 = 2;
            // Only an identifier in first position is ambiguous, because CONSTRAINT, PRIMARY and
            // FOREIGN arrive as REGULAR_ID and are told apart by their text. Other token types
            // settle the choice immediately.
            switch ( input.LA( 1 ) ) 
            {
            // These keyword token types are accepted as column names, so they go straight to the
            // column-with-inline-constraints branch without further lookahead.
            case 24:
            case 45:
            case PLSQL_NON_RESERVED_PIVOT:
            case PLSQL_NON_RESERVED_UNPIVOT:
            case 79:
            case PLSQL_RESERVED_LOCK:
            case 144:
            case SQL92_RESERVED_CURRENT:
            case SQL92_RESERVED_CURSOR:
            case SQL92_RESERVED_DELETE:
            case 158:
            case SQL92_RESERVED_EXCEPTION:
            case 160:
            case 161:
            case SQL92_RESERVED_FETCH:
            case SQL92_RESERVED_PRIOR:
            case 184:
            case 191:
            case SQL92_RESERVED_TRUE:
            	{
                alt956 = 1;
                }
                break;
            // An identifier may be a column name or a constraint keyword, so the following tokens
            // decide the branch.
            case REGULAR_ID:
            	{
                // Token type of the second token. For "x NOT NULL" it falls in the NOT..NULL
                // range, so the column branch is chosen.
                int LA956_7 = input.LA(2);

                // A second token that can only follow a column name selects alternative 1.
                // Examples are a closing parenthesis (a bare last column) or the start of NOT,
                // NULL, UNIQUE or CHECK.
                if ( (LA956_7 == 21 || LA956_7 == RIGHT_PAREN || LA956_7 == 66 || LA956_7 == SQL92_RESERVED_CHECK || (LA956_7 >= SQL92_RESERVED_NOT && LA956_7 <= SQL92_RESERVED_NULL) || LA956_7 == SQL92_RESERVED_UNIQUE) )
                {
                    alt956 = 1;
                }
                else if ( (LA956_7 == REGULAR_ID) )
                {
                    // Two identifiers in a row are still ambiguous, so the third token is examined
                    // next.
                    int LA956_18 = input.LA(3);

                    // A third token from the keyword-as-name set selects the column branch without
                    // any text check.
                    if ( (LA956_18 == 24 || LA956_18 == 45 || (LA956_18 >= PLSQL_NON_RESERVED_PIVOT && LA956_18 <= PLSQL_NON_RESERVED_UNPIVOT) || LA956_18 == PLSQL_RESERVED_LOCK || (LA956_18 >= SQL92_RESERVED_CURRENT && LA956_18 <= SQL92_RESERVED_CURSOR) || LA956_18 == SQL92_RESERVED_DELETE || (LA956_18 >= SQL92_RESERVED_EXCEPTION && LA956_18 <= SQL92_RESERVED_FETCH) || LA956_18 == SQL92_RESERVED_PRIOR || LA956_18 == SQL92_RESERVED_TRUE) )
                    {
                        alt956 = 1;
                    }
                    else if ( (LA956_18 == REGULAR_ID) )
                    {
                        // Three identifiers in a row need a fourth token to decide the branch.
                        int LA956_34 = input.LA(4);

                        if ( (LA956_34 == 9 || LA956_34 == 21 || LA956_34 == RIGHT_PAREN || LA956_34 == LEFT_PAREN || LA956_34 == 66 || LA956_34 == PLSQL_NON_RESERVED_USING || LA956_34 == SQL92_RESERVED_CHECK || (LA956_34 >= SQL92_RESERVED_NOT && LA956_34 <= SQL92_RESERVED_NULL) || LA956_34 == SQL92_RESERVED_ON || LA956_34 == SQL92_RESERVED_UNIQUE) )
                        {
                            alt956 = 1;
                        }
                        else if ( (LA956_34 == REGULAR_ID) )
                        {
                            // Four identifiers in a row: the fifth token decides.
                            int LA956_99 = input.LA(5);

                            // Most fifth tokens, including another identifier, NOT, NULL, UNIQUE,
                            // CHECK or a closing parenthesis, keep this entry a column definition.
                            if ( (LA956_99 == 21 || LA956_99 == 24 || LA956_99 == 45 || (LA956_99 >= PLSQL_NON_RESERVED_PIVOT && LA956_99 <= PLSQL_NON_RESERVED_USING) || LA956_99 == PLSQL_RESERVED_LOCK || LA956_99 == REGULAR_ID || LA956_99 == RIGHT_PAREN || LA956_99 == SQL92_RESERVED_CHECK || (LA956_99 >= SQL92_RESERVED_CURRENT && LA956_99 <= SQL92_RESERVED_CURSOR) || LA956_99 == SQL92_RESERVED_DELETE || (LA956_99 >= SQL92_RESERVED_EXCEPTION && LA956_99 <= SQL92_RESERVED_FETCH) || LA956_99 == SQL92_RESERVED_INTO || (LA956_99 >= SQL92_RESERVED_NOT && LA956_99 <= SQL92_RESERVED_NULL) || LA956_99 == SQL92_RESERVED_PRIOR || LA956_99 == SQL92_RESERVED_TRUE || LA956_99 == SQL92_RESERVED_UNIQUE) )
                            {
                                alt956 = 1;
                            }
                            else if ( (LA956_99 == LEFT_PAREN) && ((true==(input.LT(1).getText().equalsIgnoreCase("constraint")))))
                            {
                                alt956 = 2;
                            }
                            else 
                            {
                                // While backtracking, a dead end sets state.failed and returns
                                // instead of throwing, so the enclosing speculative parse can try
                                // another path.
                                if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                                NoViableAltException nvae = new NoViableAltException("", 956, 8, input);

                                throw nvae;
                            }
                        }
                        else 
                        {
                            if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                            NoViableAltException nvae = new NoViableAltException("", 956, 6, input);

                            throw nvae;
                        }
                    }
                    else if ( (LA956_18 == 9 || LA956_18 == 66 || LA956_18 == SQL92_RESERVED_CHECK || LA956_18 == SQL92_RESERVED_UNIQUE) && ((true==(input.LT(1).getText().equalsIgnoreCase("constraint")))))
                    {
                        // Trace "CONSTRAINT c UNIQUE": the first and second tokens are REGULAR_ID
                        // and the third is UNIQUE, and the first token's text is constraint, so
                        // the entry is parsed as a table-level constraint.
                        alt956 = 2;
                    }
                    else if ( (LA956_18 == LEFT_PAREN) && ((true==(input.LT(1).getText().equalsIgnoreCase("foreign"))||true==(input.LT(1).getText().equalsIgnoreCase("primary")))))
                    {
                        // A first word of FOREIGN or PRIMARY, then any identifier, then an opening
                        // parenthesis marks an unnamed table-level key constraint.
                        alt956 = 2;
                    }
                    else 
                    {
                        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                        NoViableAltException nvae = new NoViableAltException("", 956, 4, input);

                        throw nvae;
                    }
                }
                else if ( (LA956_7 == 24 || LA956_7 == 45 || (LA956_7 >= PLSQL_NON_RESERVED_PIVOT && LA956_7 <= PLSQL_NON_RESERVED_UNPIVOT) || LA956_7 == PLSQL_RESERVED_LOCK || (LA956_7 >= SQL92_RESERVED_CURRENT && LA956_7 <= SQL92_RESERVED_CURSOR) || LA956_7 == SQL92_RESERVED_DELETE || (LA956_7 >= SQL92_RESERVED_EXCEPTION && LA956_7 <= SQL92_RESERVED_FETCH) || LA956_7 == SQL92_RESERVED_PRIOR || LA956_7 == SQL92_RESERVED_TRUE) && ((true==(input.LT(1).getText().equalsIgnoreCase("constraint")))))
                {
                    // A CONSTRAINT keyword whose name is one of the keyword-as-name tokens is also
                    // a table-level constraint.
                    alt956 = 2;
                }
                else 
                {
                    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                    NoViableAltException nvae = new NoViableAltException("", 956, 2, input);

                    throw nvae;
                }
                }
                break;
            // A leading CHECK or UNIQUE can only begin an unnamed table-level constraint.
            case SQL92_RESERVED_CHECK:
            case SQL92_RESERVED_UNIQUE:
            	{
                alt956 = 2;
                }
                break;
            	default:
            	    // No alternative fits the first token. This fails quietly under backtracking;
            	    // otherwise it throws, and the catch below reports the error and recovers.
            	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
            	    NoViableAltException nvae_d956s0 =
            	        new NoViableAltException("", 956, 0, input);

            	    throw nvae_d956s0;
            }

            // From here on the alternative is fixed; only the chosen branch consumes tokens.
            switch (alt956) 
            {
                case 1 :
                    // PLSQL_ALLV1Grammar.g:4343:7: column_name ( inline_constraint )*
                    {
                    	DebugLocation(4343, 7);
                    	// PushFollow and PopFollow bracket each sub-rule call so that error
                    	// recovery knows which tokens may follow it.
                    	PushFollow(Follow._column_name_in_inline_outline_constraints18504);
                    	column_name127 = column_name();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	// Opens a scope named after the column text, which inline_constraint reads
                    	// through GetScopeID to tag each named constraint. The column item from
                    	// CreateSQLColumn replaces the placeholder created at the top.
                    	if ( (state.backtracking == 0) )
                    	{
                    	  OpenScopeID((column_name127!=null?input.ToString(column_name127.Start,column_name127.Stop):default(string)));
                    	      retval.inOutLineColumn = CreateSQLColumn(column_name127); 
                    	}
                    	DebugLocation(4344, 5);
                    	// PLSQL_ALLV1Grammar.g:4345:13: ( inline_constraint )*
                    	while (true)
                    	{
                    	    // Loops while the next token can start an inline constraint; any other
                    	    // token ends the column entry.
                    	    int alt955 = 2;
                    	    try 
                    	    {
                    	    	DebugEnterDecision(955, decisionCanBacktrack[955]);
                    	    	int LA955_1 = input.LA(1);

                    	    	// REFERENCES, CONSTRAINT and PRIMARY are identifiers, so the loop
                    	    	// continues only if the token's text matches one of them
                    	    	// case-insensitively.
                    	    	if ( (LA955_1 == REGULAR_ID) && (((true==(input.LT(1).getText().equalsIgnoreCase("references"))||true==(input.LT(1).getText().equalsIgnoreCase("constraint"))))||true==(input.LT(1).getText().equalsIgnoreCase("primary"))))
                    	    	{
                    	    	    alt955 = 1;
                    	    	}
                    	    	else if ( (LA955_1 == SQL92_RESERVED_CHECK || (LA955_1 >= SQL92_RESERVED_NOT && LA955_1 <= SQL92_RESERVED_NULL) || LA955_1 == SQL92_RESERVED_UNIQUE) )
                    	    	{
                    	    	    // CHECK, UNIQUE, and NOT or NULL (by token-type range) also
                    	    	    // start another inline constraint.
                    	    	    alt955 = 1;
                    	    	}

                    	    }
                    	    finally 
                    	    {
                    	    	DebugExitDecision(955);
                    	    }

                    	    // A comma, closing parenthesis or any other token leaves the loop. A
                    	    // column with no constraints therefore gives an empty constraintsList.
                    	    if ( alt955 != 1 )
                    	    {
                    	        break;
                    	    }

                    	    // PLSQL_ALLV1Grammar.g:4345:15: inline_constraint
                    	    DebugLocation(4345, 15);
                    	    PushFollow(Follow._inline_constraint_in_inline_outline_constraints18516);
                    	    // Each call consumes one constraint, including any trailing state
                    	    // clause, and returns its own item list.
                    	    inline_constraint128 = inline_constraint();
                    	    PopFollow();
                    	    if (state.failed) return retval;
                    	    if ( (state.backtracking == 0) )
                    	    {
                    	      // Appends this constraint's items to the running list. The result
                    	      // can be null when inline_constraint returned nothing, which is
                    	      // passed on as is.
                    	      AddConstraintItemsToList(constraintsList, (inline_constraint128!=null?inline_constraint128.inlineConstraints:default(List<VESqlServerItem>)));
                    	    }
                    	}

                    	DebugLocation(4348, 7);
                    	if ( (state.backtracking == 0) )
                    	{
                    	  // The scope is closed before the collected constraints are attached, so
                    	  // it covers exactly the inline constraints of this one column.
                    	  CloseScopeID();
                    	      	  AddConstraintsToSQLColumn(retval.inOutLineColumn, constraintsList);
                    	}

                    }
                    break;
                case 2 :
                    // PLSQL_ALLV1Grammar.g:4353:7: out_of_line_constraint
                    {
                    	DebugLocation(4353, 7);
                    	PushFollow(Follow._out_of_line_constraint_in_inline_outline_constraints18535);
                    	out_of_line_constraint129 = out_of_line_constraint();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking == 0) )
                    	{
                    	  // A table-level constraint still yields a SQLColumn, built by
                    	  // CreateSQLColumnForOutlineConstraints from the single constraint item
                    	  // that out_of_line_constraint returns.
                    	  retval.inOutLineColumn = CreateSQLColumnForOutlineConstraints((out_of_line_constraint129!=null?out_of_line_constraint129.outOflineConstraint:default)); 
                    	}

                    }
                    break;

            }
            // Stop records the last consumed token. It is set only on the normal path, not after a
            // caught error.
            retval.Stop = input.LT(-1);

        }
    	catch (RecognitionException e) 
    	{
    		// The error is reported and the parser resynchronises, then retval is returned with
    		// whatever was built before the error.
    		ReportError(e);
    		Recover(input, e);
        }
        finally 
    	{
            LeaveRule("inline_outline_constraints", 449);
    	}
        return retval;
    }


            /// <summary>
            /// $ANTLR start "inline_constraint"<br />
            /// PLSQL_ALLV1Grammar.g:4355:1: inline_constraint returns [IList<VESqlServerItem> inlineConstraints] : ( ( constraint_key constraint_name )? constraint_options ( constraint_state )? );
            /// </summary>
            /// <returns>inline_constraint_return</returns>
            /// <exception cref="RecognitionException">if error was found and no recovery possible</exception>
            [GrammarRule("inline_constraint")]
            private PLSQLALLV1Parser.inline_constraint_return inline_constraint() 
    {
        // Parses one inline constraint and returns a list holding the item that AddItemToList
        // receives once per call.
        EnterRule("inline_constraint", 450);
    	PLSQLALLV1Parser.inline_constraint_return retval = new PLSQLALLV1Parser.inline_constraint_return(this);
        retval.Start = input.LT(1);
        ParserRuleReturnScope<IToken> constraint_name131 = default(ParserRuleReturnScope<IToken>);
        PLSQLALLV1Parser.constraint_options_return constraint_options132 = default(PLSQLALLV1Parser.constraint_options_return);


                // Always a new list, so callers receive a non-null list even when parsing fails
                // before anything is added.
                retval.inlineConstraints = new List<VESqlServerItem>();
                // Stays null for an unnamed constraint, such as a bare NOT NULL. It is then filled
                // by UpdateConstraintItem from the constraint body.
                VESqlServerItem currenstConstraintsItem = null;
          
        try 
    	{
            // PLSQL_ALLV1Grammar.g:4359:5: ( ( constraint_key constraint_name )? constraint_options ( constraint_state )? )
            // PLSQL_ALLV1Grammar.g:4359:7: ( constraint_key constraint_name )? constraint_options ( constraint_state )?
            {
            	DebugLocation(4359, 7);
            	// PLSQL_ALLV1Grammar.g:4359:7: ( constraint_key constraint_name )?
            	int alt957 = 2;
            	try 
            	{
            		DebugEnterSubRule(957);
            		try 
            		{
            			// dfa957 predicts whether an optional constraint keyword and name come
            			// first. A NoViableAltException is passed to the debug hook and rethrown
            			// to the catch below.
            			alt957 = dfa957.Predict(input);
            		}
            		catch (NoViableAltException nvae) 
            		{
            			DebugRecognitionException(nvae);
            		    throw;
            		}
            		switch (alt957) 
            		{
            		    case 1 :
            		        // PLSQL_ALLV1Grammar.g:4359:9: constraint_key constraint_name
            		        {
            		        	DebugLocation(4359, 9);
            		        	PushFollow(Follow._constraint_key_in_inline_constraint18555);
            		        	constraint_key();
            		        	PopFollow();
            		        	if (state.failed) return retval;
            		        	DebugLocation(4359, 24);
            		        	PushFollow(Follow._constraint_name_in_inline_constraint18561);
            		        	constraint_name131 = constraint_name();
            		        	PopFollow();
            		        	if (state.failed) return retval;
            		        	if ( (state.backtracking == 0) )
            		        	{
            		        	   	  // The constraint item is tied to the scope that
            		        	   	  // inline_outline_constraints opened for the current column.
            		        	   	  string scope = GetScopeID();
            		        	      		  currenstConstraintsItem = CreateConstriantItem(constraint_name131, scope);
            		        	}

            		        }
            		        break;

            		}
            	}
            	finally 
            	{
            		DebugExitSubRule(957);
            	}

            	DebugLocation(4366, 6);
            	PushFollow(Follow._constraint_options_in_inline_constraint18572);
            	// The constraint body is required and is parsed whether or not a name came before
            	// it.
            	constraint_options132 = constraint_options();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( (state.backtracking == 0) )
            	{
            	    	   	// Merges the named item, if any, with the body item from
            	    	   	// constraint_options. For "CONSTRAINT c NOT NULL" the name c and the
            	    	   	// NOT NULL option end up in one item.
            	    	   	currenstConstraintsItem = UpdateConstraintItem(currenstConstraintsItem,(constraint_options132!=null?constraint_options132.constraintOption:default(VESqlServerItem)));
            	    	  	// Adds the merged item before the optional state clause is parsed, so
            	    	  	// a failure in that clause still leaves the item in the list.
            	    	  	AddItemToList(retval.inlineConstraints,currenstConstraintsItem);
            	}
            	DebugLocation(4372, 7);
            	// PLSQL_ALLV1Grammar.g:4372:7: ( constraint_state )?
            	int alt958 = 2;
            	try 
            	{
            		DebugEnterSubRule(958);
            		// Decides whether a state clause follows; with no match alt958 stays 2 and
            		// nothing is consumed.
            		switch ( input.LA( 1 ) ) 
            		{
            		case SQL92_RESERVED_NOT:
            			{
            			// NOT starts a state clause only when an identifier follows, as in NOT
            			// DEFERRABLE. For "NOT NULL" the second token is NULL, so the NOT is left
            			// for the next loop pass to read as a new constraint.
            			int LA958_1 = input.LA(2);

            			if ( (LA958_1 == REGULAR_ID) )
            			{
            			    alt958 = 1;
            			}
            			}
            			break;
            		case REGULAR_ID:
            			{
            			// An identifier starts a state clause only when its text is one of these
            			// state words, compared case-insensitively.
            			if ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("initially") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely") || input.LT(1).getText().equalsIgnoreCase("exceptions") )
            			{
            			    alt958 = 1;
            			}
            			}
            			break;
            		// A USING token also begins the state clause.
            		case PLSQL_NON_RESERVED_USING:
            			{
            			alt958 = 1;
            			}
            			break;
            		}
            		switch (alt958) 
            		{
            		    case 1 :
            		        // PLSQL_ALLV1Grammar.g:4372:9: constraint_state
            		        {
            		        	DebugLocation(4372, 9);
            		        	PushFollow(Follow._constraint_state_in_inline_constraint18577);
            		        	// The state clause is matched, but it adds nothing to
            		        	// inlineConstraints.
            		        	constraint_state();
            		        	PopFollow();
            		        	if (state.failed) return retval;

            		        }
            		        break;

            		}
            	}
            	finally 
            	{
            		DebugExitSubRule(958);
            	}


            }

            // Stop is set only when the rule completes without a caught error.
            retval.Stop = input.LT(-1);

        }
    	catch (RecognitionException e) 
    	{
    		// After the error is reported and recovery runs, the list is returned with any item
    		// already added.
    		ReportError(e);
    		Recover(input, e);
        }
        finally 
    	{
            LeaveRule("inline_constraint", 450);
    	}
        return retval;
    }


            /// <summary>
            /// $ANTLR start "constraint_options"<br />
            /// PLSQL_ALLV1Grammar.g:4374:1: constraint_options returns [VESqlServerItem constraintOption] : ( ( not_key )? null_key | unique_key | primary_key key_key | references_clause | check_key LEFT_PAREN condition RIGHT_PAREN );
            /// </summary>
            /// <returns>constraint_options_return</returns>
            /// <exception cref="RecognitionException">if error was found and no recovery possible</exception>
            [GrammarRule("constraint_options")]
            private PLSQLALLV1Parser.constraint_options_return constraint_options() 
    {
        // Parses one constraint body and returns a single item describing it in constraintOption.
        // Each branch builds that item with its own Create helper.
        EnterRule("constraint_options", 451);
    	PLSQLALLV1Parser.constraint_options_return retval = new PLSQLALLV1Parser.constraint_options_return(this);
        retval.Start = input.LT(1);
        ParserRuleReturnScope<IToken> not_key133 = default(ParserRuleReturnScope<IToken>);
        ParserRuleReturnScope<IToken> null_key134 = default(ParserRuleReturnScope<IToken>);
        ParserRuleReturnScope<IToken> unique_key135 = default(ParserRuleReturnScope<IToken>);
        ParserRuleReturnScope<IToken> primary_key136 = default(ParserRuleReturnScope<IToken>);
        ParserRuleReturnScope<IToken> key_key137 = default(ParserRuleReturnScope<IToken>);
        PLSQLALLV1Parser.references_clause_return references_clause138 = default(PLSQLALLV1Parser.references_clause_return);
        ParserRuleReturnScope<IToken> check_key139 = default(ParserRuleReturnScope<IToken>);
        PLSQLALLV1Parser.condition_return condition140 = default(PLSQLALLV1Parser.condition_return);

        try 
    	{
            // PLSQL_ALLV1Grammar.g:4376:5: ( ( not_key )? null_key | unique_key | primary_key key_key | references_clause | check_key LEFT_PAREN condition RIGHT_PAREN )
            int alt960 = 5;
            int LA960_0 = input.LA(1);

            // NOT is accepted only if the synpred160 speculative check succeeds. If it fails,
            // parsing drops to the final else and reports no viable alternative.
            if ( (LA960_0 == SQL92_RESERVED_NOT) && (EvaluatePredicate(synpred160_PLSQLALLV1_fragment)) )
            {
                alt960 = 1;
            }
            else if ( (LA960_0 == SQL92_RESERVED_NULL) && (EvaluatePredicate(synpred160_PLSQLALLV1_fragment)) )
            {
                // A leading NULL without NOT goes through the same speculative check before it is
                // accepted.
                alt960 = 1;
            }
            else if ( (LA960_0 == SQL92_RESERVED_UNIQUE) )
            {
                alt960 = 2;
            }
            else if ( (LA960_0 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("references")||input.LT(1).getText().equalsIgnoreCase("primary")) )
            {
                // PRIMARY and REFERENCES are identifiers, so their text picks between the
                // primary-key and foreign-key branches.
                if ( (input.LT(1).getText().equalsIgnoreCase("primary")) )
                {
                    alt960 = 3;
                }
                else if ( (input.LT(1).getText().equalsIgnoreCase("references")) )
                {
                    alt960 = 4;
                }
                else 
                {
                    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                    NoViableAltException nvae = new NoViableAltException("", 960, 4, input);

                    throw nvae;
                }
            }
            else if ( (LA960_0 == SQL92_RESERVED_CHECK) )
            {
                // CHECK selects the check-constraint branch, which also needs a parenthesised
                // condition.
                alt960 = 5;
            }
            else 
            {
            	    // No body form matches. Under backtracking this fails quietly; otherwise it
            	    // throws to the catch below.
            	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
            	    NoViableAltException nvae_d960s0 =
            	        new NoViableAltException("", 960, 0, input);

            	    throw nvae_d960s0;
            }

            switch (alt960) 
            {
                case 1 :
                    // PLSQL_ALLV1Grammar.g:4376:7: ( not_key )? null_key
                    {
                    	DebugLocation(4376, 7);
                    	// PLSQL_ALLV1Grammar.g:4376:7: ( not_key )?
                    	int alt959 = 2;
                    	try 
                    	{
                    		DebugEnterSubRule(959);
                    		try 
                    		{
                    			DebugEnterDecision(959, decisionCanBacktrack[959]);
                    			int LA959_1 = input.LA(1);

                    			if ( (LA959_1 == SQL92_RESERVED_NOT) )
                    			{
                    			    alt959 = 1;
                    			}
                    		}
                    		finally 
                    		{
                    			DebugExitDecision(959);
                    		}
                    		switch (alt959) 
                    		{
                    		    case 1 :
                    		        // PLSQL_ALLV1Grammar.g:4376:9: not_key
                    		        {
                    		        	DebugLocation(4376, 9);
                    		        	PushFollow(Follow._not_key_in_constraint_options18616);
                    		        	// not_key133 stays null when NOT is absent, so a plain
                    		        	// NULL reaches the item factory with only the null_key
                    		        	// token.
                    		        	not_key133 = not_key();
                    		        	PopFollow();
                    		        	if (state.failed) return retval;

                    		        }
                    		        break;

                    		}
                    	}
                    	finally 
                    	{
                    		DebugExitSubRule(959);
                    	}

                    	DebugLocation(4376, 20);
                    	PushFollow(Follow._null_key_in_constraint_options18621);
                    	null_key134 = null_key();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking == 0) )
                    	{
                    	  // Both tokens are passed on: "NOT NULL" gives two non-null results,
                    	  // while "NULL" gives a null first argument.
                    	  retval.constraintOption = CreateNotNullKeyConstraintItem(not_key133, null_key134);
                    	}

                    }
                    break;
                case 2 :
                    // PLSQL_ALLV1Grammar.g:4378:7: unique_key
                    {
                    	DebugLocation(4378, 7);
                    	PushFollow(Follow._unique_key_in_constraint_options18629);
                    	unique_key135 = unique_key();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking == 0) )
                    	{
                    	  // UNIQUE carries no column list here; the item is built from the keyword
                    	  // token alone.
                    	  retval.constraintOption =  CreateUniqueKeyConstraintItem(unique_key135); 
                    	}

                    }
                    break;
                case 3 :
                    // PLSQL_ALLV1Grammar.g:4380:7: primary_key key_key
                    {
                    	DebugLocation(4380, 7);
                    	PushFollow(Follow._primary_key_in_constraint_options18637);
                    	primary_key136 = primary_key();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	DebugLocation(4380, 19);
                    	PushFollow(Follow._key_key_in_constraint_options18641);
                    	key_key137 = key_key();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking == 0) )
                    	{
                    	  // Built only after both PRIMARY and KEY have been matched.
                    	  retval.constraintOption = CreatePrimaryKeyConstraintItem(primary_key136, key_key137);
                    	}

                    }
                    break;
                case 4 :
                    // PLSQL_ALLV1Grammar.g:4382:7: references_clause
                    {
                    	DebugLocation(4382, 7);
                    	PushFollow(Follow._references_clause_in_constraint_options18649);
                    	references_clause138 = references_clause();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking == 0) )
                    	{
                    	  // The whole references_clause result is handed to the factory, which
                    	  // builds the foreign-key item from it.
                    	  retval.constraintOption = CreateForeignKeyConstraintItem(references_clause138);
                    	}

                    }
                    break;
                case 5 :
                    // PLSQL_ALLV1Grammar.g:4384:7: check_key LEFT_PAREN condition RIGHT_PAREN
                    {
                    	DebugLocation(4384, 7);
                    	PushFollow(Follow._check_key_in_constraint_options18659);
                    	check_key139 = check_key();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking == 0) )
                    	{
                    	  // The check item is created from the CHECK keyword alone, before the
                    	  // parenthesised condition is parsed. The condition text is not passed
                    	  // into the item.
                    	  retval.constraintOption =  CreateCheckKeyConstraintItem(check_key139); 
                    	}
                    	DebugLocation(4386, 7);
                    	// Outside backtracking, a missing opening parenthesis throws to the catch
                    	// below. constraintOption has already been set by then, so it is still
                    	// returned after recovery.
                    	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_constraint_options18666); if (state.failed) return retval;
                    	DebugLocation(4388, 7);
                    	PushFollow(Follow._condition_in_constraint_options18675);
                    	condition140 = condition();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	DebugLocation(4390, 7);
                    	// The closing parenthesis must follow the condition. It ends the check
                    	// constraint, so the inline loop can look at the next token.
                    	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_constraint_options18681); if (state.failed) return retval;

                    }
                    break;

            }
            // Stop marks the end of the body; a following state clause is consumed by
            // inline_constraint, not here.
            retval.Stop = input.LT(-1);

        }
    	catch (RecognitionException e) 
    	{
    		// Recovery leaves constraintOption as it stood, which is null if no branch got as far
    		// as its action.
    		ReportError(e);
    		Recover(input, e);
        }
        finally 
    	{
            LeaveRule("constraint_options", 451);
    	}
        return retval;
    }

    } // class PLSQLALLV1Parser
} // namespace
