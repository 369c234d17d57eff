/*
 * Parses the assignment in a MERGE update branch, the DELETE WHERE and WHEN NOT MATCHED INSERT
 * branches, a table source with an optional alias, and LOCK TABLE with its mode and wait option,
 * building link details as it goes. Each rule method follows one pattern. It records its start
 * token, calls sub-rules between PushFollow and PopFollow, and copies a sub-rule's links into its
 * own return value only when state.backtracking is zero, so speculative parses leave no records.
 * lock_table_statement calls lock_table_element, lock_mode and wait_nowait_part in that fixed
 * order, while merge_insert_clause, selected_tableview and lock_mode choose among alternatives by
 * looking at the next one or two tokens. Any RecognitionException is reported and recovered inside
 * the rule that raised it, so the caller always gets a return object, which may hold only the
 * empty details it was created with.
 */
using Talmerex.VisualExpert.ParserManagerV2;

using Antlr.Runtime;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class PLSQLALLV1Parser : BaseParser
{
    // $ANTLR start "merge_element"
    // PLSQLALLV1Parser.g:5161:1: merge_element returns [Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails columnExpLinks = new PlSqlExpressionDetails()] : cn= column_name EQUALS_OP exp= expression ;
    [GrammarRule("merge_element")]
    private PLSQLALLV1Parser.merge_element_return merge_element()
    {
    	// EnterRule is balanced by LeaveRule in the finally block, which runs on every exit path,
    	// including the early returns taken when state.failed is set.
    	EnterRule("merge_element", 727);
    	PLSQLALLV1Parser.merge_element_return retval = new PLSQLALLV1Parser.merge_element_return(this);
    	// Start is the first token this rule will consume. Stop is assigned only after a full
    	// match, so an early return or a recovered error skips that assignment.
    	retval.Start = input.LT(1);
    	Antlr.Runtime.ParserRuleReturnScope<IToken> cn = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);
    	PLSQLALLV1Parser.expression_return exp = default(PLSQLALLV1Parser.expression_return);


    	  // Starts from a fresh empty details object, so the ref helpers below always receive an
    	  // object created by this rule.
    	  retval.columnExpLinks = new PlSqlExpressionDetails();

    	try 
    	{
    	    // PLSQLALLV1Parser.g:5165:3: (cn= column_name EQUALS_OP exp= expression )
    	    // PLSQLALLV1Parser.g:5166:4: cn= column_name EQUALS_OP exp= expression
    	    {
    	    	// PushFollow records what may follow column_name, so the runtime's recovery can
    	    	// resynchronise if the column is malformed. PopFollow removes that entry once the
    	    	// sub-rule returns.
    	    	PushFollow(Follow._column_name_in_merge_element37070);
    	    	cn = column_name();
    	    	PopFollow();
    	    	// state.failed is raised only during speculative parsing. Returning at once
    	    	// unwinds to the rule that started backtracking, which then tries another
    	    	// alternative.
    	    	if (state.failed) return retval;
    	    	if ( state.backtracking ==0 )
    	    	{
    	    	   
    	    	  // The target column is linked before the right-hand side is parsed. For SET qty
    	    	  // = qty + 1, the target qty is added first and the links found in qty + 1 are
    	    	  // merged in afterwards.
    	    	  AddColumnLinksToExpression(ref retval.columnExpLinks, cn);
    	    	   
    	    	}
    	    	// The equals sign is matched but records nothing. A missing '=' is handled by the
    	    	// runtime's token recovery or by the catch below.
    	    	Match(input, EQUALS_OP, Follow._EQUALS_OP_in_merge_element37082); if (state.failed) return retval;
    	    	PushFollow(Follow._expression_in_merge_element37097);
    	    	exp = expression();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	if ( state.backtracking ==0 )
    	    	{
    	    	   
    	    	  // Merges rather than assigns, so the column link added above is kept. A null exp
    	    	  // passes null to the helper.
    	    	  MergePlSqlExpressionDetails(ref retval.columnExpLinks, (exp != null ? exp.expLinks : null));
    	    	   
    	    	}

    	    }

    	    // LT(-1) is the last token consumed, so Start to Stop spans the whole element.
    	    retval.Stop = input.LT(-1);

    	}
    	  catch (RecognitionException e)
    	  {
    	    // Outside backtracking, a syntax error is reported and Recover then skips tokens until
    	    // it reaches one in the follow sets pushed so far. retval is returned holding whatever
    	    // links were added before the error.
    	    ReportError(e);
    	    Recover(input, e);
    	  }
    	finally 
    	{
    	    LeaveRule("merge_element", 727);
        }
        return retval;

    }
    // $ANTLR end "merge_element"
    // $ANTLR start "merge_update_delete_part"
    // PLSQLALLV1Parser.g:5174:1: merge_update_delete_part returns [Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails expLinks = new PlSqlExpressionDetails()] : delete_key whereCl= where_clause ;
    [GrammarRule("merge_update_delete_part")]
    private PLSQLALLV1Parser.merge_update_delete_part_return merge_update_delete_part()
    {
    	// Handles the DELETE WHERE part of a MERGE update branch. Only the condition contributes
    	// links.
    	EnterRule("merge_update_delete_part", 728);
    	PLSQLALLV1Parser.merge_update_delete_part_return retval = new PLSQLALLV1Parser.merge_update_delete_part_return(this);
    	retval.Start = input.LT(1);
    	PLSQLALLV1Parser.where_clause_return whereCl = default(PLSQLALLV1Parser.where_clause_return);


    	  // This empty object is replaced by the where clause's details below. It survives only if
    	  // parsing stops early or runs while backtracking.
    	  retval.expLinks = new PlSqlExpressionDetails();

    	try 
    	{
    	    // PLSQLALLV1Parser.g:5178:3: ( delete_key whereCl= where_clause )
    	    // PLSQLALLV1Parser.g:5179:4: delete_key whereCl= where_clause
    	    {
    	    	PushFollow(Follow._delete_key_in_merge_update_delete_part37127);
    	    	// delete_key only consumes the keyword, and its return value is not kept.
    	    	delete_key();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	PushFollow(Follow._where_clause_in_merge_update_delete_part37134);
    	    	whereCl = where_clause();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	if ( state.backtracking ==0 )
    	    	{
    	    	   
    	    	  // This is an assignment, not a merge. Whatever where_clause produced becomes
    	    	  // this rule's result, and the empty object created above is discarded. A null
    	    	  // whereCl would leave expLinks null.
    	    	  retval.expLinks = (whereCl != null ? whereCl.expLinks : null);
    	    	   
    	    	}

    	    }

    	    retval.Stop = input.LT(-1);

    	}
    	  catch (RecognitionException e)
    	  {
    	    ReportError(e);
    	    Recover(input, e);
    	  }
    	finally 
    	{
    	    LeaveRule("merge_update_delete_part", 728);
        }
        return retval;

    }
    // $ANTLR end "merge_update_delete_part"
    // $ANTLR start "merge_insert_clause"
    // PLSQLALLV1Parser.g:5188:1: merge_insert_clause returns [Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails expLinks = new PlSqlExpressionDetails()] : when_key not_key matched_key then_key insert_key ( LEFT_PAREN columnName1= column_name ( COMMA columnName2= column_name )* RIGHT_PAREN )? values_key (expListCl= expression_list ( where_clause )? | tableCl= tableview_name ) ;
    [GrammarRule("merge_insert_clause")]
    private PLSQLALLV1Parser.merge_insert_clause_return merge_insert_clause()
    {
    	// Parses WHEN NOT MATCHED THEN INSERT, an optional column list and VALUES. VALUES is
    	// followed either by a parenthesised expression list with an optional WHERE, or by a table
    	// or view name. Every link goes into the single expLinks.
    	EnterRule("merge_insert_clause", 729);
    	PLSQLALLV1Parser.merge_insert_clause_return retval = new PLSQLALLV1Parser.merge_insert_clause_return(this);
    	retval.Start = input.LT(1);
    	Antlr.Runtime.ParserRuleReturnScope<IToken> columnName1 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);
    	Antlr.Runtime.ParserRuleReturnScope<IToken> columnName2 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);
    	PLSQLALLV1Parser.expression_list_return expListCl = default(PLSQLALLV1Parser.expression_list_return);
    	PLSQLALLV1Parser.where_clause_return whereCl = default(PLSQLALLV1Parser.where_clause_return);
    	PLSQLALLV1Parser.tableview_name_return tableCl = default(PLSQLALLV1Parser.tableview_name_return);


    	  // All the helper calls below add to this same object by ref, so target columns, value
    	  // expressions, the WHERE condition or the table name end up together.
    	  retval.expLinks = new PlSqlExpressionDetails();

    	try 
    	{
    	    // PLSQLALLV1Parser.g:5192:3: ( when_key not_key matched_key then_key insert_key ( LEFT_PAREN columnName1= column_name ( COMMA columnName2= column_name )* RIGHT_PAREN )? values_key (expListCl= expression_list ( where_clause )? | tableCl= tableview_name ) )
    	    // PLSQLALLV1Parser.g:5193:4: when_key not_key matched_key then_key insert_key ( LEFT_PAREN columnName1= column_name ( COMMA columnName2= column_name )* RIGHT_PAREN )? values_key (expListCl= expression_list ( where_clause )? | tableCl= tableview_name )
    	    {
    	    	// The five keywords are required in this order. Each sub-rule consumes its own
    	    	// keyword, and a failure while backtracking abandons the whole clause.
    	    	PushFollow(Follow._when_key_in_merge_insert_clause37164);
    	    	when_key();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	PushFollow(Follow._not_key_in_merge_insert_clause37166);
    	    	not_key();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	PushFollow(Follow._matched_key_in_merge_insert_clause37168);
    	    	matched_key();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	PushFollow(Follow._then_key_in_merge_insert_clause37170);
    	    	then_key();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	PushFollow(Follow._insert_key_in_merge_insert_clause37172);
    	    	insert_key();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	// PLSQLALLV1Parser.g:5196:4: ( LEFT_PAREN columnName1= column_name ( COMMA columnName2= column_name )* RIGHT_PAREN )?
    	    	int alt221 = 2;
    	    	int LA221_0 = input.LA(1);

    	    	// A LEFT_PAREN right after INSERT always means a column list. Any other token
    	    	// skips the list, and VALUES must come next.
    	    	if ( (LA221_0 == LEFT_PAREN) )
    	    	{
    	    	    alt221 = 1;
    	    	}
    	    	switch (alt221) 
    	    	{
    	    	    case 1 :
    	    	        // PLSQLALLV1Parser.g:5197:5: LEFT_PAREN columnName1= column_name ( COMMA columnName2= column_name )* RIGHT_PAREN
    	    	        {
    	    	        	Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_merge_insert_clause37184); if (state.failed) return retval;
    	    	        	PushFollow(Follow._column_name_in_merge_insert_clause37190);
    	    	        	columnName1 = column_name();
    	    	        	PopFollow();
    	    	        	if (state.failed) return retval;
    	    	        	if ( state.backtracking ==0 )
    	    	        	{
    	    	        	   
    	    	        	  // Each listed column is linked as soon as it is parsed. columnName1
    	    	        	  // and columnName2 only hold the latest result, and columnName2 is
    	    	        	  // overwritten on every loop pass.
    	    	        	  AddColumnLinksToExpression(ref retval.expLinks, columnName1);
    	    	        	  
    	    	        	}
    	    	        	// PLSQLALLV1Parser.g:5206:8: ( COMMA columnName2= column_name )*
    	    	        	while (true) 
    	    	        	{
    	    	        	    int alt219 = 2;
    	    	        	    int LA219_0 = input.LA(1);

    	    	        	    // The loop continues while the next token is a comma. For (a, b,
    	    	        	    // c) it runs twice, linking b and then c, and stops at
    	    	        	    // RIGHT_PAREN.
    	    	        	    if ( (LA219_0 == COMMA) )
    	    	        	    {
    	    	        	        alt219 = 1;
    	    	        	    }

    	    	        	    if (alt219 != 1)
    	    	        	    {
    	    	        	        break;
    	    	        	    }

    	    	        	    // PLSQLALLV1Parser.g:5207:9: COMMA columnName2= column_name
    	    	        	    Match(input, COMMA, Follow._COMMA_in_merge_insert_clause37203); if (state.failed) return retval;
    	    	        	    PushFollow(Follow._column_name_in_merge_insert_clause37209);
    	    	        	    columnName2 = column_name();
    	    	        	    PopFollow();
    	    	        	    if (state.failed) return retval;
    	    	        	    if ( state.backtracking ==0 )
    	    	        	    {
    	    	        	       
    	    	        	       AddColumnLinksToExpression(ref retval.expLinks, columnName2);
    	    	        	       
    	    	        	    }
    	    	        	}

    	    	        	// The closing parenthesis must directly follow the last column name.
    	    	        	Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_merge_insert_clause37224); if (state.failed) return retval;

    	    	        }
    	    	        break;

    	    	}

    	    	PushFollow(Follow._values_key_in_merge_insert_clause37236);
    	    	values_key();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	// PLSQLALLV1Parser.g:5225:4: (expListCl= expression_list ( where_clause )? | tableCl= tableview_name )
    	    	int alt222 = 2;
    	    	int LA222_0 = input.LA(1);

    	    	// After VALUES, a LEFT_PAREN selects the expression list. The long test lists the
    	    	// token types that can start a table or view name, and any other token is a syntax
    	    	// error.
    	    	if ( (LA222_0 == LEFT_PAREN) )
    	    	{
    	    	    alt222 = 1;
    	    	}
    	    	else if ( LA222_0 == 24 || LA222_0 == 45 || (LA222_0 >= PLSQL_NON_RESERVED_PIVOT && LA222_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA222_0 == 79 || LA222_0 == 81 || LA222_0 == REGULAR_ID || LA222_0 == 144 || (LA222_0 >= SQL92_RESERVED_CURRENT && LA222_0 <= SQL92_RESERVED_CURSOR) || LA222_0 == SQL92_RESERVED_DELETE || (LA222_0 >= SQL92_RESERVED_END && LA222_0 <= SQL92_RESERVED_FETCH) || (LA222_0 >= SQL92_RESERVED_PRIOR && LA222_0 <= SQL92_RESERVED_PROCEDURE) || LA222_0 == SQL92_RESERVED_SUBTYPE || LA222_0 == SQL92_RESERVED_TRUE )
    	    	{
    	    	    alt222 = 2;
    	    	}
    	    	else 
    	    	{
    	    	    // While speculating, no exception is thrown. failed is set instead, and the
    	    	    // backtracking caller chooses another path.
    	    	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
    	    	    // Outside backtracking, this NoViableAltException is thrown inside this
    	    	    // method's own try, so the catch below reports and recovers it.
    	    	    NoViableAltException nvae_d222s0 =
    	    	        new NoViableAltException("", 1576, 0, input);

    	    	    throw nvae_d222s0;
    	    	}
    	    	switch (alt222) 
    	    	{
    	    	    case 1 :
    	    	        // PLSQLALLV1Parser.g:5226:5: expListCl= expression_list ( where_clause )?
    	    	        {
    	    	        	PushFollow(Follow._expression_list_in_merge_insert_clause37252);
    	    	        	expListCl = expression_list();
    	    	        	PopFollow();
    	    	        	if (state.failed) return retval;
    	    	        	if ( state.backtracking ==0 )
    	    	        	{
    	    	        	   
    	    	        	  // Value expressions go through a dedicated helper instead of
    	    	        	  // replacing expLinks, so the target columns gathered above are kept.
    	    	        	  AddExpressionToMergeInsertClause(ref retval.expLinks, (expListCl != null ? expListCl.expLinks : null));
    	    	        	   
    	    	        	}
    	    	        	// PLSQLALLV1Parser.g:5232:5: ( where_clause )?
    	    	        	int alt220 = 2;
    	    	        	int LA220_0 = input.LA(1);

    	    	        	// Only a WHERE token enables the optional condition. For INSERT (a)
    	    	        	// VALUES (1) WHERE x > 0, the column a, the value list and the
    	    	        	// condition x > 0 all end up in expLinks.
    	    	        	if ( (LA220_0 == SQL92_RESERVED_WHERE) )
    	    	        	{
    	    	        	    alt220 = 1;
    	    	        	}
    	    	        	switch (alt220) 
    	    	        	{
    	    	        	    case 1 :
    	    	        	        // PLSQLALLV1Parser.g:5233:6: where_clause
    	    	        	        {
    	    	        	        	PushFollow(Follow._where_clause_in_merge_insert_clause37269);
    	    	        	        	whereCl = where_clause();
    	    	        	        	PopFollow();
    	    	        	        	if (state.failed) return retval;
    	    	        	        	if ( state.backtracking ==0 )
    	    	        	        	{
    	    	        	        	   
    	    	        	        	  // whereCl is assigned only in this branch. When no WHERE
    	    	        	        	  // follows, it stays at its default.
    	    	        	        	  AddWhereClauseToMergeInsertClause(ref retval.expLinks, (whereCl != null ? whereCl.expLinks : null));
    	    	        	        	   
    	    	        	        	}

    	    	        	        }
    	    	        	        break;

    	    	        	}


    	    	        }
    	    	        break;
    	    	    case 2 :
    	    	        // PLSQLALLV1Parser.g:5248:5: tableCl= tableview_name
    	    	        {
    	    	        	PushFollow(Follow._tableview_name_in_merge_insert_clause37289);
    	    	        	tableCl = tableview_name();
    	    	        	PopFollow();
    	    	        	if (state.failed) return retval;
    	    	        	if ( state.backtracking ==0 )
    	    	        	{
    	    	        	   
    	    	        	  // The table named after VALUES is linked into expLinks, which may
    	    	        	  // already hold the column list parsed above.
    	    	        	  AddTableLinksToExpression(ref retval.expLinks, tableCl);
    	    	        	   
    	    	        	}

    	    	        }
    	    	        break;

    	    	}


    	    }

    	    // Stop is reached only when one of the two VALUES forms matched completely.
    	    retval.Stop = input.LT(-1);

    	}
    	  catch (RecognitionException e)
    	  {
    	    ReportError(e);
    	    Recover(input, e);
    	  }
    	finally 
    	{
    	    LeaveRule("merge_insert_clause", 729);
        }
        return retval;

    }
    // $ANTLR end "merge_insert_clause"
    // $ANTLR start "selected_tableview"
    // PLSQLALLV1Parser.g:5264:1: selected_tableview returns [Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails selectedTableViewExpLinks =  new PlSqlExpressionDetails()] : (tableCl= tableview_name | LEFT_PAREN selStatement= select_statement RIGHT_PAREN | table_key LEFT_PAREN expCl= expression RIGHT_PAREN ) ( table_alias )? ;
    [GrammarRule("selected_tableview")]
    private PLSQLALLV1Parser.selected_tableview_return selected_tableview()
    {
    	// Parses one table source: a named table or view, a parenthesised subquery, or the
    	// table_key form wrapping an expression. Any of the three may be followed by an alias.
    	EnterRule("selected_tableview", 730);
    	PLSQLALLV1Parser.selected_tableview_return retval = new PLSQLALLV1Parser.selected_tableview_return(this);
    	retval.Start = input.LT(1);
    	PLSQLALLV1Parser.tableview_name_return tableCl = default(PLSQLALLV1Parser.tableview_name_return);
    	PLSQLALLV1Parser.select_statement_return selStatement = default(PLSQLALLV1Parser.select_statement_return);
    	PLSQLALLV1Parser.expression_return expCl = default(PLSQLALLV1Parser.expression_return);
    	Antlr.Runtime.ParserRuleReturnScope<IToken> aliasName = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);


    	  // The local expLinks below is a working object. retval's field receives it only after
    	  // the whole rule succeeds outside backtracking, so an error or a speculative parse
    	  // leaves the empty object created here.
    	  retval.selectedTableViewExpLinks = new PlSqlExpressionDetails();
    	  PlSqlExpressionDetails expLinks = new PlSqlExpressionDetails();

    	try 
    	{
    	    // PLSQLALLV1Parser.g:5270:3: ( (tableCl= tableview_name | LEFT_PAREN selStatement= select_statement RIGHT_PAREN | table_key LEFT_PAREN expCl= expression RIGHT_PAREN ) ( table_alias )? )
    	    // PLSQLALLV1Parser.g:5271:4: (tableCl= tableview_name | LEFT_PAREN selStatement= select_statement RIGHT_PAREN | table_key LEFT_PAREN expCl= expression RIGHT_PAREN ) ( table_alias )?
    	    {
    	    	// PLSQLALLV1Parser.g:5271:4: (tableCl= tableview_name | LEFT_PAREN selStatement= select_statement RIGHT_PAREN | table_key LEFT_PAREN expCl= expression RIGHT_PAREN )
    	    	int alt223 = 3;
    	    	// One token decides the form. LEFT_PAREN means a subquery, and token type 192
    	    	// leads to the alternative that begins with table_key. The remaining listed token
    	    	// types start a table or view name.
    	    	switch ( input.LA(1) ) 
    	    	{
    	    	case LEFT_PAREN:
    	    		{
    	    	    alt223 = 2;
    	    	    }
    	    	    break;
    	    	case 192:
    	    		{
    	    	    alt223 = 3;
    	    	    }
    	    	    break;
    	    	case 24:
    	    	case 45:
    	    	case PLSQL_NON_RESERVED_PIVOT:
    	    	case PLSQL_NON_RESERVED_UNPIVOT:
    	    	case 79:
    	    	case 81:
    	    	case REGULAR_ID:
    	    	case 144:
    	    	case SQL92_RESERVED_CURRENT:
    	    	case SQL92_RESERVED_CURSOR:
    	    	case SQL92_RESERVED_DELETE:
    	    	case SQL92_RESERVED_END:
    	    	case 159:
    	    	case 160:
    	    	case 161:
    	    	case SQL92_RESERVED_FETCH:
    	    	case SQL92_RESERVED_PRIOR:
    	    	case SQL92_RESERVED_PROCEDURE:
    	    	case SQL92_RESERVED_SUBTYPE:
    	    	case SQL92_RESERVED_TRUE:
    	    		{
    	    	    alt223 = 1;
    	    	    }
    	    	    break;
    	    			default:
    	    			    // As in the other rules, a speculative parse fails quietly here, while
    	    			    // a normal parse throws and is recovered by this method's catch.
    	    			    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
    	    			    NoViableAltException nvae_d223s0 =
    	    			        new NoViableAltException("", 1577, 0, input);

    	    			    throw nvae_d223s0;
    	    	}

    	    	switch (alt223) 
    	    	{
    	    	    case 1 :
    	    	        // PLSQLALLV1Parser.g:5272:5: tableCl= tableview_name
    	    	        {
    	    	        	PushFollow(Follow._tableview_name_in_selected_tableview37330);
    	    	        	tableCl = tableview_name();
    	    	        	PopFollow();
    	    	        	if (state.failed) return retval;
    	    	        	if ( state.backtracking ==0 )
    	    	        	{
    	    	        	   
    	    	        	  // Builds links for the named table into the local expLinks, which
    	    	        	  // the alias step below may then update.
    	    	        	  CreateTableExpressionLinksFromTableViewName(ref expLinks, tableCl);
    	    	        	   
    	    	        	}

    	    	        }
    	    	        break;
    	    	    case 2 :
    	    	        // PLSQLALLV1Parser.g:5279:5: LEFT_PAREN selStatement= select_statement RIGHT_PAREN
    	    	        {
    	    	        	Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_selected_tableview37338); if (state.failed) return retval;
    	    	        	if ( state.backtracking ==0 )
    	    	        	{
    	    	        	   
    	    	        	  // The scope is opened before select_statement and closed only after
    	    	        	  // its result has been turned into table links, so the whole subquery
    	    	        	  // is parsed inside this scope.
    	    	        	  OpenSqlLinkScope();
    	    	        	   
    	    	        	}
    	    	        	PushFollow(Follow._select_statement_in_selected_tableview37351);
    	    	        	selStatement = select_statement();
    	    	        	PopFollow();
    	    	        	if (state.failed) return retval;
    	    	        	if ( state.backtracking ==0 )
    	    	        	{
    	    	        	   
    	    	        	  // Links are created from the selStatement field of the
    	    	        	  // select_statement result, and then the scope is closed. The closing
    	    	        	  // parenthesis is matched only afterwards.
    	    	        	  CreateTableExpressionLinksFromSelectStatement(ref expLinks, (selStatement != null ? selStatement.selStatement : null));
    	    	        	  CloseSqlLinkScope();
    	    	        	   
    	    	        	}
    	    	        	Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_selected_tableview37360); if (state.failed) return retval;

    	    	        }
    	    	        break;
    	    	    case 3 :
    	    	        // PLSQLALLV1Parser.g:5298:5: table_key LEFT_PAREN expCl= expression RIGHT_PAREN
    	    	        {
    	    	        	// Third form: table_key, then an expression in parentheses.
    	    	        	PushFollow(Follow._table_key_in_selected_tableview37370);
    	    	        	table_key();
    	    	        	PopFollow();
    	    	        	if (state.failed) return retval;
    	    	        	Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_selected_tableview37372); if (state.failed) return retval;
    	    	        	PushFollow(Follow._expression_in_selected_tableview37376);
    	    	        	expCl = expression();
    	    	        	PopFollow();
    	    	        	if (state.failed) return retval;
    	    	        	Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_selected_tableview37378); if (state.failed) return retval;
    	    	        	if ( state.backtracking ==0 )
    	    	        	{
    	    	        	   
    	    	        	  // Uses the same helper name as the plain table case, but passes the
    	    	        	  // parsed expression instead of a tableview_name result.
    	    	        	  CreateTableExpressionLinksFromTableViewName(ref expLinks, expCl);
    	    	        	   
    	    	        	}

    	    	        }
    	    	        break;

    	    	}

    	    	// PLSQLALLV1Parser.g:5316:4: ( table_alias )?
    	    	int alt224 = 2;
    	    	int LA224_0 = input.LA(1);

    	    	// The alias is optional and is chosen by a single token from this set. Any other
    	    	// token ends the table source.
    	    	if ( LA224_0 == 16 || LA224_0 == 18 || LA224_0 == 24 || LA224_0 == 45 || LA224_0 == 59 || (LA224_0 >= PLSQL_NON_RESERVED_PIVOT && LA224_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA224_0 == 79 || LA224_0 == 81 || LA224_0 == REGULAR_ID || LA224_0 == 139 || (LA224_0 >= SQL92_RESERVED_CURRENT && LA224_0 <= SQL92_RESERVED_CURSOR) || LA224_0 == SQL92_RESERVED_DELETE || (LA224_0 >= SQL92_RESERVED_END && LA224_0 <= SQL92_RESERVED_FETCH) || LA224_0 == SQL92_RESERVED_PRIOR || LA224_0 == SQL92_RESERVED_TRUE )
    	    	{
    	    	    alt224 = 1;
    	    	}

    	    	switch (alt224) 
    	    	{
    	    	    case 1 :
    	    	        // PLSQLALLV1Parser.g:5317:5: table_alias
    	    	        {
    	    	        	PushFollow(Follow._table_alias_in_selected_tableview37390);
    	    	        	aliasName = table_alias();
    	    	        	PopFollow();
    	    	        	if (state.failed) return retval;
    	    	        	if ( state.backtracking ==0 )
    	    	        	{
    	    	        	   
    	    	        	  // The alias is applied only after the source links exist, so it
    	    	        	  // attaches to whichever of the three forms was parsed. A source
    	    	        	  // without an alias keeps its links unchanged.
    	    	        	  SetTableAlias(expLinks, aliasName);
    	    	        	   
    	    	        	}

    	    	        }
    	    	        break;

    	    	}


    	    }

    	    retval.Stop = input.LT(-1);

    	    if ( (state.backtracking==0) )
    	    {
    	      
    	      // Because the local details are published only here, a rule that stopped early never
    	      // exposes a half-built result.
    	      retval.selectedTableViewExpLinks = expLinks;
    	      
    	    }

    	}
    	  catch (RecognitionException e)
    	  {
    	    ReportError(e);
    	    Recover(input, e);
    	  }
    	finally 
    	{
    	    LeaveRule("selected_tableview", 730);
        }
        return retval;

    }
    // $ANTLR end "selected_tableview"
    // $ANTLR start "lock_table_statement"
    // PLSQLALLV1Parser.g:5336:1: lock_table_statement returns [PlSqlStatementLinksReturnValue lockTableStatement =  new PlSqlStatementLinksReturnValue()] : lock_key table_key lockEl= lock_table_element ( COMMA lockEl2= lock_table_element )* in_key lock_mode mode_key ( wait_cl= wait_nowait_part )? ;
    [GrammarRule("lock_table_statement")]
    private PLSQLALLV1Parser.lock_table_statement_return lock_table_statement()
    {
    	// Parses LOCK TABLE with one or more comma-separated elements, then IN mode MODE, then an
    	// optional WAIT expression or NOWAIT. The table links and any wait expression are gathered
    	// into lockTableStatement.
    	EnterRule("lock_table_statement", 731);
    	PLSQLALLV1Parser.lock_table_statement_return retval = new PLSQLALLV1Parser.lock_table_statement_return(this);
    	retval.Start = input.LT(1);
    	PLSQLALLV1Parser.lock_table_element_return lockEl = default(PLSQLALLV1Parser.lock_table_element_return);
    	PLSQLALLV1Parser.lock_table_element_return lockEl2 = default(PLSQLALLV1Parser.lock_table_element_return);
    	PLSQLALLV1Parser.wait_nowait_part_return wait_cl = default(PLSQLALLV1Parser.wait_nowait_part_return);


    	  // Every element and the wait part are added to this one object by ref, in source order.
    	  retval.lockTableStatement = new PlSqlStatementLinksReturnValue();

    	try 
    	{
    	    // PLSQLALLV1Parser.g:5340:3: ( lock_key table_key lockEl= lock_table_element ( COMMA lockEl2= lock_table_element )* in_key lock_mode mode_key ( wait_cl= wait_nowait_part )? )
    	    // PLSQLALLV1Parser.g:5341:4: lock_key table_key lockEl= lock_table_element ( COMMA lockEl2= lock_table_element )* in_key lock_mode mode_key ( wait_cl= wait_nowait_part )?
    	    {
    	    	PushFollow(Follow._lock_key_in_lock_table_statement37423);
    	    	lock_key();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	PushFollow(Follow._table_key_in_lock_table_statement37425);
    	    	table_key();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	PushFollow(Follow._lock_table_element_in_lock_table_statement37440);
    	    	lockEl = lock_table_element();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	if ( state.backtracking ==0 )
    	    	{
    	    	   
    	    	   // For LOCK TABLE emp, dept IN SHARE MODE NOWAIT, this call adds emp and the
    	    	   // loop below adds dept. The NOWAIT branch later adds an empty details object.
    	    	   AddLockTableElementToLockTableStatement(ref retval.lockTableStatement, (lockEl != null ? lockEl.lockTableElementStatement : null));
    	    	   
    	    	}
    	    	// PLSQLALLV1Parser.g:5345:7: ( COMMA lockEl2= lock_table_element )*
    	    	while (true) 
    	    	{
    	    	    int alt225 = 2;
    	    	    int LA225_0 = input.LA(1);

    	    	    // A comma means another table element follows. Any other token ends the list,
    	    	    // and the IN keyword is expected next.
    	    	    if ( (LA225_0 == COMMA) )
    	    	    {
    	    	        alt225 = 1;
    	    	    }

    	    	    if (alt225 != 1)
    	    	    {
    	    	        break;
    	    	    }

    	    	    // PLSQLALLV1Parser.g:5346:8: COMMA lockEl2= lock_table_element
    	    	    Match(input, COMMA, Follow._COMMA_in_lock_table_statement37453); if (state.failed) return retval;
    	    	    PushFollow(Follow._lock_table_element_in_lock_table_statement37459);
    	    	    lockEl2 = lock_table_element();
    	    	    PopFollow();
    	    	    if (state.failed) return retval;
    	    	    if ( state.backtracking ==0 )
    	    	    {
    	    	       
    	    	    	  AddLockTableElementToLockTableStatement(ref retval.lockTableStatement, (lockEl2 != null ? lockEl2.lockTableElementStatement : null));
    	    	       
    	    	    }
    	    	}

    	    	// IN, the lock mode and the MODE keyword must follow the element list in this
    	    	// fixed order.
    	    	PushFollow(Follow._in_key_in_lock_table_statement37474);
    	    	in_key();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	// lock_mode returns nothing, so the chosen mode is checked for syntax but not
    	    	// recorded.
    	    	PushFollow(Follow._lock_mode_in_lock_table_statement37476);
    	    	lock_mode();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	PushFollow(Follow._mode_key_in_lock_table_statement37478);
    	    	mode_key();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	// PLSQLALLV1Parser.g:5352:4: ( wait_cl= wait_nowait_part )?
    	    	int alt226 = 2;
    	    	int LA226_0 = input.LA(1);

    	    	// WAIT arrives as an ordinary identifier, so the token type alone is not enough.
    	    	// Its text is also compared with "wait" through Extensions.equalsIgnoreCase.
    	    	// NOWAIT has its own token type.
    	    	if ( (LA226_0 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "wait")) )
    	    	{
    	    	    alt226 = 1;
    	    	}
    	    	else if ( (LA226_0 == PLSQL_RESERVED_NOWAIT) )
    	    	{
    	    	    alt226 = 1;
    	    	}
    	    	switch (alt226) 
    	    	{
    	    	    case 1 :
    	    	        // PLSQLALLV1Parser.g:5353:5: wait_cl= wait_nowait_part
    	    	        {
    	    	        	PushFollow(Follow._wait_nowait_part_in_lock_table_statement37495);
    	    	        	wait_cl = wait_nowait_part();
    	    	        	PopFollow();
    	    	        	if (state.failed) return retval;
    	    	        	if ( state.backtracking ==0 )
    	    	        	{
    	    	        	   
    	    	        	  // A NOWAIT clause supplies the empty details that wait_nowait_part
    	    	        	  // creates. A WAIT clause supplies the links of its expression.
    	    	        	  AddWaitNowaitPartToLockTable(ref retval.lockTableStatement, (wait_cl != null ? wait_cl.expLinks : null));
    	    	        	   
    	    	        	}

    	    	        }
    	    	        break;

    	    	}


    	    }

    	    retval.Stop = input.LT(-1);

    	}
    	  catch (RecognitionException e)
    	  {
    	    ReportError(e);
    	    Recover(input, e);
    	  }
    	finally 
    	{
    	    LeaveRule("lock_table_statement", 731);
        }
        return retval;

    }
    // $ANTLR end "lock_table_statement"
    // $ANTLR start "wait_nowait_part"
    // PLSQLALLV1Parser.g:5363:1: wait_nowait_part returns [Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails expLinks =  new PlSqlExpressionDetails()] : ( wait_key exp= expression | nowait_key );
    [GrammarRule("wait_nowait_part")]
    private PLSQLALLV1Parser.wait_nowait_part_return wait_nowait_part()
    {
    	// Parses either WAIT followed by an expression, or NOWAIT. Only the WAIT expression yields
    	// links.
    	EnterRule("wait_nowait_part", 732);
    	PLSQLALLV1Parser.wait_nowait_part_return retval = new PLSQLALLV1Parser.wait_nowait_part_return(this);
    	retval.Start = input.LT(1);
    	PLSQLALLV1Parser.expression_return exp = default(PLSQLALLV1Parser.expression_return);


    	  retval.expLinks = new PlSqlExpressionDetails();

    	try 
    	{
    	    // PLSQLALLV1Parser.g:5367:3: ( wait_key exp= expression | nowait_key )
    	    int alt227 = 2;
    	    int LA227_0 = input.LA(1);

    	    // Repeats the caller's test because this rule must choose its own branch. Input
    	    // matching neither form raises NoViableAltException outside backtracking.
    	    if ( (LA227_0 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "wait")) )
    	    {
    	        alt227 = 1;
    	    }
    	    else if ( (LA227_0 == PLSQL_RESERVED_NOWAIT) )
    	    {
    	        alt227 = 2;
    	    }
    	    else 
    	    {
    	        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
    	        NoViableAltException nvae_d227s0 =
    	            new NoViableAltException("", 1581, 0, input);

    	        throw nvae_d227s0;
    	    }
    	    switch (alt227) 
    	    {
    	        case 1 :
    	            // PLSQLALLV1Parser.g:5368:4: wait_key exp= expression
    	            {
    	            	PushFollow(Follow._wait_key_in_wait_nowait_part37533);
    	            	// wait_key consumes the identifier recognised by the text test above.
    	            	wait_key();
    	            	PopFollow();
    	            	if (state.failed) return retval;
    	            	PushFollow(Follow._expression_in_wait_nowait_part37539);
    	            	exp = expression();
    	            	PopFollow();
    	            	if (state.failed) return retval;
    	            	if ( state.backtracking ==0 )
    	            	{
    	            	   
    	            	  // The expression's details replace the empty object. For WAIT 10,
    	            	  // expLinks becomes whatever expression returned for 10.
    	            	  retval.expLinks = (exp != null ? exp.expLinks : null);
    	            	   
    	            	}

    	            }
    	            break;
    	        case 2 :
    	            // PLSQLALLV1Parser.g:5378:5: nowait_key
    	            {
    	            	PushFollow(Follow._nowait_key_in_wait_nowait_part37552);
    	            	// NOWAIT leaves expLinks as the empty object created at entry.
    	            	nowait_key();
    	            	PopFollow();
    	            	if (state.failed) return retval;

    	            }
    	            break;

    	    }
    	    retval.Stop = input.LT(-1);

    	}
    	  catch (RecognitionException e)
    	  {
    	    ReportError(e);
    	    Recover(input, e);
    	  }
    	finally 
    	{
    	    LeaveRule("wait_nowait_part", 732);
        }
        return retval;

    }
    // $ANTLR end "wait_nowait_part"
    // $ANTLR start "lock_table_element"
    // PLSQLALLV1Parser.g:5382:1: lock_table_element returns [PlSqlStatementLinksReturnValue lockTableElementStatement =  new PlSqlStatementLinksReturnValue()] : tableviewName= tableview_name ( partition_extension_clause )? ;
    [GrammarRule("lock_table_element")]
    private PLSQLALLV1Parser.lock_table_element_return lock_table_element()
    {
    	// Parses one table or view name, optionally followed by a partition or subpartition
    	// clause.
    	EnterRule("lock_table_element", 733);
    	PLSQLALLV1Parser.lock_table_element_return retval = new PLSQLALLV1Parser.lock_table_element_return(this);
    	retval.Start = input.LT(1);
    	PLSQLALLV1Parser.tableview_name_return tableviewName = default(PLSQLALLV1Parser.tableview_name_return);
    	PLSQLALLV1Parser.partition_extension_clause_return partCl = default(PLSQLALLV1Parser.partition_extension_clause_return);


    	  retval.lockTableElementStatement = new PlSqlStatementLinksReturnValue();

    	try 
    	{
    	    // PLSQLALLV1Parser.g:5386:3: (tableviewName= tableview_name ( partition_extension_clause )? )
    	    // PLSQLALLV1Parser.g:5387:4: tableviewName= tableview_name ( partition_extension_clause )?
    	    {
    	    	PushFollow(Follow._tableview_name_in_lock_table_element37585);
    	    	tableviewName = tableview_name();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	if ( state.backtracking ==0 )
    	    	{
    	    	   
    	    	  // The table is recorded as soon as its name is parsed, before any partition
    	    	  // clause.
    	    	  AddTableLinksToStatement(ref retval.lockTableElementStatement, tableviewName);
    	    	   
    	    	}
    	    	// PLSQLALLV1Parser.g:5393:4: ( partition_extension_clause )?
    	    	int alt228 = 2;
    	    	int LA228_0 = input.LA(1);

    	    	// The partition keywords are identifiers, recognised by comparing the token text
    	    	// with "subpartition" or "partition". Without either one, the element ends after
    	    	// the name.
    	    	if ( (LA228_0 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition")) )
    	    	{
    	    	    alt228 = 1;
    	    	}
    	    	else if ( (LA228_0 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition")) )
    	    	{
    	    	    alt228 = 1;
    	    	}
    	    	switch (alt228) 
    	    	{
    	    	    case 1 :
    	    	        // PLSQLALLV1Parser.g:5394:5: partition_extension_clause
    	    	        {
    	    	        	// The partition clause is parsed for syntax only; no helper call
    	    	        	// records anything from it here.
    	    	        	PushFollow(Follow._partition_extension_clause_in_lock_table_element37600);
    	    	        	partCl = partition_extension_clause();
    	    	        	PopFollow();
    	    	        	if (state.failed) return retval;

    	    	        }
    	    	        break;

    	    	}


    	    }

    	    retval.Stop = input.LT(-1);

    	}
    	  catch (RecognitionException e)
    	  {
    	    ReportError(e);
    	    Recover(input, e);
    	  }
    	finally 
    	{
    	    LeaveRule("lock_table_element", 733);
        }
        return retval;

    }
    // $ANTLR end "lock_table_element"
    // $ANTLR start "lock_mode"
    // PLSQLALLV1Parser.g:5402:1: lock_mode : ( row_key share_key | row_key exclusive_key | share_key ( update_only_key )? | share_key row_key exclusive_key | exclusive_key );
    [GrammarRule("lock_mode")]
    private void lock_mode()
    {
    	// Checks that the input is one of the five lock modes. It returns nothing and adds no
    	// links.
    	EnterRule("lock_mode", 734);
    	try 
    	{
    	    // PLSQLALLV1Parser.g:5406:3: ( row_key share_key | row_key exclusive_key | share_key ( update_only_key )? | share_key row_key exclusive_key | exclusive_key )
    	    int alt230 = 5;
    	    // Two tokens of lookahead are needed because the first two alternatives both start
    	    // with row_key, and the third and fourth both start with share_key.
    	    switch ( input.LA(1) ) 
    	    {
    	    case REGULAR_ID:
    	    	{
    	        // The second token chooses between row_key share_key and row_key exclusive_key.
    	        // The identifier's text is not checked here, so row_key itself must accept or
    	        // reject the word.
    	        int LA230_1 = input.LA(2);

    	        if ( (LA230_1 == PLSQL_RESERVED_SHARE) )
    	        {
    	            alt230 = 1;
    	        }
    	        else if ( (LA230_1 == PLSQL_RESERVED_EXCLUSIVE) )
    	        {
    	            alt230 = 2;
    	        }
    	        else 
    	        {
    	            if ( state.backtracking > 0 ) {state.failed = true; return;}
    	            NoViableAltException nvae_d230s1 =
    	                new NoViableAltException("", 1584, 1, input);

    	            throw nvae_d230s1;
    	        }
    	        }
    	        break;
    	    case PLSQL_RESERVED_SHARE:
    	    	{
    	        int LA230_2 = input.LA(2);

    	        // After SHARE, a MODE or UPDATE token selects the plain SHARE form with its
    	        // optional update_only_key, and an identifier selects SHARE ROW EXCLUSIVE. For
    	        // SHARE ROW EXCLUSIVE MODE, LA(2) is the identifier row, which gives alternative
    	        // 4.
    	        if ( (LA230_2 == PLSQL_RESERVED_MODE || LA230_2 == SQL92_RESERVED_UPDATE) )
    	        {
    	            alt230 = 3;
    	        }
    	        else if ( (LA230_2 == REGULAR_ID) )
    	        {
    	            alt230 = 4;
    	        }
    	        else 
    	        {
    	            if ( state.backtracking > 0 ) {state.failed = true; return;}
    	            NoViableAltException nvae_d230s2 =
    	                new NoViableAltException("", 1584, 2, input);

    	            throw nvae_d230s2;
    	        }
    	        }
    	        break;
    	    case PLSQL_RESERVED_EXCLUSIVE:
    	    	{
    	        // EXCLUSIVE on its own needs no second token.
    	        alt230 = 5;
    	        }
    	        break;
    			default:
    			    if ( state.backtracking > 0 ) {state.failed = true; return;}
    			    NoViableAltException nvae_d230s0 =
    			        new NoViableAltException("", 1584, 0, input);

    			    throw nvae_d230s0;
    	    }

    	    switch (alt230) 
    	    {
    	        case 1 :
    	            // PLSQLALLV1Parser.g:5407:4: row_key share_key
    	            {
    	            	PushFollow(Follow._row_key_in_lock_mode37636);
    	            	row_key();
    	            	PopFollow();
    	            	if (state.failed) return ;
    	            	PushFollow(Follow._share_key_in_lock_mode37638);
    	            	share_key();
    	            	PopFollow();
    	            	if (state.failed) return ;

    	            }
    	            break;
    	        case 2 :
    	            // PLSQLALLV1Parser.g:5414:4: row_key exclusive_key
    	            {
    	            	PushFollow(Follow._row_key_in_lock_mode37649);
    	            	row_key();
    	            	PopFollow();
    	            	if (state.failed) return ;
    	            	PushFollow(Follow._exclusive_key_in_lock_mode37651);
    	            	exclusive_key();
    	            	PopFollow();
    	            	if (state.failed) return ;

    	            }
    	            break;
    	        case 3 :
    	            // PLSQLALLV1Parser.g:5421:4: share_key ( update_only_key )?
    	            {
    	            	PushFollow(Follow._share_key_in_lock_mode37662);
    	            	share_key();
    	            	PopFollow();
    	            	if (state.failed) return ;
    	            	// PLSQLALLV1Parser.g:5422:5: ( update_only_key )?
    	            	int alt229 = 2;
    	            	int LA229_0 = input.LA(1);

    	            	// For SHARE UPDATE MODE, the UPDATE token triggers update_only_key. For
    	            	// SHARE MODE the optional part is skipped, and MODE is left for the
    	            	// caller's mode_key.
    	            	if ( (LA229_0 == SQL92_RESERVED_UPDATE) )
    	            	{
    	            	    alt229 = 1;
    	            	}
    	            	switch (alt229) 
    	            	{
    	            	    case 1 :
    	            	        // PLSQLALLV1Parser.g:5423:6: update_only_key
    	            	        {
    	            	        	PushFollow(Follow._update_only_key_in_lock_mode37664);
    	            	        	update_only_key();
    	            	        	PopFollow();
    	            	        	if (state.failed) return ;

    	            	        }
    	            	        break;

    	            	}


    	            }
    	            break;
    	        case 4 :
    	            // PLSQLALLV1Parser.g:5437:4: share_key row_key exclusive_key
    	            {
    	            	PushFollow(Follow._share_key_in_lock_mode37676);
    	            	share_key();
    	            	PopFollow();
    	            	if (state.failed) return ;
    	            	PushFollow(Follow._row_key_in_lock_mode37678);
    	            	row_key();
    	            	PopFollow();
    	            	if (state.failed) return ;
    	            	PushFollow(Follow._exclusive_key_in_lock_mode37680);
    	            	exclusive_key();
    	            	PopFollow();
    	            	if (state.failed) return ;

    	            }
    	            break;
    	        case 5 :
    	            // PLSQLALLV1Parser.g:5446:4: exclusive_key
    	            {
    	            	PushFollow(Follow._exclusive_key_in_lock_mode37691);
    	            	exclusive_key();
    	            	PopFollow();
    	            	if (state.failed) return ;

    	            }
    	            break;

    	    }
    	}
    	  catch (RecognitionException re)
    	  {
    	    // Errors are reported and recovered here, so lock_table_statement goes on to mode_key
    	    // even after a malformed mode.
    	    ReportError(re);
    	    Recover(input, re);
    	  }
    	finally 
    	{
    	    LeaveRule("lock_mode", 734);
        }
        return ;

    }
    // $ANTLR end "lock_mode"

}
}
