/*
 * Parses a searched CASE construct for the PL/SQL grammar in the ANTLR 3 recursive-descent style:
 * each rule creates a return scope, records its start token, calls sub-rules to consume tokens and
 * then records its stop token. searched_case_statement reads an optional label, CASE, one or more
 * branches through searched_case_when_part, an optional ELSE part, END, and an optional trailing
 * CASE and label. Each branch returns PlSqlExpressionDetails that the statement merges into its
 * own. Side-effecting actions run only when state.backtracking is zero. How a branch body is
 * parsed depends on isStatement at the top of case_statement_stack, so an enclosing rule must push
 * that entry first.
 */
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
	using System.Collections.Generic;
	using Antlr.Runtime;
	using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;

	using IDictionary	= System.Collections.IDictionary;
	using Hashtable 	= System.Collections.Hashtable;


	using Antlr.Runtime.Tree;
using Talmerex.VisualExpert.ParserManagerV2;

	public partial  class PLSQLALLV1Parser : BaseParser
	{
        /// <summary>
        /// Parses one searched CASE and returns its token span plus the merged branch and ELSE
        /// details in expLinks; the same rule number is passed to EnterRule here and to LeaveRule
        /// in the finally block.
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("searched_case_statement")]
    	private PLSQLALLV1Parser.searched_case_statement_return searched_case_statement() 
    	{
    		EnterRule("searched_case_statement", 864);
    		// Start is taken before any token is consumed, so the span includes an optional
    		// leading label.
    		PLSQLALLV1Parser.searched_case_statement_return return_value = new PLSQLALLV1Parser.searched_case_statement_return(this);
    		return_value.Start = input.LT(1);

    		// These keep their default value when an optional part is absent; only the label,
    		// branch and ELSE results are read later.
    		Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> _label_name52565 = default(Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>);
    		PLSQLALLV1Parser.searched_case_when_part_return _searched_case_when_part52587 = default(PLSQLALLV1Parser.searched_case_when_part_return);
    		PLSQLALLV1Parser.case_else_part_return _case_else_part52612 = default(PLSQLALLV1Parser.case_else_part_return);
    		Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> _label_name52660 = default(Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>);

    		// expLinks starts as an empty, non-null accumulator that every branch and the ELSE
    		// part merge into.
    		return_value.expLinks = new PlSqlExpressionDetails();
    		try 
    		{
    			// Debug enter and exit hooks are skipped while backtracking; the matching exit
    			// call is in the outer finally.
    			if ( state.backtracking == 0 )
    				DebugEnterRule(GrammarFileName, "searched_case_statement");
    			DebugLocation(4777, 18);
    			try 
    			{
    				// Grammars/PLSQL_ALL_V1.g:4778:2: ( ( label_name )? case_key ( searched_case_when_part )+ ( case_else_part )? end_key (; => case_key )? (; => label_name )? )
    				DebugEnterAlt(1);
    				// Grammars/PLSQL_ALL_V1.g:4779:3: ( label_name )? case_key ( searched_case_when_part )+ ( case_else_part )? end_key (; => case_key )? (; => label_name )?
    				{
    				DebugLocation(4779, 3);
    				// Grammars/PLSQL_ALL_V1.g:4779:3: ( label_name )?
    				int alt369 = 2;
    				try { DebugEnterSubRule(369);
    				try
    				{
    					// The leading label is chosen on one token of lookahead alone: any of the
    					// identifier-like tokens below sets alt369 to 1, and anything else, such
    					// as CASE itself, leaves it at 2 and skips the label.
    					switch (input.LA(1))
    					{
    					case DELIMITED_ID:
    					case PLSQL_NON_RESERVED_PIVOT:
    					case PLSQL_NON_RESERVED_UNPIVOT:
    					case PLSQL_RESERVED_LOCK:
    					case REGULAR_ID:
    					case SQL92_RESERVED_CURRENT:
    					case SQL92_RESERVED_CURSOR:
    					case SQL92_RESERVED_DELETE:
    					case SQL92_RESERVED_EXCEPTION:
    					case SQL92_RESERVED_EXISTS:
    					case SQL92_RESERVED_FALSE:
    					case SQL92_RESERVED_FETCH:
    					case SQL92_RESERVED_PRIOR:
    					case SQL92_RESERVED_TRUE:
    						{
    						alt369 = 1;
    						}
    						break;
    					}
    				}
    				finally
    				{
    				}

    				switch (alt369) 
    				{
    				case 1:
    					DebugEnterAlt(1);
    					// Grammars/PLSQL_ALL_V1.g:0:0: label_name
    					{
    					DebugLocation(4779, 3);
    					PushFollow(Follow._label_name_in_searched_case_statement50753);
    					_label_name52565 = label_name();
    					PopFollow();
    					// On a failed speculative parse the partial return value goes back at
    					// once, and the caller reads state.failed.
    					if (state.failed) return return_value;
    					DebugLocation(4779, 6);
    					if ( state.backtracking == 0 )
    					{
    					DebugLocation(4779, 16);
    					// Registers a link for the opening label, only outside backtracking, so
    					// speculative passes register nothing.
    					CreateLabelNameLink(_label_name52565);
    					}
    					}
    					break;

    				}
    				} finally { DebugExitSubRule(369); }

    				DebugLocation(4781, 3);
    				PushFollow(Follow._case_key_in_searched_case_statement50768);
    				// CASE is required, and case_key's result is discarded.
    				case_key();
    				PopFollow();
    				if (state.failed) return return_value;
    				DebugLocation(4783, 4);
    				// Grammars/PLSQL_ALL_V1.g:4784:3: ( searched_case_when_part )+
    				int cnt370 = 0;
    				try { DebugEnterSubRule(370);
    					bool more370 = true;
    					while ( more370 )
    					{
    						int alt370 = 2;

    						try
    						{
    							// Only WHEN continues the loop; any other token either ends it or,
    							// before the first branch, fails it.
    							int LA370_0 = input.LA(1);

    							if ((LA370_0 == SQL92_RESERVED_WHEN))
    							{
    								alt370 = 1;
    							}

    						}
    						finally
    						{
    						}


    						switch (alt370) 
    						{
    						case 1:
    							DebugEnterAlt(1);
    							// Grammars/PLSQL_ALL_V1.g:4785:4: searched_case_when_part
    							{
    							DebugLocation(4786, 5);
    							PushFollow(Follow._searched_case_when_part_in_searched_case_statement50783);
    							_searched_case_when_part52587 = searched_case_when_part();
    							PopFollow();
    							if (state.failed) return return_value;
    							DebugLocation(4786, 30);
    							if ( state.backtracking == 0 )
    							{

    							          // Each branch's details are merged into the shared
    							          // accumulator, and SetExpressionType is then called with
    							          // that branch's details as the source, once per branch;
    							          // a missing branch result passes null.
    							          MergePlSqlExpressionDetails(ref return_value.expLinks, _searched_case_when_part52587!=null ? _searched_case_when_part52587.expLinks : null);
    							          SetExpressionType(return_value.expLinks, _searched_case_when_part52587!=null ? _searched_case_when_part52587.expLinks : null);
    							        
    							}

    							}
    							break;

    						default:
    							// Example: CASE WHEN a THEN x WHEN b THEN y END: after two
    							// branches cnt370 is 2, END reaches this default and the loop
    							// stops. If CASE is followed directly by ELSE, cnt370 is still 0
    							// and the code falls through to failure.
    							if ( cnt370 >= 1 )
    							{
    								more370 = false;
    								break;
    							}

    			    			// While backtracking, a missing first branch is signalled through
    			    			// state.failed instead of an exception, so the surrounding
    			    			// predicate can reject this path quietly.
    			    			if (state.backtracking > 0) {state.failed = true; return return_value;}
    							// Outside backtracking the EarlyExitException is caught by this
    							// rule's own catch, reported and recovered from.
    							EarlyExitException eee370 = new EarlyExitException( 1885, input );
    							DebugRecognitionException(eee370);
    							throw eee370;
    						}
    						cnt370++;
    					}

    				} finally { DebugExitSubRule(370); }

    				DebugLocation(4797, 2);
    				// Grammars/PLSQL_ALL_V1.g:4798:3: ( case_else_part )?
    				int alt371 = 2;
    				try { DebugEnterSubRule(371);
    				try
    				{
    					// The ELSE part is taken only when the next token is ELSE.
    					int LA371_0 = input.LA(1);

    					if ((LA371_0 == SQL92_RESERVED_ELSE))
    					{
    						alt371 = 1;
    					}
    				}
    				finally
    				{
    				}

    				switch (alt371) 
    				{
    				case 1:
    					DebugEnterAlt(1);
    					// Grammars/PLSQL_ALL_V1.g:0:0: case_else_part
    					{
    					DebugLocation(4798, 3);
    					PushFollow(Follow._case_else_part_in_searched_case_statement50802);
    					_case_else_part52612 = case_else_part();
    					PopFollow();
    					if (state.failed) return return_value;
    					DebugLocation(4798, 17);
    					if ( state.backtracking == 0 )
    					{

    					        // ELSE details are merged like a branch, but SetExpressionType is
    					        // not called for them.
    					        MergePlSqlExpressionDetails(ref return_value.expLinks, _case_else_part52612!=null ? _case_else_part52612.expLinks : null);
    					      
    					}

    					}
    					break;

    				}
    				} finally { DebugExitSubRule(371); }

    				DebugLocation(4806, 3);
    				PushFollow(Follow._end_key_in_searched_case_statement50816);
    				// END is required.
    				end_key();
    				PopFollow();
    				if (state.failed) return return_value;
    				DebugLocation(4807, 2);
    				// Grammars/PLSQL_ALL_V1.g:4808:3: (; => case_key )?
    				int alt372 = 2;
    				try { DebugEnterSubRule(372);
    				try
    				{
    					// A trailing CASE after END is consumed when present, and nothing is
    					// recorded for it.
    					int LA372_0 = input.LA(1);

    					if ((LA372_0 == SQL92_RESERVED_CASE))
    					{
    						alt372 = 1;
    					}
    				}
    				finally
    				{
    				}

    				switch (alt372) 
    				{
    				case 1:
    					DebugEnterAlt(1);
    					// Grammars/PLSQL_ALL_V1.g:0:0: case_key
    					{
    					DebugLocation(4807, 16);
    					PushFollow(Follow._case_key_in_searched_case_statement50828);
    					case_key();
    					PopFollow();
    					if (state.failed) return return_value;
    					}
    					break;

    				}
    				} finally { DebugExitSubRule(372); }

    				DebugLocation(4815, 3);
    				// Grammars/PLSQL_ALL_V1.g:4816:3: (; => label_name )?
    				int alt373 = 2;
    				try { DebugEnterSubRule(373);
    				try
    				{
    					// For a trailing label, one of the listed identifier-like tokens is not
    					// enough: EvaluatePredicate must also run synpred362 speculatively and
    					// succeed. Otherwise alt373 stays 2, no label is consumed and the token is
    					// left for whatever follows.
    					switch (input.LA(1))
    					{
    					case REGULAR_ID:
    						{
    						int LA373_1 = input.LA(2);

    						if ((EvaluatePredicate(synpred362_PLSQLALLV1_fragment)))
    						{
    							alt373 = 1;
    						}
    						}
    						break;
    					case DELIMITED_ID:
    						{
    						int LA373_2 = input.LA(2);

    						if ((EvaluatePredicate(synpred362_PLSQLALLV1_fragment)))
    						{
    							alt373 = 1;
    						}
    						}
    						break;
    					case SQL92_RESERVED_EXISTS:
    						{
    						int LA373_3 = input.LA(2);

    						if ((EvaluatePredicate(synpred362_PLSQLALLV1_fragment)))
    						{
    							alt373 = 1;
    						}
    						}
    						break;
    					case SQL92_RESERVED_DELETE:
    						{
    						int LA373_4 = input.LA(2);

    						if ((EvaluatePredicate(synpred362_PLSQLALLV1_fragment)))
    						{
    							alt373 = 1;
    						}
    						}
    						break;
    					case SQL92_RESERVED_CURSOR:
    						{
    						int LA373_5 = input.LA(2);

    						if ((EvaluatePredicate(synpred362_PLSQLALLV1_fragment)))
    						{
    							alt373 = 1;
    						}
    						}
    						break;
    					case SQL92_RESERVED_PRIOR:
    						{
    						int LA373_6 = input.LA(2);

    						if ((EvaluatePredicate(synpred362_PLSQLALLV1_fragment)))
    						{
    							alt373 = 1;
    						}
    						}
    						break;
    					case PLSQL_RESERVED_LOCK:
    						{
    						int LA373_7 = input.LA(2);

    						if ((EvaluatePredicate(synpred362_PLSQLALLV1_fragment)))
    						{
    							alt373 = 1;
    						}
    						}
    						break;
    					case SQL92_RESERVED_CURRENT:
    						{
    						int LA373_8 = input.LA(2);

    						if ((EvaluatePredicate(synpred362_PLSQLALLV1_fragment)))
    						{
    							alt373 = 1;
    						}
    						}
    						break;
    					case SQL92_RESERVED_TRUE:
    						{
    						int LA373_9 = input.LA(2);

    						if ((EvaluatePredicate(synpred362_PLSQLALLV1_fragment)))
    						{
    							alt373 = 1;
    						}
    						}
    						break;
    					case SQL92_RESERVED_FALSE:
    						{
    						int LA373_10 = input.LA(2);

    						if ((EvaluatePredicate(synpred362_PLSQLALLV1_fragment)))
    						{
    							alt373 = 1;
    						}
    						}
    						break;
    					case SQL92_RESERVED_EXCEPTION:
    						{
    						int LA373_11 = input.LA(2);

    						if ((EvaluatePredicate(synpred362_PLSQLALLV1_fragment)))
    						{
    							alt373 = 1;
    						}
    						}
    						break;
    					case PLSQL_NON_RESERVED_PIVOT:
    						{
    						int LA373_12 = input.LA(2);

    						if ((EvaluatePredicate(synpred362_PLSQLALLV1_fragment)))
    						{
    							alt373 = 1;
    						}
    						}
    						break;
    					case PLSQL_NON_RESERVED_UNPIVOT:
    						{
    						int LA373_13 = input.LA(2);

    						if ((EvaluatePredicate(synpred362_PLSQLALLV1_fragment)))
    						{
    							alt373 = 1;
    						}
    						}
    						break;
    					case SQL92_RESERVED_FETCH:
    						{
    						int LA373_14 = input.LA(2);

    						if ((EvaluatePredicate(synpred362_PLSQLALLV1_fragment)))
    						{
    							alt373 = 1;
    						}
    						}
    						break;
    					}
    				}
    				finally
    				{
    				}

    				switch (alt373) 
    				{
    				case 1:
    					DebugEnterAlt(1);
    					// Grammars/PLSQL_ALL_V1.g:0:0: label_name
    					{
    					DebugLocation(4815, 16);
    					PushFollow(Follow._label_name_in_searched_case_statement50845);
    					_label_name52660 = label_name();
    					PopFollow();
    					if (state.failed) return return_value;
    					if ( state.backtracking == 0 )
    					{
    					DebugLocation(4815, 37);
    					// The closing label gets a link the same way as the opening one, again
    					// only outside backtracking.
    					CreateLabelNameLink(_label_name52660);
    					}
    					}
    					break;

    				}
    				} finally { DebugExitSubRule(373); }


    				}

    				// Stop is the last consumed token, so a trailing CASE or label is inside the
    				// span; on the error path below Stop is never assigned.
    				return_value.Stop = input.LT(-1);

    			}
    			catch (RecognitionException e) 
    			{
    				// ReportError and then Recover resynchronise the input, and the method still
    				// returns return_value with whatever details were merged before the error.
    				ReportError(e);
    				Recover(input,e);
    			}
    		}
    		finally 
    		{
    			// The finally block runs on every exit, early returns included, so LeaveRule
    			// always pairs with EnterRule.
    			if ( state.backtracking == 0 )
    				DebugExitRule(GrammarFileName, "searched_case_statement");
    			LeaveRule("searched_case_statement", 864);

    		}
    		DebugLocation(4817, 2);
    		return return_value;
    	}
        /// <summary>
        /// Parses one WHEN condition THEN body branch, where the body is either one or more
        /// statements and label declarations or a single expression. Its expLinks hold the
        /// condition's details, plus the expression's details for an expression body.
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("searched_case_when_part")]
    	private PLSQLALLV1Parser.searched_case_when_part_return searched_case_when_part() 
    	{
    		EnterRule("searched_case_when_part", 865);
    		PLSQLALLV1Parser.searched_case_when_part_return return_value = new PLSQLALLV1Parser.searched_case_when_part_return(this);
    		return_value.Start = input.LT(1);

    		PLSQLALLV1Parser.condition_wrapper_return _condition_wrapper52680 = default(PLSQLALLV1Parser.condition_wrapper_return);
    		PLSQLALLV1Parser.label_declaration_return _label_declaration52720 = default(PLSQLALLV1Parser.label_declaration_return);
    		PLSQLALLV1Parser.expression_wrapper_return _expression_wrapper52748 = default(PLSQLALLV1Parser.expression_wrapper_return);

    		// This empty object is replaced by the condition's details once the condition parses
    		// outside backtracking.
    		return_value.expLinks = new PlSqlExpressionDetails();
    		try 
    		{
    			if ( state.backtracking == 0 )
    				DebugEnterRule(GrammarFileName, "searched_case_when_part");
    			DebugLocation(4820, 1);
    			try 
    			{
    				// Grammars/PLSQL_ALL_V1.g:4821:2: ( when_key condition_wrapper then_key ( ({...}? => statement ';' | label_declaration )+ | expression_wrapper ) )
    				DebugEnterAlt(1);
    				// Grammars/PLSQL_ALL_V1.g:4822:3: when_key condition_wrapper then_key ( ({...}? => statement ';' | label_declaration )+ | expression_wrapper )
    				{
    				DebugLocation(4822, 3);
    				PushFollow(Follow._when_key_in_searched_case_when_part50877);
    				when_key();
    				PopFollow();
    				if (state.failed) return return_value;
    				DebugLocation(4824, 8);
    				PushFollow(Follow._condition_wrapper_in_searched_case_when_part50890);
    				_condition_wrapper52680 = condition_wrapper();
    				PopFollow();
    				if (state.failed) return return_value;
    				if ( state.backtracking == 0 )
    				{

    				      // expLinks is replaced, not merged, by the condition's details, and
    				      // becomes null if condition_wrapper returned none. RemoveExpressionType
    				      // is applied before any body is handled, and the rule's only
    				      // SetExpressionType call comes after an expression body.
    				      return_value.expLinks = _condition_wrapper52680!=null ? _condition_wrapper52680.expLinks : null;
    				      RemoveExpressionType(return_value.expLinks);
    				    
    				}
    				DebugLocation(4829, 3);
    				PushFollow(Follow._then_key_in_searched_case_when_part50900);
    				then_key();
    				PopFollow();
    				if (state.failed) return return_value;
    				DebugLocation(4831, 3);
    				// Grammars/PLSQL_ALL_V1.g:4832:4: ( ({...}? => statement ';' | label_declaration )+ | expression_wrapper )
    				int alt376 = 2;
    				try { DebugEnterSubRule(376);
    				try
    				{
    					// Many tokens, such as identifiers, parentheses, NULL and CASE, can begin
    					// either a statement or an expression, so for those the body kind follows
    					// isStatement. Example: THEN x := 1; with isStatement true picks the
    					// statement list, and THEN x with it false picks the expression. The
    					// second group can only begin the statement list, the numbered group
    					// always selects the expression, and any other token is a
    					// NoViableAltException.
    					switch (input.LA(1))
    					{
    					case LEFT_PAREN:
    					case REGULAR_ID:
    					case SQL92_RESERVED_SUBTYPE:
    					case INTRODUCER:
    					case DELIMITED_ID:
    					case SQL92_RESERVED_EXISTS:
    					case SQL92_RESERVED_DELETE:
    					case SQL92_RESERVED_CURSOR:
    					case SQL92_RESERVED_PRIOR:
    					case PLSQL_RESERVED_LOCK:
    					case SQL92_RESERVED_CURRENT:
    					case SQL92_RESERVED_TRUE:
    					case SQL92_RESERVED_FALSE:
    					case SQL92_RESERVED_EXCEPTION:
    					case PLSQL_NON_RESERVED_PIVOT:
    					case PLSQL_NON_RESERVED_UNPIVOT:
    					case SQL92_RESERVED_FETCH:
    					case COLON:
    					case BINDVAR_QUESTION_MARK:
    					case SQL92_RESERVED_PROCEDURE:
    					case PLSQL_RESERVED_IF:
    					case SQL92_RESERVED_END:
    					case SQL92_RESERVED_CASE:
    					case SQL92_RESERVED_NULL:
    						{
    						int LA376_1 = input.LA(2);

    						if ((case_statement_stack.Peek().isStatement))
    						{
    							alt376 = 1;
    						}
    						else
    						{
    							alt376 = 2;
    						}
    						}
    						break;
    					case LESS_THAN_OP:
    					case Preprocessor_ERROR:
    					case SELECTBLOB:
    					case SQL92_RESERVED_ALTER:
    					case SQL92_RESERVED_BEGIN:
    					case SQL92_RESERVED_CREATE:
    					case SQL92_RESERVED_DECLARE:
    					case SQL92_RESERVED_FOR:
    					case SQL92_RESERVED_GOTO:
    					case SQL92_RESERVED_GRANT:
    					case SQL92_RESERVED_INSERT:
    					case SQL92_RESERVED_SELECT:
    					case SQL92_RESERVED_UPDATE:
    					case SQL92_RESERVED_WITH:
    					case UPDATEBLOB:
    						{
    						alt376 = 1;
    						}
    						break;
    					case 6:
    					case 16:
    					case 18:
    					case 33:
    					case 55:
    					case 59:
    					case 67:
    					case 93:
    					case 104:
    					case 135:
    					case 138:
    					case 150:
    					case 152:
    					case 155:
    					case 175:
    					case 198:
    					case 213:
    						{
    						alt376 = 2;
    						}
    						break;
    					default:
    						{
    							// As with the branch loop, backtracking reports failure through
    							// state.failed rather than throwing.
    							if (state.backtracking > 0) {state.failed = true; return return_value;}
    							NoViableAltException nvae = new NoViableAltException("", 1890, 0, input);
    							DebugRecognitionException(nvae);
    							throw nvae;
    						}
    					}
    				}
    				finally
    				{
    				}

    				switch (alt376) 
    				{
    				case 1:
    					DebugEnterAlt(1);
    					// Grammars/PLSQL_ALL_V1.g:4833:5: ({...}? => statement ';' | label_declaration )+
    					{
    					DebugLocation(4833, 5);
    					// The gate is checked again even when a statement-only token chose this
    					// path, so such a token in an expression CASE fails here with
    					// FailedPredicateException instead of parsing as a statement.
    					if ( !((case_statement_stack.Peek().isStatement)) )
    					{
    					    if (state.backtracking > 0) {state.failed = true; return return_value;}
    					    throw new FailedPredicateException(input, "searched_case_when_part", "$case_statement::isStatement");
    					}
    					DebugLocation(4834, 7);
    					// Grammars/PLSQL_ALL_V1.g:4835:7: ({...}? => statement ';' | label_declaration )+
    					int cnt374 = 0;
    					try { DebugEnterSubRule(374);
    						bool more374 = true;
    						while ( more374 )
    						{
    							int alt374 = 3;

    							try
    							{
    								// For END and the statement-starting tokens, alt374 becomes 1
    								// only if synpred363 parses speculatively; otherwise it stays
    								// 3. LESS_THAN_OP always picks a label declaration, and WHEN,
    								// ELSE or any unlisted token also leaves 3, which ends the
    								// body.
    								switch (input.LA(1))
    								{
    								case SQL92_RESERVED_END:
    									{
    									int LA374_23 = input.LA(2);

    									if ((EvaluatePredicate(synpred363_PLSQLALLV1_fragment)))
    									{
    										alt374 = 1;
    									}


    									}
    	 								break;
    								case LEFT_PAREN:
    								case SQL92_RESERVED_CREATE:
    								case SQL92_RESERVED_ALTER:
    								case SQL92_RESERVED_GRANT:
    								case REGULAR_ID:
    								case SQL92_RESERVED_BEGIN:
    								case SQL92_RESERVED_DECLARE:
    								case SQL92_RESERVED_SUBTYPE:
    								case INTRODUCER:
    								case DELIMITED_ID:
    								case SQL92_RESERVED_EXISTS:
    								case SQL92_RESERVED_DELETE:
    								case SQL92_RESERVED_CURSOR:
    								case SQL92_RESERVED_PRIOR:
    								case PLSQL_RESERVED_LOCK:
    								case SQL92_RESERVED_CURRENT:
    								case SQL92_RESERVED_TRUE:
    								case SQL92_RESERVED_FALSE:
    								case SQL92_RESERVED_EXCEPTION:
    								case PLSQL_NON_RESERVED_PIVOT:
    								case PLSQL_NON_RESERVED_UNPIVOT:
    								case SQL92_RESERVED_FETCH:
    								case COLON:
    								case BINDVAR_QUESTION_MARK:
    								case SQL92_RESERVED_PROCEDURE:
    								case PLSQL_RESERVED_IF:
    								case SQL92_RESERVED_CASE:
    								case SQL92_RESERVED_GOTO:
    								case SQL92_RESERVED_FOR:
    								case SQL92_RESERVED_NULL:
    								case SQL92_RESERVED_WITH:
    								case SELECTBLOB:
    								case SQL92_RESERVED_SELECT:
    								case SQL92_RESERVED_UPDATE:
    								case UPDATEBLOB:
    								case SQL92_RESERVED_INSERT:
    								case Preprocessor_ERROR:
    									{
    									if ((EvaluatePredicate(synpred363_PLSQLALLV1_fragment)))
    									{
    										alt374 = 1;
    									}


    									}
    	 								break;
    								case LESS_THAN_OP:
    									{
    									alt374 = 2;
    									}
    	 								break;

    								}

    							}
    							finally
    							{
    							}

    							switch (alt374) 
    							{
    							case 1:
    								DebugEnterAlt(1);
    								// Grammars/PLSQL_ALL_V1.g:4836:4: {...}? => statement ';'
    								{
    								DebugLocation(4836, 35);
    								PushFollow(Follow._statement_in_searched_case_when_part50931);
    								statement();
    								PopFollow();
    								if (state.failed) return return_value;
    								DebugLocation(4838, 5);
    								// The terminator may be either SEMICOLON or Preprocessor_END.
    								// It is consumed directly, and the error-recovery and failure
    								// flags are cleared.
    								if (input.LA(1) == Preprocessor_END || input.LA(1) == SEMICOLON)
    								{
    								    input.Consume();
    								    state.errorRecovery = false;state.failed = false;
    								}
    								else
    								{
    								    // A statement not followed by a terminator fails quietly
    								    // while backtracking and otherwise throws
    								    // MismatchedSetException.
    								    if (state.backtracking > 0) {state.failed = true; return return_value;}
    								    MismatchedSetException mse = new MismatchedSetException(null, input);
    								    DebugRecognitionException(mse);
    								    throw mse;
    								}


    								}
    								break;
    							case 2:
    								DebugEnterAlt(2);
    								// Grammars/PLSQL_ALL_V1.g:4839:20: label_declaration
    								{
    								DebugLocation(4839, 20);
    								PushFollow(Follow._label_declaration_in_searched_case_when_part50944);
    								_label_declaration52720 = label_declaration();
    								PopFollow();
    								if (state.failed) return return_value;
    								DebugLocation(4839, 42);
    								if ( state.backtracking == 0 )
    								{
    								DebugLocation(4839, 52);
    								// Opens a label scope under the declared name, or with null if
    								// the declaration returned nothing; this happens only outside
    								// backtracking.
    								OpenLabelScope(_label_declaration52720!=null ? _label_declaration52720.labelName : null);
    								}
    								}
    								break;

    							default:
    								// Example: THEN <<l>> x := 1; y := 2; WHEN: three items are
    								// parsed, cnt374 is 3, and the next WHEN ends the loop so the
    								// caller can start the next branch.
    								if ( cnt374 >= 1 )
    								{
    									more374 = false;
    									break;
    								}

    				    			if (state.backtracking > 0) {state.failed = true; return return_value;}
    								EarlyExitException eee374 = new EarlyExitException( 1889, input );
    								DebugRecognitionException(eee374);
    								throw eee374;
    							}
    							cnt374++;
    						}

    					} finally { DebugExitSubRule(374); }

    					}
    					break;
    				case 2:
    					DebugEnterAlt(2);
    					// Grammars/PLSQL_ALL_V1.g:4843:5: expression_wrapper
    					{
    					DebugLocation(4843, 5);
    					PushFollow(Follow._expression_wrapper_in_searched_case_when_part50959);
    					_expression_wrapper52748 = expression_wrapper();
    					PopFollow();
    					if (state.failed) return return_value;
    					if ( state.backtracking == 0 )
    					{

    					      // Only an expression body adds details and an expression type to the
    					      // branch; statement bodies leave expLinks as the condition's
    					      // details.
    					      MergePlSqlExpressionDetails(ref return_value.expLinks, _expression_wrapper52748!=null ? _expression_wrapper52748.expLinks : null);
    					      SetExpressionType(return_value.expLinks, _expression_wrapper52748!=null ? _expression_wrapper52748.expLinks : null);
    					    
    					}
    					}
    					break;

    				}
    				} finally { DebugExitSubRule(376); }


    				}

    				// Stop marks the last token of the body, which for statements is the consumed
    				// terminator.
    				return_value.Stop = input.LT(-1);

    			}
    			catch (RecognitionException e) 
    			{
    				// After recovery the branch returns whatever expLinks holds, and the statement
    				// rule still merges it.
    				ReportError(e);
    				Recover(input,e);
    			}
    		}
    		finally 
    		{
    			if ( state.backtracking == 0 )
    				DebugExitRule(GrammarFileName, "searched_case_when_part");
    			// Runs on every exit, including early returns during backtracking.
    			LeaveRule("searched_case_when_part", 865);

    		}
    		DebugLocation(4852, 2);
    		return return_value;
    	}
    }
}
