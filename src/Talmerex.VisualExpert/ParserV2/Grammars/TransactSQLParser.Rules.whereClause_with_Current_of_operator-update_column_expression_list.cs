/*
 * Parses three T-SQL fragments from an ANTLR token stream: a WHERE clause, an OUTPUT clause and
 * the comma-separated assignment list of an UPDATE. Each rule peeks at one or two upcoming tokens
 * with LA to pick an alternative. It then matches tokens or calls sub-rules between PushFollow and
 * PopFollow, and fills a return object that carries Start, Stop and collected data. Actions that
 * record columns or create table and variable links run only when state.backtracking is 0, so
 * speculative parses record nothing. A failed match during backtracking sets state.failed and
 * returns at once. Otherwise an exception is thrown, then reported and recovered in the catch
 * block.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars 
{
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Xml.Linq;

using Talmerex.VisualExpert.Common;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


using Antlr.Runtime.Tree;

using System.CodeDom.Compiler;

public partial class TransactSQLParser : BaseParser
{

    /// <summary>
    /// Matches WHERE and then one of two forms. A search condition has its expression details
    /// copied into the result. CURRENT OF takes an optional global keyword and then a cursor name
    /// or a variable, and records nothing.
    /// </summary>
    [GrammarRule("whereClause_with_Current_of_operator")]
    private TransactSQLParser.whereClause_with_Current_of_operator_return whereClause_with_Current_of_operator() 
    {
        // EnterRule is paired with LeaveRule in the finally block, so the pair stays balanced on
        // early returns and on exceptions.
        EnterRule("whereClause_with_Current_of_operator", 292);
        TransactSQLParser.whereClause_with_Current_of_operator_return retval = new TransactSQLParser.whereClause_with_Current_of_operator_return(this);
        // Start is the first token of the rule. Stop is set to the last consumed token only when
        // the rule finishes without an error.
        retval.Start = input.LT(1);
        TransactSQLParser.searchCondition_return searchCondition319 = default(TransactSQLParser.searchCondition_return);


        try 
    	{
            // WHERE ( searchCondition | CURRENT OF ( ( global_key )? ( cursor_name | Variable ) ) )
            {
            	// Each "if (state.failed) return retval;" leaves the rule right after a failed
            	// match during backtracking, with Stop still unset, so the caller can try another
            	// path.
            	Match(input,WHERE,Follow._WHERE_in_whereClause_with_Current_of_operator26855); if (state.failed) return retval;
            	// ( searchCondition | CURRENT OF ( ( global_key )? ( cursor_name | Variable ) ) )
            	int alt373 = 2;
            	int LA373_0 = input.LA(1);

            	// One token of lookahead decides the branch. Any token in this long set can begin
            	// a search condition and selects alternative 1, while only CURRENT selects
            	// alternative 2. The set names many keyword tokens besides identifiers, literals
            	// and operators, so a keyword added to the grammar may need adding here.
            	if ((LA373_0 == 12 || LA373_0 == 15 || LA373_0 == 18 || LA373_0 == 20 || LA373_0 == 28 || LA373_0 == 34 || LA373_0 == 38 || LA373_0 == 41 || LA373_0 == 43 || LA373_0 == 46 || (LA373_0 >= CURRENT_TIMESTAMP && LA373_0 <= CURRENT_USER) || LA373_0 == 51 || LA373_0 == 68 || (LA373_0 >= EXISTS && LA373_0 <= EXPLICIT) || (LA373_0 >= FAST && LA373_0 <= FASTFIRSTROW) || LA373_0 == FORCE || (LA373_0 >= F_CONNECTIONS && LA373_0 <= F_VERSION) || LA373_0 == GO || LA373_0 == 130 || LA373_0 == 133 || (LA373_0 >= IDENTITY && LA373_0 <= IDENTITYCOL) || LA373_0 == IO || LA373_0 == 148 || (LA373_0 >= KEEP && LA373_0 <= KEEPFIXED) || (LA373_0 >= LCURLY && LA373_0 <= LEFT) || (LA373_0 >= LOOP && LA373_0 <= LPAREN) || (LA373_0 >= MATCHED && LA373_0 <= MINUS) || LA373_0 == 172 || LA373_0 == 174 || LA373_0 == 178 || (LA373_0 >= NULL && LA373_0 <= NonQuotedIdentifier) || LA373_0 == 194 || LA373_0 == 196 || LA373_0 == 200 || LA373_0 == QuotedIdentifier || LA373_0 == 209 || LA373_0 == 213 || LA373_0 == 215 || (LA373_0 >= REFERENCES && LA373_0 <= REPEATABLEREAD) || (LA373_0 >= RIGHT && LA373_0 <= ROBUST) || (LA373_0 >= ROLLUP && LA373_0 <= ROWLOCK) || LA373_0 == Real || (LA373_0 >= SERIALIZABLE && LA373_0 <= SESSION_USER) || LA373_0 == 244 || LA373_0 == 247 || (LA373_0 >= TABLOCK && LA373_0 <= TARGET) || (LA373_0 >= TIES && LA373_0 <= TILDE) || LA373_0 == 268 || LA373_0 == 270 || LA373_0 == 272 || LA373_0 == 274 || (LA373_0 >= VIEW && LA373_0 <= Variable) || (LA373_0 >= XLOCK && LA373_0 <= XMLDATA)))
            	{
            	    alt373 = 1;
            	}
            	else if ((LA373_0 == CURRENT))
            	{
            	    alt373 = 2;
            	}
            	else 
            	{
            	    // While backtracking, a mismatch is signalled through state.failed instead of
            	    // an exception. Outside backtracking the NoViableAltException is thrown and
            	    // handled by the catch below.
            	    if (state.backtracking > 0) {state.failed = true; return retval;}
            	    NoViableAltException nvae = new NoViableAltException("", 1108, 0, input);

            	    throw nvae;
            	}
            	switch (alt373) 
            	{
            	case 1 :
            	    // searchCondition
            	    {
            	    	PushFollow(Follow._searchCondition_in_whereClause_with_Current_of_operator26863);
            	    	searchCondition319 = searchCondition();
            	    	PopFollow();
            	    	if (state.failed) return retval;
            	    	if ( state.backtracking == 0 )
            	    	{
            	    	   // The search condition's expression details become this rule's result.
            	    	   // The CURRENT OF branch never sets expDetails.
            	    	   retval.expDetails = searchCondition319.expDetails; 
            	    	}

            	    }
            	    break;
            	case 2 :
            	    // CURRENT OF ( ( global_key )? ( cursor_name | Variable ) )
            	    {
            	    	Match(input,CURRENT,Follow._CURRENT_in_whereClause_with_Current_of_operator26870); if (state.failed) return retval;
            	    	Match(input,OF,Follow._OF_in_whereClause_with_Current_of_operator26872); if (state.failed) return retval;
            	    	// ( global_key )? ( cursor_name | Variable )
            	    	{
            	    	// ( global_key )?
            	    	int alt371 = 2;
            	    	// The optional global keyword needs two tokens of lookahead, because
            	    	// "global" could also be the cursor name itself.
            	    	int LA371_0 = input.LA(1);

            	    	if ((LA371_0 == NonQuotedIdentifier))
            	    	{
            	    	    int LA371_1 = input.LA(2);

            	    	    // Alternative 1 is taken only when the first token is a
            	    	    // NonQuotedIdentifier whose text is "global" in any case and the
            	    	    // second token can start a cursor name or is a Variable. For example,
            	    	    // "CURRENT OF GLOBAL c1" consumes GLOBAL as global_key and then c1 as
            	    	    // cursor_name. In "CURRENT OF global" followed by a token that is not
            	    	    // a name, "global" is parsed as the cursor name.
            	    	    if ((LA371_1 == 15 || LA371_1 == 18 || LA371_1 == 20 || LA371_1 == 34 || LA371_1 == 38 || LA371_1 == 43 || LA371_1 == 46 || LA371_1 == 68 || (LA371_1 >= EXPAND && LA371_1 <= EXPLICIT) || (LA371_1 >= FAST && LA371_1 <= FASTFIRSTROW) || LA371_1 == FORCE || LA371_1 == GO || LA371_1 == 130 || (LA371_1 >= IDENTITY && LA371_1 <= IDENTITYCOL) || LA371_1 == IO || (LA371_1 >= KEEP && LA371_1 <= KEEPFIXED) || LA371_1 == LOOP || (LA371_1 >= MATCHED && LA371_1 <= MERGE) || LA371_1 == 172 || LA371_1 == 174 || LA371_1 == NonQuotedIdentifier || LA371_1 == 194 || LA371_1 == 196 || LA371_1 == QuotedIdentifier || LA371_1 == 209 || LA371_1 == 213 || LA371_1 == 215 || (LA371_1 >= REFERENCES && LA371_1 <= REPEATABLEREAD) || LA371_1 == ROBUST || (LA371_1 >= ROLLUP && LA371_1 <= ROWLOCK) || LA371_1 == SERIALIZABLE || LA371_1 == 244 || (LA371_1 >= TABLOCK && LA371_1 <= TARGET) || LA371_1 == TIES || LA371_1 == 270 || LA371_1 == 272 || (LA371_1 >= VIEW && LA371_1 <= Variable) || (LA371_1 >= XLOCK && LA371_1 <= XMLDATA)) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "global"))
            	    	    {
            	    	        alt371 = 1;
            	    	    }
            	    	}
            	    	switch (alt371) 
            	    	{
            	    	case 1 :
            	    	    {
            	    	    	PushFollow(Follow._global_key_in_whereClause_with_Current_of_operator26875);
            	    	    	// The result of global_key is discarded; it only consumes the
            	    	    	// keyword.
            	    	    	global_key();
            	    	    	PopFollow();
            	    	    	if (state.failed) return retval;

            	    	    }
            	    	    break;

            	    	}

            	    	// ( cursor_name | Variable )
            	    	int alt372 = 2;
            	    	int LA372_0 = input.LA(1);

            	    	// Name-like tokens select cursor_name. This set stops at VIEWS and so does
            	    	// not include Variable, which keeps the two branches apart. A Variable
            	    	// token is matched directly, and any other token is a syntax error.
            	    	if ((LA372_0 == 15 || LA372_0 == 18 || LA372_0 == 20 || LA372_0 == 34 || LA372_0 == 38 || LA372_0 == 43 || LA372_0 == 46 || LA372_0 == 68 || (LA372_0 >= EXPAND && LA372_0 <= EXPLICIT) || (LA372_0 >= FAST && LA372_0 <= FASTFIRSTROW) || LA372_0 == FORCE || LA372_0 == GO || LA372_0 == 130 || (LA372_0 >= IDENTITY && LA372_0 <= IDENTITYCOL) || LA372_0 == IO || (LA372_0 >= KEEP && LA372_0 <= KEEPFIXED) || LA372_0 == LOOP || (LA372_0 >= MATCHED && LA372_0 <= MERGE) || LA372_0 == 172 || LA372_0 == 174 || LA372_0 == NonQuotedIdentifier || LA372_0 == 194 || LA372_0 == 196 || LA372_0 == QuotedIdentifier || LA372_0 == 209 || LA372_0 == 213 || LA372_0 == 215 || (LA372_0 >= REFERENCES && LA372_0 <= REPEATABLEREAD) || LA372_0 == ROBUST || (LA372_0 >= ROLLUP && LA372_0 <= ROWLOCK) || LA372_0 == SERIALIZABLE || LA372_0 == 244 || (LA372_0 >= TABLOCK && LA372_0 <= TARGET) || LA372_0 == TIES || LA372_0 == 270 || LA372_0 == 272 || (LA372_0 >= VIEW && LA372_0 <= VIEWS) || (LA372_0 >= XLOCK && LA372_0 <= XMLDATA)))
            	    	{
            	    	    alt372 = 1;
            	    	}
            	    	else if ((LA372_0 == Variable))
            	    	{
            	    	    alt372 = 2;
            	    	}
            	    	else 
            	    	{
            	    	    if (state.backtracking > 0) {state.failed = true; return retval;}
            	    	    NoViableAltException nvae = new NoViableAltException("", 1107, 0, input);

            	    	    throw nvae;
            	    	}
            	    	switch (alt372) 
            	    	{
            	    	case 1 :
            	    	    {
            	    	    	PushFollow(Follow._cursor_name_in_whereClause_with_Current_of_operator26880);
            	    	    	// The cursor name and the variable in the next branch are consumed
            	    	    	// without being stored or linked.
            	    	    	cursor_name();
            	    	    	PopFollow();
            	    	    	if (state.failed) return retval;

            	    	    }
            	    	    break;
            	    	case 2 :
            	    	    {
            	    	    	Match(input,Variable,Follow._Variable_in_whereClause_with_Current_of_operator26884); if (state.failed) return retval;

            	    	    }
            	    	    break;

            	    	}


            	    	}


            	    }
            	    break;

            	}


            }


            	// LT(-1) is the last token consumed, which closes the span that began at Start.
            	retval.Stop = input.LT(-1);

       	}
        catch (RecognitionException re) 
    	{
            // ReportError records the problem and Recover skips tokens to resynchronise. The
            // partly filled retval is still returned, with Stop unset.
            ReportError(re);
            Recover(input,re);
        }
    	finally 
    	{
            LeaveRule("whereClause_with_Current_of_operator", 292);
        }
        return retval;
    }

    /// <summary>
    /// Parses the OUTPUT keyword and its select list, an optional INTO with a variable or table,
    /// and an optional parenthesised column list. Columns from the list and from the parentheses go
    /// into one TSqlStatementReturnValue, and the INTO target is linked to that same object.
    /// </summary>
    [GrammarRule("output_clause_blank")]
    private TransactSQLParser.output_clause_blank_return output_clause_blank() 
    {
        EnterRule("output_clause_blank", 293);
        TransactSQLParser.output_clause_blank_return retval = new TransactSQLParser.output_clause_blank_return(this);
        retval.Start = input.LT(1);
        IToken Variable323 = default(IToken);
        TransactSQLParser.selectList_return selectList320 = default(TransactSQLParser.selectList_return);
        ParserRuleReturnScope<IToken> table_name321 = default(ParserRuleReturnScope<IToken>);
        TransactSQLParser.column_list_return column_list322 = default(TransactSQLParser.column_list_return);



        // subQueryOutput is created before parsing starts, so the caller gets a non-null object
        // even after an early return or a recovered error.
        retval.subQueryOutput = new TSqlStatementReturnValue();

        try 
    	{
            // output_key selectList ( INTO ( Variable |table_name ) )? ( LPAREN column_list RPAREN )?
            {
            	PushFollow(Follow._output_key_in_output_clause_blank26906);
            	output_key();
            	PopFollow();
            	if (state.failed) return retval;
            	PushFollow(Follow._selectList_in_output_clause_blank26910);
            	selectList320 = selectList();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 )
            	{
            	    
            	                            // The select-list columns are added first, and then
            	                            // AddColumnExpressionDetails is called on the same
            	                            // list and the same output object.
            	                            retval.subQueryOutput.QueryOutput.AddColumns(selectList320.columnList);
            	                            AddColumnExpressionDetails(retval.subQueryOutput, selectList320.columnList, false);
            	}
            	// ( INTO ( Variable |table_name ) )?
            	int alt375 = 2;
            	int LA375_0 = input.LA(1);

            	// INTO is optional. When the next token is anything else, the INTO part is skipped
            	// and parsing goes on with the optional column list.
            	if ((LA375_0 == INTO))
            	{
            	    alt375 = 1;
            	}
            	switch (alt375) 
            	{
            	    case 1 :
            	        // INTO ( Variable |table_name )
            	        {
            	        	Match(input,INTO,Follow._INTO_in_output_clause_blank26914); if (state.failed) return retval;
            	        	// ( Variable |table_name )
            	        	int alt374 = 2;
            	        	int LA374_0 = input.LA(1);

            	        	// After INTO, a Variable token goes to alternative 1 and a name-like
            	        	// token goes to table_name. Any other token is a syntax error even
            	        	// though INTO was already consumed.
            	        	if ((LA374_0 == Variable))
            	        	{
            	        	    alt374 = 1;
            	        	}
            	        	else if ((LA374_0 == 15 || LA374_0 == 18 || LA374_0 == 20 || LA374_0 == 34 || LA374_0 == 38 || LA374_0 == 43 || LA374_0 == 46 || LA374_0 == 68 || (LA374_0 >= EXPAND && LA374_0 <= EXPLICIT) || (LA374_0 >= FAST && LA374_0 <= FASTFIRSTROW) || LA374_0 == FORCE || LA374_0 == GO || LA374_0 == 130 || (LA374_0 >= IDENTITY && LA374_0 <= IDENTITYCOL) || LA374_0 == IO || (LA374_0 >= KEEP && LA374_0 <= KEEPFIXED) || LA374_0 == LOOP || (LA374_0 >= MATCHED && LA374_0 <= MERGE) || LA374_0 == 172 || LA374_0 == 174 || LA374_0 == NonQuotedIdentifier || LA374_0 == 194 || LA374_0 == 196 || LA374_0 == QuotedIdentifier || LA374_0 == 209 || LA374_0 == 213 || LA374_0 == 215 || (LA374_0 >= REFERENCES && LA374_0 <= REPEATABLEREAD) || LA374_0 == ROBUST || (LA374_0 >= ROLLUP && LA374_0 <= ROWLOCK) || LA374_0 == SERIALIZABLE || LA374_0 == 244 || (LA374_0 >= TABLOCK && LA374_0 <= TARGET) || LA374_0 == TIES || LA374_0 == 270 || LA374_0 == 272 || (LA374_0 >= VIEW && LA374_0 <= VIEWS) || (LA374_0 >= XLOCK && LA374_0 <= XMLDATA)))
            	        	{
            	        	    alt374 = 2;
            	        	}
            	        	else 
            	        	{
            	        	    if (state.backtracking > 0) {state.failed = true; return retval;}
            	        	    NoViableAltException nvae = new NoViableAltException("", 1109, 0, input);

            	        	    throw nvae;
            	        	}
            	        	switch (alt374) 
            	        	{
            	        	case 1 :
            	        	    // Variable
            	        	    {
            	        	    	Variable323 = (IToken)Match(input,Variable,Follow._Variable_in_output_clause_blank26920); if (state.failed) return retval;
            	        	    	if ( state.backtracking == 0 )
            	        	    	{
            	        	    	  
            	        	    	     		// The INTO variable is linked to subQueryOutput, so
            	        	    	     		// the output clause is tied to that variable.
            	        	    	     		CreateVariableLink(retval.subQueryOutput, Variable323);
            	        	    	     		
            	        	    	}

            	        	    }
            	        	    break;
            	        	case 2 :
            	        	    // table_name
            	        	    {
            	        	    	PushFollow(Follow._table_name_in_output_clause_blank26927);
            	        	    	table_name321 = table_name();
            	        	    	PopFollow();
            	        	    	if (state.failed) return retval;
            	        	    	if ( state.backtracking == 0 )
            	        	    	{
            	        	    	   
            	        	    	     		// The table returned by table_name is linked to
            	        	    	     		// subQueryOutput, so the output clause is tied to
            	        	    	     		// that table.
            	        	    	     		CreateTableLink(retval.subQueryOutput, table_name321);
            	        	    	     		
            	        	    	}

            	        	    }
            	        	    break;

            	        	}


            	        }
            	        break;

            	}

            	// ( LPAREN column_list RPAREN )?
            	int alt376 = 2;
            	int LA376_0 = input.LA(1);

            	// An LPAREN alone does not start the column list. The second token must also be
            	// able to begin a column name. An LPAREN followed by any other token is left
            	// unconsumed for the enclosing rule.
            	if ((LA376_0 == LPAREN))
            	{
            	    int LA376_1 = input.LA(2);

            	    if ((LA376_1 == 15 || LA376_1 == 18 || LA376_1 == 20 || LA376_1 == 34 || LA376_1 == 38 || LA376_1 == 43 || LA376_1 == 46 || LA376_1 == 68 || (LA376_1 >= EXPAND && LA376_1 <= EXPLICIT) || (LA376_1 >= FAST && LA376_1 <= FASTFIRSTROW) || LA376_1 == FORCE || LA376_1 == GO || LA376_1 == 130 || (LA376_1 >= IDENTITY && LA376_1 <= IDENTITYCOL) || LA376_1 == IO || (LA376_1 >= KEEP && LA376_1 <= KEEPFIXED) || LA376_1 == LOOP || (LA376_1 >= MATCHED && LA376_1 <= MERGE) || LA376_1 == 172 || LA376_1 == 174 || LA376_1 == NonQuotedIdentifier || LA376_1 == 194 || LA376_1 == 196 || LA376_1 == QuotedIdentifier || LA376_1 == 209 || LA376_1 == 213 || LA376_1 == 215 || (LA376_1 >= REFERENCES && LA376_1 <= REPEATABLEREAD) || LA376_1 == ROBUST || (LA376_1 >= ROLLUP && LA376_1 <= ROWLOCK) || LA376_1 == SERIALIZABLE || LA376_1 == 244 || (LA376_1 >= TABLOCK && LA376_1 <= TARGET) || LA376_1 == TIES || LA376_1 == 270 || LA376_1 == 272 || (LA376_1 >= VIEW && LA376_1 <= VIEWS) || (LA376_1 >= XLOCK && LA376_1 <= XMLDATA)))
            	    {
            	        alt376 = 1;
            	    }
            	}
            	switch (alt376) 
            	{
            	    case 1 :
            	        // LPAREN column_list RPAREN
            	        {
            	        	Match(input,LPAREN,Follow._LPAREN_in_output_clause_blank26933); if (state.failed) return retval;
            	        	PushFollow(Follow._column_list_in_output_clause_blank26937);
            	        	column_list322 = column_list();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( state.backtracking == 0 )
            	        	{
            	        	   
            	        	     		// These columns are appended after the select-list columns
            	        	     		// in the same QueryOutput. For example, "OUTPUT inserted.a
            	        	     		// INTO @t (x)" leaves the column for a first and the one
            	        	     		// for x second.
            	        	     		retval.subQueryOutput.QueryOutput.AddColumns(column_list322.columnList);
            	        	     		AddColumnExpressionDetails(retval.subQueryOutput, column_list322.columnList, false);
            	        	     		
            	        	}
            	        	// The closing parenthesis is matched after the columns are recorded.
            	        	// If it is missing outside backtracking, those columns stay recorded
            	        	// when the error is reported.
            	        	Match(input,RPAREN,Follow._RPAREN_in_output_clause_blank26940); if (state.failed) return retval;

            	        }
            	        break;

            	}


            }


            	// Reached only when every part matched, so Stop marks the end of the whole OUTPUT
            	// clause, INTO part and column list included.
            	retval.Stop = input.LT(-1);

       	}
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
    	finally 
    	{
            LeaveRule("output_clause_blank", 293);
        }
        return retval;
    }

    /// <summary>
    /// Parses one or more column assignments separated by commas. It collects each assignment's
    /// columnOutput in source order into columnList for the calling UPDATE rule.
    /// </summary>
    [GrammarRule("update_column_expression_list")]
    private TransactSQLParser.update_column_expression_list_return update_column_expression_list() 
    {
        EnterRule("update_column_expression_list", 294);
        TransactSQLParser.update_column_expression_list_return retval = new TransactSQLParser.update_column_expression_list_return(this);
        retval.Start = input.LT(1);
        TransactSQLParser.update_column_expression_return update_column_expression324 = default(TransactSQLParser.update_column_expression_return);
        TransactSQLParser.update_column_expression_return update_column_expression326 = default(TransactSQLParser.update_column_expression_return);


        // The list is created before parsing, so it is empty rather than null if the first
        // assignment fails.
        retval.columnList = new List<TSqlColumnReturnValue>();

        try 
    	{
            // update_column_expression ( COMMA update_column_expression )*
            {
            	PushFollow(Follow._update_column_expression_in_update_column_expression_list26965);
            	update_column_expression324 = update_column_expression();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 )
            	{
            		// The first assignment is added unconditionally outside backtracking. At least
            		// one assignment is required, because the call above is not optional.
            		retval.columnList.Add(update_column_expression324.columnOutput); 
            	}
            	// ( COMMA update_column_expression )*
            	while (true)
            	{
            	    // Each pass looks at one token. A COMMA means another assignment follows, and
            	    // any other token ends the list. For example, "a = 1, b = 2" runs the loop
            	    // body once and yields two entries.
            	    int alt377 = 2;
            	    int LA377_0 = input.LA(1);

            	    if ((LA377_0 == COMMA))
            	    {
            	        alt377 = 1;
            	    }

            	    if (alt377 != 1)
            	        break;

            	    // COMMA update_column_expression
            	    {
            	    	// Once a COMMA is consumed, an assignment must follow. A trailing comma
            	    	// therefore makes update_column_expression fail instead of ending the
            	    	// list.
            	    	Match(input,COMMA,Follow._COMMA_in_update_column_expression_list26970); if (state.failed) return retval;
            	    	PushFollow(Follow._update_column_expression_in_update_column_expression_list26974);
            	    	update_column_expression326 = update_column_expression();
            	    	PopFollow();
            	    	if (state.failed) return retval;
            	    	if ( state.backtracking == 0 )
            	    	{
            	      	// Later assignments are appended in order after the first one, so entry
            	      	// positions match their positions in the SET list.
            	      	retval.columnList.Add(update_column_expression326.columnOutput); 
            	    	}

            	    }
            	}


            }


            	// Stop is the last token of the final assignment. A token that is not a comma
            	// stops the loop and is left for the caller.
            	retval.Stop = input.LT(-1);

       	}
        catch (RecognitionException re) 
    	{
            // After a recovered error, the columns collected so far stay in columnList and are
            // returned to the caller.
            ReportError(re);
            Recover(input,re);
        }
    	finally 
    	{
            LeaveRule("update_column_expression_list", 294);
        }
        return retval;
    }

}
}
