#pragma warning disable 168, 219
#pragma warning disable 162

using System;
using System.Collections.Generic;
using Antlr.Runtime;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using SItem = System.Int32;

#pragma warning disable CS0162
namespace Talmerex.VisualExpert.ParserV2.Grammars {
#region Parser

public partial class GenericSQLParser : BaseParser {
    #region Rules

    // $ANTLR start "drop"
    // IGrammarParser.g:171:1: drop : DROP tout1 tout1 ;
    [GrammarRuleAttribute("drop")]
    private void drop() {
        // Paired with LeaveRule in the finally block, so the rule is always left, including on the
        // early returns taken when state.failed is set.
        EnterRule("drop", 59);
    try {
        // IGrammarParser.g:172:4: ( DROP tout1 tout1 )
        // IGrammarParser.g:173:3: DROP tout1 tout1
        {
        	// Every match is followed by a state.failed check because, while backtracking, a
        	// mismatch sets that flag instead of throwing, and the rule must stop at once.
        	Match(input,DROP,Follow._DROP_in_drop5998); if (state.failed) return ;
        	// PushFollow records what may follow this call so that error recovery inside tout1 can
        	// resynchronise; the PopFollow after each call keeps that stack balanced.
        	PushFollow(Follow._tout1_in_drop6002);
        	tout1();
        		PopFollow();

        	if (state.failed) return ;
        	PushFollow(Follow._tout1_in_drop6006);
        	tout1();
        		PopFollow();

        	if (state.failed) return ;
        	// Skipped while a syntactic predicate is being tried, so speculation over this rule
        	// has no effect beyond matching tokens.
        	if ( (state.backtracking==0) ) {

        	   			// Whatever follows the two tout1 parts, up to a semicolon or end of input,
        	   			// is discarded without being parsed; this rule creates no model item.
        	   			SkipUntilSEMIOrEOF();
        	   		
        	}

        }


        }
        catch (RecognitionException re){
        	// A malformed DROP never throws to the caller: the error is reported here and Recover
        	// moves the input to a resynchronisation point.
        	ReportError(re);
            Recover(input,re);
        }
        finally {
          LeaveRule("drop", 59);

        }
        return ;
    }
    // $ANTLR end "drop"


    // $ANTLR start "create"
    // IGrammarParser.g:180:1: create : CREATE ( VIEW db_object_name ( ( LPAREN column_name ( COMMA column_name )* ( COMMA )? RPAREN ) )? AS sel_Start[detailStack.Peek()] ( WITH CHECK option_key ( '(' sqlID_0 ')' )? )? | TABLE tablePart )? ;
    [GrammarRuleAttribute("create")]
    private void create() {
        EnterRule("create", 60);
        		// These locals hold sub-rule results and the items built by actions; they stay
        		// null whenever the actions are skipped during backtracking.
        		ParserRuleReturnScope<IToken> db_object_nameColumn = null;
        		ParserRuleReturnScope<IToken> columnName = null;
        		ParserRuleReturnScope<IToken> columnName2 = null;
        		List<VESqlStatement> allUnion12 = null;
        		VEParserItemBase view = null;
        		IToken create = default(IToken);
        		VEParserItemBase createStatement = default(VEParserItemBase);

        	  
        try {
            // IGrammarParser.g:183:3: CREATE ( VIEW db_object_name ( ( LPAREN column_name ( COMMA column_name )* ( COMMA )? RPAREN ) )? AS sel_Start[detailStack.Peek()] ( WITH CHECK option_key ( '(' sqlID_0 ')' )? )? | TABLE tablePart )?
            Match(input,CREATE,Follow._CREATE_in_create6028); if (state.failed) return ;
            // Picks the optional VIEW/TABLE part. When neither applies, alt40 becomes 3, which the
            // switch below has no case for, so only CREATE is consumed.
            int alt40=2;
            int LA40_0 = input.LA(1);

            if ( (LA40_0==VIEW) ) {
                alt40=1;
            }
            else if ( (LA40_0==TABLE) && (EvaluatePredicate(synpred52_GenericSQL_fragment)) ) {
                // TABLE is chosen only when the synpred52 fragment also matches speculatively; a
                // TABLE that fails it falls to alt 3 and is left unconsumed.
                alt40=2;
            }
            else {
                alt40=3;
            }
            switch (alt40) {
                case 1 :
                    {
                    	// IGrammarParser.g:186:5: VIEW db_object_name ( ( LPAREN column_name ( COMMA column_name )* ( COMMA )? RPAREN ) )? AS sel_Start[detailStack.Peek()] ( WITH CHECK option_key ( '(' sqlID_0 ')' )? )?
                    	{
                    		Match(input,VIEW,Follow._VIEW_in_create6037); if (state.failed) return ;
                    		PushFollow(Follow._db_object_name_in_create6041);
                    		// The parsed name is kept because the action below creates the view
                    		// item from it.
                    		db_object_nameColumn = db_object_name();
                    		PopFollow();

                    		if (state.failed) return ;
                    		if ( (state.backtracking==0) ) {

                    		  		// The view item is created before the column list is read,
                    		  		// because each CreateColumn call below receives it.
                    		  		view = CreateTableOrView(db_object_nameColumn, VEItemType.DB_View);
                    		  	
                    		}
                    		// IGrammarParser.g:189:7: ( ( LPAREN column_name ( COMMA column_name )* ( COMMA )? RPAREN ) )?
                    		int alt34=2;
                    		try { DebugEnterSubRule(34);
                    		// One token of lookahead: an opening parenthesis right after the name
                    		// means an explicit column list follows.
                    		int LA34_0 = input.LA(1);

                    		if ( (LA34_0==LPAREN) ) {
                    		    alt34=1;
                    		}
                    		} finally { DebugExitSubRule(34); }

                    		switch (alt34) {
                    		    case 1 :
                    		        // IGrammarParser.g:190:9: ( LPAREN column_name ( COMMA column_name )* ( COMMA )? RPAREN )
                    		        {
                    		        	// IGrammarParser.g:190:9: ( LPAREN column_name ( COMMA column_name )* ( COMMA )? RPAREN )
                    		        	// IGrammarParser.g:190:20: LPAREN column_name ( COMMA column_name )* ( COMMA )? RPAREN
                    		        	{
                    		        		Match(input,LPAREN,Follow._LPAREN_in_create6058); if (state.failed) return ;
                    		        		PushFollow(Follow._column_name_in_create6062);
                    		        		columnName = column_name();
                    		        		PopFollow();

                    		        		if (state.failed) return ;
                    		        		if ( (state.backtracking==0) ) {

                    		        		  					// The first column is created against the view
                    		        		  					// before the loop handles the remaining ones.
                    		        		  					VEParserItemBase insertColumn = CreateColumn(columnName, view);
                    		        		  				
                    		        		}
                    		        		// IGrammarParser.g:193:13: ( COMMA column_name )*
                    		        		try { DebugEnterSubRule(31);
                    		        		while (true) {
                    		        		    int alt31=2;
                    		        		    try { DebugEnterDecision(31, false);
                    		        		    int LA31_0 = input.LA(1);

                    		        		    if ( (LA31_0==COMMA) ) {
                    		        		        // A comma alone does not continue the loop; the loop
                    		        		        // also looks at the token after it.
                    		        		        int LA31_2 = input.LA(2);

                    		        		        // The token after the comma must be in this set of
                    		        		        // column-name starters. For example, with (a, b,)
                    		        		        // the loop takes ", b"; if the token after the final
                    		        		        // comma is outside the set, it breaks and leaves
                    		        		        // that comma for the optional trailing COMMA below.
                    		        		        if ( (LA31_2==9||LA31_2==12||LA31_2==21||(LA31_2>=CHAINE && LA31_2<=CHECK)||LA31_2==CONCAT||LA31_2==35||(LA31_2>=DATE && LA31_2<=DECODE)||LA31_2==45||LA31_2==52||LA31_2==63||LA31_2==65||LA31_2==103||LA31_2==108||LA31_2==121||LA31_2==124||LA31_2==132||LA31_2==156||LA31_2==164||LA31_2==178||(LA31_2>=TIME && LA31_2<=TRIM)||LA31_2==204||LA31_2==207||LA31_2==YES) ) {
                    		        		            alt31=1;
                    		        		        }


                    		        		    }


                    		        		    } finally { DebugExitDecision(31); }
                    		        		    // Leaves the loop as soon as the two-token test
                    		        		    // fails; the test itself consumes nothing.
                    		        		    if ( alt31 != 1 ) break;

                    		        		    // IGrammarParser.g:194:15: COMMA column_name
                    		        		    {
                    		        		    	Match(input,COMMA,Follow._COMMA_in_create6078); if (state.failed) return ;
                    		        		    	PushFollow(Follow._column_name_in_create6082);
                    		        		    	columnName2 = column_name();
                    		        		    	PopFollow();

                    		        		    	if (state.failed) return ;
                    		        		    	if ( (state.backtracking==0) ) {

                    		        		    	    							// Each further column is created against the same
                    		        		    	    							// view item, in source order.
                    		        		    	    							VEParserItemBase insertColumn = CreateColumn(columnName2, view);
                    		        		    	    						
                    		        		    	}

                    		        		    }
                    		        		}

                    		        		} finally { DebugExitSubRule(31); }

                    		        		// IGrammarParser.g:198:13: ( COMMA )?
                    		        		int alt32=2;
                    		        		try { DebugEnterSubRule(32);
                    		        		try { DebugEnterDecision(32, false);
                    		        		// Accepts one trailing comma before the closing
                    		        		// parenthesis, which is the comma the loop's two-token
                    		        		// test declined.
                    		        		int LA32_0 = input.LA(1);

                    		        		if ( (LA32_0==COMMA) ) {
                    		        		    alt32=1;
                    		        		}
                    		        		} finally { DebugExitDecision(32); }
                    		        		switch (alt32) {
                    		        		    case 1 :
                    		        		        // IGrammarParser.g:198:13: COMMA
                    		        		        {
                    		        		        	Match(input,COMMA,Follow._COMMA_in_create6100); if (state.failed) return ;

                    		        		        }
                    		        		        break;

                    		        		}
                    		        		} finally { DebugExitSubRule(32); }

                    		        		// The closing parenthesis is required once a column
                    		        		// list has been opened.
                    		        		Match(input,RPAREN,Follow._RPAREN_in_create6103); if (state.failed) return ;

                    		        	}


                    		        }
                    		        break;

                    		}

                    		// AS is required whether or not a column list was given.
                    		Match(input,AS,Follow._AS_in_create6114); if (state.failed) return ;
                    		if ( (state.backtracking==0) ) {

                    		  		// create is the token just after AS and input.LT(-1) is the AS
                    		  		// itself; both are passed to CreateStatementItem along with
                    		  		// the CreateSelect statement type.
                    		  		create = input.LT(1);
            			  			createStatement = CreateStatementItem(create, input.LT(-1), VEItemType.SQL_Select);
            			  		
                    		}
                    		PushFollow(Follow._sel_Start_in_create6131);
                    		// The statement item is passed into sel_Start. While backtracking it
                    		// is still null, because the action above did not run.
                    		allUnion12 = sel_Start(createStatement);
                    		PopFollow();

                    		if (state.failed) return ;
                    		if ( (state.backtracking==0) ) {

                    		  		// Runs only after sel_Start has returned, so links are
                    		  		// generated from its full list of statements.
                    		  		// RemoveLastContainer then receives the same statement item
                    		  		// that was passed to sel_Start.
                    		  		GenerateLinksFromStatement(allUnion12);
                    		  		RemoveLastContainer(createStatement);
                    		  	
                    		}
                    		// IGrammarParser.g:210:7: ( WITH CHECK option_key ( '(' sqlID_0 ')' )? )?
                    		int alt36=2;
                    		try { DebugEnterSubRule(36);
                    		int LA36_0 = input.LA(1);

                    		if ( (LA36_0==WITH) ) {
                    		    // WITH alone is not enough: the next token must be CHECK,
                    		    // otherwise this optional part is skipped and the WITH is left for
                    		    // the caller.
                    		    int LA36_1 = input.LA(2);

                    		    if ( (LA36_1==CHECK) ) {
                    		        alt36=1;
                    		    }
                    		}
                    		} finally { DebugExitSubRule(36); }

                    		switch (alt36) {
                    		    case 1 :
                    		        // IGrammarParser.g:211:9: WITH CHECK option_key ( '(' sqlID_0 ')' )?
                    		        {
                    		        	Match(input,WITH,Follow._WITH_in_create6147); if (state.failed) return ;
                    		        	// option_key must follow CHECK directly.
                    		        	Match(input,CHECK,Follow._CHECK_in_create6151); if (state.failed) return ;
                    		        	PushFollow(Follow._option_key_in_create6153);
                    		        	option_key();
                    		        	PopFollow();

                    		        	if (state.failed) return ;
                    		        	// IGrammarParser.g:213:9: ( '(' sqlID_0 ')' )?
                    		        	int alt35=2;
                    		        	try { DebugEnterSubRule(35);
                    		        	int LA35_0 = input.LA(1);

                    		        	// An opening parenthesis after option_key introduces a
                    		        	// single sqlID_0 in parentheses.
                    		        	if ( (LA35_0==LPAREN) ) {
                    		        	    alt35=1;
                    		        	}
                    		        	} finally { DebugExitSubRule(35); }

                    		        	switch (alt35) {
                    		        	    case 1 :
                    		        	        // IGrammarParser.g:213:11: '(' sqlID_0 ')'
                    		        	        {
                    		        	        	Match(input,LPAREN,Follow._LPAREN_in_create6159); if (state.failed) return ;
                    		        	        	PushFollow(Follow._sqlID_0_in_create6161);
                    		        	        	sqlID_0();
                    		        	        	PopFollow();

                    		        	        	if (state.failed) return ;
                    		        	        	Match(input,RPAREN,Follow._RPAREN_in_create6165); if (state.failed) return ;

                    		        	        }
                    		        	        break;

                    		        	}

                    		        }
                    		        break;

                    		}


                    	}


                    }
                    break;
                case 2 :
                    // IGrammarParser.g:221:30: TABLE tablePart
                    {
                    	// The table definition is handled entirely by tablePart; no view or
                    	// statement item is created on this path.
                    	Match(input,TABLE,Follow._TABLE_in_create6186); if (state.failed) return ;
                    	PushFollow(Follow._tablePart_in_create6188);
                    	tablePart();
                    	PopFollow();

                    	if (state.failed) return ;

                    }
                    break;

            }

        }
        catch (RecognitionException re){
        	// As in drop, a malformed CREATE is reported and recovered here; an item already
        	// created by an action before the error is not removed by this rule.
        	ReportError(re);
            Recover(input,re);
        }
        finally {
          LeaveRule("create", 60);

        }
        return ;
    }
    // $ANTLR end "create"


    // $ANTLR start "expStart"
    // IGrammarParser.g:1524:1: expStart : ( DISTINCT TOP number_id_and_bind_variable -> | DISTINCT ( first_last ) -> | MINUS -> | PLUS -> | NOT -> | DISTINCT -> | DISTINCTROW -> | ALL -> | CONNECT_BY_ROOT -> | NOCYCLE -> | PRIOR -> );
    [GrammarRuleAttribute("expStart")]
    private void expStart() {
        EnterRule("expStart", 61);
        try {
            // IGrammarParser.g:1527:9: ( DISTINCT TOP number_id_and_bind_variable -> | DISTINCT ( first_last ) -> | MINUS -> | PLUS -> | NOT -> | DISTINCT -> | DISTINCTROW -> | ALL -> | CONNECT_BY_ROOT -> | NOCYCLE -> | PRIOR -> )
            		int alt88 = 11;
            		// The first token alone decides every choice except DISTINCT, which can start
            		// three of the forms.
            		int LA88_0 = input.LA(1);

            		switch (LA88_0) {
            		case DISTINCT:
            		    // DISTINCT is resolved by speculative predicates. synpred53 is tried for
            		    // alternative 1, then synpred54 for alternative 2; if both fail, bare
            		    // DISTINCT (alternative 6) is chosen, so the longer forms win whenever
            		    // they match.
            		    if ( EvaluatePredicate(synpred53_GenericSQL_fragment) ) {
            		        alt88 = 1;
            		    }
            		    else if ( EvaluatePredicate(synpred54_GenericSQL_fragment) ) {
            		        alt88 = 2;
            		    }
            		    else {
            		        alt88 = 6;
            		    }
            		    break;
            		case MINUS:
            		    alt88 = 3;
            		    break;
            		case PLUS:
            		    alt88 = 4;
            		    break;
            		case NOT:
            		    alt88 = 5;
            		    break;
            		case DISTINCTROW:
            		    alt88 = 7;
            		    break;
            		// This token type is tested by its raw number here and matched by the same
            		// number in case 8.
            		case 5:
            		    alt88 = 8;
            		    break;
            		case CONNECT_BY_ROOT:
            		    alt88 = 9;
            		    break;
            		case NOCYCLE:
            		    alt88 = 10;
            		    break;
            		case PRIOR:
            		    alt88 = 11;
            		    break;
            		default:
            		    // While speculating, no exception is raised; failure is signalled through
            		    // state.failed so the enclosing predicate simply fails.
            		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            		    NoViableAltException nvae = new NoViableAltException("", 237, 0, input);

            		    // Outside backtracking, the exception is caught by this rule's own catch
            		    // below, reported and recovered, so expStart returns without matching a
            		    // prefix keyword.
            		    throw nvae;
            		}

            		switch (alt88) {
            	case 1 :
            	    // IGrammarParser.g:1531:17: DISTINCT TOP number_id_and_bind_variable
            	    {
            	    	Match(input,DISTINCT,Follow._DISTINCT_in_expStart6217); if (state.failed) return ;
            	    	Match(input,TOP,Follow._TOP_in_expStart6219); if (state.failed) return ;
            	    	PushFollow(Follow._number_id_and_bind_variable_in_expStart6221);
            	    	number_id_and_bind_variable();
            	    	PopFollow();

            	    	if (state.failed) return ;

            	    }
            	    break;
            	case 2 :
            	    // IGrammarParser.g:1536:17: DISTINCT ( first_last )
            	    {
            	    	Match(input,DISTINCT,Follow._DISTINCT_in_expStart6237); if (state.failed) return ;
            	    	// FIRST and LAST are matched as a set: either one is consumed directly,
            	    	// and the recovery and failure flags are cleared as a successful match
            	    	// would clear them.
            	    	if ( input.LA(1)==FIRST||input.LA(1)==LAST ) {
            	    	    input.Consume();
            	    	    state.errorRecovery=false;state.failed=false;
            	    	}
            	    	else {
            	    	    if (state.backtracking > 0) {state.failed = true; return ;}
            	    	    // Outside backtracking, a MismatchedSetException is raised, passed to
            	    	    // DebugRecognitionException and then handled by the catch below.
            	    	    MismatchedSetException mse = new MismatchedSetException(null,input);
            	    	    DebugRecognitionException(mse);
            	    	    throw mse;
            	    	}


            	    }
            	    break;
            	case 3 :
            	    // IGrammarParser.g:1542:17: MINUS
            	    {
            	    	Match(input,MINUS,Follow._MINUS_in_expStart6247); if (state.failed) return ;

            	    }
            	    break;
            	case 4 :
            	    // IGrammarParser.g:1544:11: PLUS
            	    {
            	    	Match(input,PLUS,Follow._PLUS_in_expStart6251); if (state.failed) return ;

            	    }
            	    break;
            	case 5 :
            	    // IGrammarParser.g:1546:11: NOT
            	    {
            	    	Match(input,NOT,Follow._NOT_in_expStart6255); if (state.failed) return ;

            	    }
            	    break;
            	case 6 :
            	    // IGrammarParser.g:1548:11: DISTINCT
            	    {
            	    	Match(input,DISTINCT,Follow._DISTINCT_in_expStart6260); if (state.failed) return ;

            	    }
            	    break;
            	case 7 :
            	    // IGrammarParser.g:1550:11: DISTINCTROW
            	    {
            	    	Match(input,DISTINCTROW,Follow._DISTINCTROW_in_expStart6264); if (state.failed) return ;

            	    }
            	    break;
            	case 8 :
            	    // IGrammarParser.g:1552:11: ALL
            	    {
            	    	Match(input,5,Follow._ALL_in_expStart6268); if (state.failed) return ;

            	    }
            	    break;
            	case 9 :
            	    // IGrammarParser.g:1554:11: CONNECT_BY_ROOT
            	    {
            	    	Match(input,CONNECT_BY_ROOT,Follow._CONNECT_BY_ROOT_in_expStart6272); if (state.failed) return ;

            	    }
            	    break;
            	case 10 :
            	    // IGrammarParser.g:1556:11: NOCYCLE
            	    {
            	    	Match(input,NOCYCLE,Follow._NOCYCLE_in_expStart6278); if (state.failed) return ;

            	    }
            	    break;
            	case 11 :
            	    // IGrammarParser.g:1558:11: PRIOR
            	    {
            	    	Match(input,PRIOR,Follow._PRIOR_in_expStart6282); if (state.failed) return ;

            	    }
            	    break;

            }
        }
        catch (RecognitionException re){
        	// After recovery the caller carries on as if the rule had completed; expStart returns
        	// nothing either way.
        	ReportError(re);
            Recover(input,re);
        }
        finally {
          LeaveRule("expStart", 61);

        }
        return ;
    }
    // $ANTLR end "expStart"


    // $ANTLR start "expTail"
    // IGrammarParser.g:1569:1: expTail returns [ExpressionDetails expDetails] : ( CONCAT ( ANY )? ( range_operators )? | operators ( range_operators )? | range_operators ) expInternal ;
    [GrammarRuleAttribute("expTail")]
    private ExpressionDetails expTail() {
        EnterRule("expTail", 62);
    	// Stays null unless expInternal completes outside backtracking, so callers get null after
    	// a speculative run, a failed match or a recovered error.
    	ExpressionDetails expDetails = null;


        	expInternal_return expInternalReturn = default(expInternal_return);

        try {
            // IGrammarParser.g:1571:9: ( CONCAT ( ANY )? ( range_operators )? | operators ( range_operators )? | range_operators )
            		int alt93 = 3;
            		int LA93_0 = input.LA(1);

            		// CONCAT takes the first branch only when synpred55 also succeeds; otherwise
            		// the token is judged by the operator and range switches like any other token.
            		if ( (LA93_0==CONCAT) && (EvaluatePredicate(synpred55_GenericSQL_fragment)) ) {
            		    alt93 = 1;
            		}

            		else {
            		    bool isOperator = false;
            		    // Tokens listed here, whether by name or by raw type number, start the
            		    // operators branch.
            		    switch (LA93_0) {
            		    case EQUAL:
            		    case EQUALMUL:
            		    case MUL:
            		    case MULEQUAL:
            		    case PERCENT:
            		    case PIPE:
            		    case PLUS:
            		    case 6:
            		    case 7:
            		    case 20:
            		    case 49:
            		    case 78:
            		    case 95:
            		    case 109:
            		    case 116:
            		    case 129:
            		    case 140:
            		    	{
            		    	isOperator = true;
            		    	}
            		    	break;
            		    }

            		    if ( isOperator ) {
            		        alt93 = 2;
            		    }
            		    else {
            		        // Otherwise the token must start range_operators on its own; any other
            		        // token is a no-viable-alternative error.
            		        switch (LA93_0) {
            		    	case 15:
            		    	case ESCAPE:
            		    	case 90:
            		    	case LIKE:
            		        case NOT:
            		    		{
            		    		alt93 = 3;
            		    		}
            		    		break;

            		    		default:
            		    		    // While backtracking, the rule fails quietly and returns null
            		    		    // instead of throwing.
            		    		    if ( state.backtracking > 0 ) {state.failed = true; return expDetails;}
            		    		    NoViableAltException nvae = new NoViableAltException("", 241, 0, input);

            		    		    throw nvae;
            		        }
            		    }
            		}

            	switch (alt93) {
            	case 1 :
            	    // IGrammarParser.g:1580:17: CONCAT ( ANY )? ( range_operators )?
            	    {
            	    	Match(input,CONCAT,Follow._CONCAT_in_expTail6312); if (state.failed) return expDetails;
            	    	// IGrammarParser.g:1580:24: ( ANY )?
            	    	int alt89 = 2;
            	    	try { DebugEnterSubRule(89);
            	    	try { DebugEnterDecision(89, false);
            	    	int LA89_0 = input.LA(1);

            	    	// The optional token after CONCAT is tested and matched by its raw type
            	    	// number 8.
            	    	if ( (LA89_0==8) ) {
            	    	    alt89 = 1;
            	    	}
            	    	} finally { DebugExitDecision(89); }
            	    	switch (alt89) {
            	    	    case 1 :
            	    	        // IGrammarParser.g:1580:24: ANY
            	    	        {
            	    	        	Match(input,8,Follow._ANY_in_expTail6314); if (state.failed) return expDetails;

            	    	        }
            	    	        break;

            	    	}
            	    	} finally { DebugExitSubRule(89); }

            	    	// IGrammarParser.g:1580:30: ( range_operators )?
            	    	int alt90 = 2;
            	    	try { DebugEnterSubRule(90);
            	    	try { DebugEnterDecision(90, false);
            	    	int LA90_0 = input.LA(1);

            	    	// NOT starts range_operators only when the next token is of type 15, 60,
            	    	// 90 or 110. For example, NOT followed by any other token leaves alt90 at
            	    	// 2, range_operators is skipped and the NOT is left for expInternal.
            	    	if ( (LA90_0==NOT) ) {
            	    	    int LA90_1 = input.LA(2);

            	    	    if ( (LA90_1==15||LA90_1==60||LA90_1==90||LA90_1==110) ) {
            	    	        alt90 = 1;
            	    	    }
            	    	}
            	    	else if ( (LA90_0==15||LA90_0==60||LA90_0==90||LA90_0==110) ) {
            	    	    // Without a leading NOT, one of those same four token types starts
            	    	    // range_operators directly.
            	    	    alt90 = 1;
            	    	}
            	    	} finally { DebugExitDecision(90); }
            	    	switch (alt90) {
            	    	    case 1 :
            	    	        // IGrammarParser.g:1580:30: range_operators
            	    	        {
            	    	        	PushFollow(Follow._range_operators_in_expTail6318);
            	    	        	range_operators();
            	    	        	PopFollow();

            	    	        	if (state.failed) return expDetails;

            	    	        }
            	    	        break;

            	    	}
            	    	} finally { DebugExitSubRule(90); }


            	    }
            	    break;
            	case 2 :
            	    // IGrammarParser.g:1584:17: operators ( range_operators )?
            	    {
            	    	PushFollow(Follow._operators_in_expTail6321);
            	    	operators();
            	    	PopFollow();

            	    	if (state.failed) return expDetails;
            	    	// IGrammarParser.g:1584:27: ( range_operators )?
            	    	int alt91 = 2;
            	    	try { DebugEnterSubRule(91);
            	    	try { DebugEnterDecision(91, false);
            	    	int LA91_0 = input.LA(1);

            	    	// Same two-token test as after CONCAT: a NOT not followed by type 15, 60,
            	    	// 90 or 110 is left for expInternal.
            	    	if ( (LA91_0==NOT) ) {
            	    	    int LA91_1 = input.LA(2);

            	    	    if ( (LA91_1==15||LA91_1==60||LA91_1==90||LA91_1==110) ) {
            	    	        alt91 = 1;
            	    	    }
            	    	}
            	    	else if ( (LA91_0==15||LA91_0==60||LA91_0==90||LA91_0==110) ) {
            	    	    alt91 = 1;
            	    	}
            	    	} finally { DebugExitDecision(91); }
            	    	switch (alt91) {
            	    	    case 1 :
            	    	        // IGrammarParser.g:1584:27: range_operators
            	    	        {
            	    	        	PushFollow(Follow._range_operators_in_expTail6323);
            	    	        	range_operators();
            	    	        	PopFollow();

            	    	        	if (state.failed) return expDetails;

            	    	        }
            	    	        break;

            	    	}
            	    	} finally { DebugExitSubRule(91); }


            	    }
            	    break;
            	case 3 :
            	    // IGrammarParser.g:1587:17: range_operators
            	    {
            	    	// Here range_operators is entered on one token of lookahead, without
            	    	// checking the token that follows a NOT.
            	    	PushFollow(Follow._range_operators_in_expTail6328);
            	    	range_operators();
            	    	PopFollow();

            	    	if (state.failed) return expDetails;

            	    }
            	    break;

            }

            // IGrammarParser.g:1589:24: expInternal
            PushFollow(Follow._expInternal_in_expTail6334);
            // All three branches end here; the operand after the operator is parsed by
            // expInternal, whose expLinks value becomes the result.
            expInternalReturn = expInternal();
            PopFollow();

            if (state.failed) return expDetails;
            // The result is taken only outside backtracking, so speculative runs through this rule
            // return null.
            if ( (state.backtracking==0) ) {
              expDetails = expInternalReturn.expLinks;
            }
        }
        catch (RecognitionException re){
        	// A recognition error, including the no-viable-alternative exception above, is
        	// reported and recovered here, and null is returned.
        	ReportError(re);
            Recover(input,re);
        }
        finally {
          LeaveRule("expTail", 62);

        }
        return expDetails;
    }
    // $ANTLR end "expTail"

    #endregion
}
#endregion Parser

}
#pragma warning restore 162
#pragma warning restore 219
