/*
 * Parses the join part of a T-SQL FROM clause and gathers the tables and columns it references.
 * joinedTables reads one leading table source and then loops over joinedTable, one call per join
 * operator. joinedTable branches into CROSS JOIN, CROSS or OUTER APPLY, PIVOT, UNPIVOT, a WITH
 * column list, or a qualified join with ON, calling pivot_clause, unpivot_clause,
 * column_declaration and joinHint as needed. Findings go into each return object's tableList, but
 * only while state.backtracking is 0, so speculative passes leave nothing behind. Every rule
 * checks state.failed after each sub-call to unwind, and on a RecognitionException reports and
 * recovers instead of throwing.
 */
using System.Collections.Generic;

namespace Talmerex.VisualExpert.ParserV2.Grammars {
public partial class TransactSQLParser
{
	// $ANTLR start "tablesample_clause"
	[Antlr.Runtime.GrammarRule("tablesample_clause")]
	private void tablesample_clause()
	{
		// EnterRule here is matched by LeaveRule in the finally block, so the pair stays balanced
		// on every early return and after recovery.
		EnterRule("tablesample_clause", 267);
		try 
		{
		    // PushFollow/PopFollow around each sub-rule keep the follow stack that Recover uses to
		    // resync, and the state.failed check after it lets a failing speculative parse unwind
		    // at once without running later steps.
		    PushFollow(Follow._tablesample_key_in_tablesample_clause24343);
		    tablesample_key();
		    PopFollow();
		    if (state.failed) return ;

		    // alt994 starts at 2, which means the optional SYSTEM word is absent; SYSTEM is not a
		    // token type of its own here and arrives as a NonQuotedIdentifier, so it is recognised
		    // by a case-insensitive text compare, e.g. "system" or "SYSTEM" both pick alternative
		    // 1.
		    int alt994 = 2;
		    int LA994_0 = input.LA(1);

		    if ( (LA994_0 == NonQuotedIdentifier && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "system")) )
		    {
		        alt994 = 1;
		    }
		    switch (alt994) 
		    {
		        case 1 :
		            {
		            	PushFollow(Follow._system_key_in_tablesample_clause24345);
		            	system_key();
		            	PopFollow();
		            	if (state.failed) return ;
		            }
		            break;
		    }

		    // The sample size is a full expression inside parentheses, e.g. TABLESAMPLE SYSTEM (10
		    // PERCENT) matches LPAREN, parses 10 as the expression, then picks PERCENT below.
		    Match(input, LPAREN, Follow._LPAREN_in_tablesample_clause24348); if (state.failed) return ;
		    PushFollow(Follow._expression_in_tablesample_clause24350);
		    expression();
		    PopFollow();
		    if (state.failed) return ;

		    // alt995 starts at 3, meaning no unit: PERCENT is a real token type, while ROWS is
		    // again an identifier matched by text; for TABLESAMPLE (10) neither test holds,
		    // nothing runs in the switch and RPAREN is matched next.
		    int alt995 = 3;
		    int LA995_0 = input.LA(1);

		    if ( (LA995_0 == PERCENT) )
		    {
		        alt995 = 1;
		    }
		    else if ( (LA995_0 == NonQuotedIdentifier && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "rows")) )
		    {
		        alt995 = 2;
		    }
		    switch (alt995) 
		    {
		        case 1 :
		            {
		            	PushFollow(Follow._percent_key_in_tablesample_clause24353);
		            	percent_key();
		            	PopFollow();
		            	if (state.failed) return ;
		            }
		            break;
		        case 2 :
		            {
		            	PushFollow(Follow._rows_key_in_tablesample_clause24357);
		            	rows_key();
		            	PopFollow();
		            	if (state.failed) return ;
		            }
		            break;
		    }

		    Match(input, RPAREN, Follow._RPAREN_in_tablesample_clause24361); if (state.failed) return ;

		    // Whether a REPEATABLE seed follows is decided by the dfa997 predictor over the coming
		    // tokens, not by a one-token test; the initial 2 is overwritten by the prediction.
		    int alt997 = 2;
		    alt997 = dfa997.Predict(input);
		    switch (alt997) 
		    {
		        case 1 :
		            {
		            	PushFollow(Follow._repeatable_key_in_tablesample_clause24372);
		            	repeatable_key();
		            	PopFollow();
		            	if (state.failed) return ;
		            	// When REPEATABLE is taken, its parenthesised seed is mandatory, e.g.
		            	// REPEATABLE (42) parses 42 as an expression between the two parentheses.
		            	Match(input, LPAREN, Follow._LPAREN_in_tablesample_clause24374); if (state.failed) return ;
		            	PushFollow(Follow._expression_in_tablesample_clause24376);
		            	expression();
		            	PopFollow();
		            	if (state.failed) return ;
		            	Match(input, RPAREN, Follow._RPAREN_in_tablesample_clause24378); if (state.failed) return ;
		            }
		            break;
		    }
		}
		catch (Antlr.Runtime.RecognitionException e)
		{
			// The error is reported and the input resynchronised, and the method then returns
			// normally, so the caller carries on with whatever tokens remain.
			ReportError(e);
			Recover(input,e);
		}
		finally 
	    {
		LeaveRule("tablesample_clause", 267);
		}
	}

	// $ANTLR end "tablesample_clause"

	// $ANTLR start "joinedTable"
	[Antlr.Runtime.GrammarRule("joinedTable")]
	private TransactSQLParser.joinedTable_return joinedTable()
	{
		// retval.Start holds the first token of the join; retval.Stop is only set after a complete
		// parse further down, so an early failed return or a recovered error leaves it unset.
		EnterRule("joinedTable", 268);
		TransactSQLParser.joinedTable_return retval = new TransactSQLParser.joinedTable_return(this);
		retval.Start = input.LT(1);
		TransactSQLParser.subTableSource_return subTableSourceResult = default(TransactSQLParser.subTableSource_return);
		TransactSQLParser.tableSource_return tableSourceResult = default(TransactSQLParser.tableSource_return);
		TransactSQLParser.searchCondition_return searchConditionResult = default(TransactSQLParser.searchCondition_return);
		    // The list is created before the try block so that every exit path, including failure
		    // and recovery, returns a non-null tableList that joinedTables can pass on.
		    retval.tableList = new List<TSqlTableReturnValue>();

		try 
		{
		    // dfa1007 chooses among seven forms: 1 CROSS JOIN, 2 CROSS APPLY, 3 OUTER APPLY, 4
		    // PIVOT, 5 UNPIVOT, 6 a WITH column list, 7 an optional join type with JOIN and ON.
		    int alt1007 = 7;
		    alt1007 = dfa1007.Predict(input);
		    switch (alt1007) 
		    {
		        case 1 :
		            {
		            	Match(input, CROSS, Follow._CROSS_in_joinedTable24408); if (state.failed) return retval;
		            	Match(input, JOIN, Follow._JOIN_in_joinedTable24410); if (state.failed) return retval;
		            	PushFollow(Follow._subTableSource_in_joinedTable24414);
		            	subTableSourceResult = subTableSource();
		            	PopFollow();
		            	if (state.failed) return retval;

		                // Actions run only when not backtracking, so a speculative trial of this
		                // rule does not add tables that the real pass would add again.
		                if (state.backtracking == 0) 
		                {
		                    // The right-hand source's tableOutput and this rule's list are handed
		                    // to AddTablesFromSubTableSource, which is how CROSS JOIN tables reach
		                    // the caller.
		                    AddTablesFromSubTableSource(retval.tableList, subTableSourceResult.tableOutput);
		                }
		            }
		            break;
		        case 2 :
		            {
		            	// CROSS APPLY reuses the same subTableSource path as CROSS JOIN; only the
		            	// apply_key step differs, and the gathered tables are handled in the same
		            	// way.
		            	Match(input, CROSS, Follow._CROSS_in_joinedTable24434); if (state.failed) return retval;
		            	PushFollow(Follow._apply_key_in_joinedTable24436);
		            	apply_key();
		            	PopFollow();
		            	if (state.failed) return retval;
		            	PushFollow(Follow._subTableSource_in_joinedTable24440);
		            	subTableSourceResult = subTableSource();
		            	PopFollow();
		            	if (state.failed) return retval;

		                if (state.backtracking == 0) 
		                {
		                    AddTablesFromSubTableSource(retval.tableList, subTableSourceResult.tableOutput);
		                }
		            }
		            break;
		        case 3 :
		            {
		            	// OUTER followed by apply_key is OUTER APPLY; an OUTER after LEFT, RIGHT
		            	// or FULL is handled in case 7 instead.
		            	Match(input, OUTER, Follow._OUTER_in_joinedTable24460); if (state.failed) return retval;
		            	PushFollow(Follow._apply_key_in_joinedTable24463);
		            	apply_key();
		            	PopFollow();
		            	if (state.failed) return retval;
		            	PushFollow(Follow._subTableSource_in_joinedTable24467);
		            	subTableSourceResult = subTableSource();
		            	PopFollow();
		            	if (state.failed) return retval;

		                if (state.backtracking == 0) 
		                {
		                    AddTablesFromSubTableSource(retval.tableList, subTableSourceResult.tableOutput);
		                }
		            }
		            break;
		        case 4 :
		            {
		            	// The PIVOT branch, like the UNPIVOT and WITH branches, runs no action, so
		            	// for these forms the returned tableList stays empty.
		            	PushFollow(Follow._pivot_key_in_joinedTable24487);
		            	pivot_key();
		            	PopFollow();
		            	if (state.failed) return retval;
		            	PushFollow(Follow._pivot_clause_in_joinedTable24489);
		            	pivot_clause();
		            	PopFollow();
		            	if (state.failed) return retval;

		            	int alt998 = 2;
		            	int LA998_0 = input.LA(1);

		            	// AS is optional but alias2 is required afterwards, e.g. PIVOT (SUM(Amt)
		            	// FOR Yr IN (a, b)) AS p and PIVOT (...) p both parse.
		            	if ( (LA998_0 == AS) )
		            	{
		            	    alt998 = 1;
		            	}
		            	switch (alt998) 
		            	{
		            	    case 1 :
		            	        {
		            	        	Match(input, AS, Follow._AS_in_joinedTable24492); if (state.failed) return retval;
		            	        }
		            	        break;
		            	}

		            	PushFollow(Follow._alias2_in_joinedTable24496);
		            	alias2();
		            	PopFollow();
		            	if (state.failed) return retval;
		            }
		            break;
		        case 5 :
		            {
		            	PushFollow(Follow._unpivot_key_in_joinedTable24506);
		            	unpivot_key();
		            	PopFollow();
		            	if (state.failed) return retval;
		            	PushFollow(Follow._unpivot_clause_in_joinedTable24508);
		            	unpivot_clause();
		            	PopFollow();
		            	if (state.failed) return retval;

		            	int alt999 = 2;
		            	int LA999_0 = input.LA(1);

		            	// Same optional AS and required alias as the PIVOT branch, e.g. UNPIVOT
		            	// (Qty FOR Qtr IN (Q1, Q2)) u.
		            	if ( (LA999_0 == AS) )
		            	{
		            	    alt999 = 1;
		            	}
		            	switch (alt999) 
		            	{
		            	    case 1 :
		            	        {
		            	        	Match(input, AS, Follow._AS_in_joinedTable24511); if (state.failed) return retval;
		            	        }
		            	        break;
		            	}

		            	PushFollow(Follow._alias2_in_joinedTable24515);
		            	alias2();
		            	PopFollow();
		            	if (state.failed) return retval;
		            }
		            break;
		        case 6 :
		            {
		            	// A WITH column list needs at least one column_declaration inside the
		            	// parentheses, e.g. WITH (id int '$.id', doc nvarchar(max) AS JSON).
		            	PushFollow(Follow._with_key_in_joinedTable24525);
		            	with_key();
		            	PopFollow();
		            	if (state.failed) return retval;
		            	Match(input, LPAREN, Follow._LPAREN_in_joinedTable24527); if (state.failed) return retval;
		            	PushFollow(Follow._column_declaration_in_joinedTable24530);
		            	column_declaration();
		            	PopFollow();
		            	if (state.failed) return retval;

		            	// The loop runs while the next token is a COMMA; each comma must be
		            	// followed by another declaration, and any other token ends the list so
		            	// that RPAREN is matched next.
		            	while (true) 
		            	{
		            	    int alt1000 = 2;
		            	    int LA1000_0 = input.LA(1);

		            	    if ( (LA1000_0 == COMMA) )
		            	    {
		            	        alt1000 = 1;
		            	    }

		            	    if (alt1000 != 1) break;

		            	    Match(input, COMMA, Follow._COMMA_in_joinedTable24532); if (state.failed) return retval;
		            	    PushFollow(Follow._column_declaration_in_joinedTable24534);
		            	    column_declaration();
		            	    PopFollow();
		            	    if (state.failed) return retval;
		            	}

		            	Match(input, RPAREN, Follow._RPAREN_in_joinedTable24539); if (state.failed) return retval;

		            	int alt1001 = 2;
		            	int LA1001_0 = input.LA(1);

		            	if ( (LA1001_0 == AS) )
		            	{
		            	    alt1001 = 1;
		            	}
		            	switch (alt1001) 
		            	{
		            	    case 1 :
		            	        {
		            	        	Match(input, AS, Follow._AS_in_joinedTable24542); if (state.failed) return retval;
		            	        }
		            	        break;
		            	}

		            	int alt1002 = 2;
		            	int LA1002_0 = input.LA(1);

		            	// The alias is taken only when the next token is in the allowed set and
		            	// the synpred535 fragment parses speculatively, so a following token that
		            	// merely could start an alias is left for the caller when the fragment
		            	// does not fit.
		            	if ( (LA1002_0 == NonQuotedIdentifier || LA1002_0 == ASCIIStringLiteral || LA1002_0 == UnicodeStringLiteral || LA1002_0 == MERGE || LA1002_0 == GO || LA1002_0 == QuotedIdentifier || LA1002_0 == 15 || LA1002_0 == 18 || LA1002_0 == 20 || LA1002_0 == 34 || LA1002_0 == 38 || LA1002_0 == 43 || LA1002_0 == 46 || LA1002_0 == 68 || (LA1002_0 >= EXPAND && LA1002_0 <= EXPLICIT) || (LA1002_0 >= FAST && LA1002_0 <= FASTFIRSTROW) || LA1002_0 == 85 || LA1002_0 == HASH || LA1002_0 == 146 || (LA1002_0 >= KEEP && LA1002_0 <= KEEPFIXED) || LA1002_0 == LOOP || (LA1002_0 >= MATCHED && LA1002_0 <= MAXDOP) || LA1002_0 == 172 || LA1002_0 == 174 || LA1002_0 == 194 || LA1002_0 == 196 || LA1002_0 == 209 || LA1002_0 == 213 || LA1002_0 == 215 || (LA1002_0 >= REFERENCES && LA1002_0 <= REPEATABLEREAD) || LA1002_0 == 225 || LA1002_0 == 227 || LA1002_0 == 229 || LA1002_0 == 237 || LA1002_0 == 244 || (LA1002_0 >= TABLOCK && LA1002_0 <= TARGET) || LA1002_0 == 255 || LA1002_0 == UPDLOCK || LA1002_0 == USER || (LA1002_0 >= VIEW && LA1002_0 <= VIEWS) || (LA1002_0 >= XLOCK && LA1002_0 <= XMLDATA)) && EvaluatePredicate(synpred535_TransactSQL_fragment) )
		            	{
		            	    alt1002 = 1;
		            	}
		            	switch (alt1002) 
		            	{
		            	    case 1 :
		            	        {
		            	        	PushFollow(Follow._alias2_in_joinedTable24551);
		            	        	alias2();
		            	        	PopFollow();
		            	        	if (state.failed) return retval;
		            	        }
		            	        break;
		            	}
		            }
		            break;
		        case 7 :
		            {
		            	// The join type is optional: a bare JOIN leaves alt1006 at 2 and goes
		            	// straight to the JOIN match.
		            	int alt1006 = 2;
		            	int LA1006_0 = input.LA(1);

		            	if ( (LA1006_0 == FULL || LA1006_0 == INNER || LA1006_0 == LEFT || LA1006_0 == RIGHT) )
		            	{
		            	    alt1006 = 1;
		            	}
		            	switch (alt1006) 
		            	{
		            	    case 1 :
		            	        {
		            	        	int alt1004 = 2;
		            	        	int LA1004_0 = input.LA(1);

		            	        	// INNER stands alone, while FULL, LEFT and RIGHT may be
		            	        	// followed by OUTER; the two shapes are split here.
		            	        	if ( (LA1004_0 == INNER) )
		            	        	{
		            	        	    alt1004 = 1;
		            	        	}
		            	        	else if ( (LA1004_0 == FULL || LA1004_0 == LEFT || LA1004_0 == RIGHT) )
		            	        	{
		            	        	    alt1004 = 2;
		            	        	}
		            	        	else 
		            	        	{
		            	        	    // While backtracking, a dead end only sets state.failed so
		            	        	    // the enclosing trial can try another path; otherwise a
		            	        	    // NoViableAltException is thrown and handled by the catch
		            	        	    // below.
		            	        	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
		            	        	    Antlr.Runtime.NoViableAltException nvae_d1004s0 =
		            	        	        new Antlr.Runtime.NoViableAltException("", 1004, 0, input);

		            	        	    throw nvae_d1004s0;
		            	        	}
		            	        	switch (alt1004) 
		            	        	{
		            	        	    case 1 :
		            	        	        {
		            	        	        	Match(input, INNER, Follow._INNER_in_joinedTable24571); if (state.failed) return retval;
		            	        	        }
		            	        	        break;
		            	        	    case 2 :
		            	        	        {
		            	        	        	// The set match consumes exactly one of FULL, LEFT
		            	        	        	// or RIGHT and clears errorRecovery and failed,
		            	        	        	// marking a successful match.
		            	        	        	if ( input.LA(1) == FULL || input.LA(1) == LEFT || input.LA(1) == RIGHT ) 
		            	        	        	{
		            	        	        	    input.Consume();
		            	        	        	    state.errorRecovery = false;state.failed = false;
		            	        	        	}
		            	        	        	else 
		            	        	        	{
		            	        	        	    if (state.backtracking > 0) {state.failed = true; return retval;}
		            	        	        	    Antlr.Runtime.MismatchedSetException mse = new Antlr.Runtime.MismatchedSetException(null,input);
		            	        	        	    throw mse;
		            	        	        	}

		            	        	        	int alt1003 = 2;
		            	        	        	int LA1003_0 = input.LA(1);

		            	        	        	// OUTER is optional, so LEFT JOIN and LEFT OUTER
		            	        	        	// JOIN take the same path.
		            	        	        	if ( (LA1003_0 == OUTER) )
		            	        	        	{
		            	        	        	    alt1003 = 1;
		            	        	        	}
		            	        	        	switch (alt1003) 
		            	        	        	{
		            	        	        	    case 1 :
		            	        	        	        {
		            	        	        	        	Match(input, OUTER, Follow._OUTER_in_joinedTable24588); if (state.failed) return retval;
		            	        	        	        }
		            	        	        	        break;
		            	        	        	}
		            	        	        }
		            	        	        break;
		            	        	}

		            	        	int alt1005 = 2;
		            	        	int LA1005_0 = input.LA(1);

		            	        	// A join hint is looked for only after an explicit join type,
		            	        	// e.g. INNER HASH JOIN; a hint cannot appear before a bare
		            	        	// JOIN in this branch.
		            	        	if ( (LA1005_0 == HASH || LA1005_0 == LOOP || LA1005_0 == MERGE || LA1005_0 == REMOTE) )
		            	        	{
		            	        	    alt1005 = 1;
		            	        	}
		            	        	switch (alt1005) 
		            	        	{
		            	        	    case 1 :
		            	        	        {
		            	        	        	PushFollow(Follow._joinHint_in_joinedTable24595);
		            	        	        	joinHint();
		            	        	        	PopFollow();
		            	        	        	if (state.failed) return retval;
		            	        	        }
		            	        	        break;
		            	        	}
		            	        }
		            	        break;
		            	}

		            	// JOIN is required here, and the right side is read by tableSource rather
		            	// than subTableSource, so its tables are added through
		            	// AddTablesFromJoinedTable.
		            	Match(input, JOIN, Follow._JOIN_in_joinedTable24602); if (state.failed) return retval;
		            	PushFollow(Follow._tableSource_in_joinedTable24606);
		            	tableSourceResult = tableSource();
		            	PopFollow();
		            	if (state.failed) return retval;

		                if (state.backtracking == 0) 
		                {
		                    AddTablesFromJoinedTable(retval.tableList, tableSourceResult.tableList);
		                }

		            	// The ON condition is mandatory, and its expDetails go to
		            	// AddTableAndColumnFromSearch with the same list; for LEFT JOIN Orders o
		            	// ON o.CustId = c.Id, Orders is added first and the condition's details
		            	// after it.
		            	Match(input, ON, Follow._ON_in_joinedTable24614); if (state.failed) return retval;
		            	PushFollow(Follow._searchCondition_in_joinedTable24618);
		            	searchConditionResult = searchCondition();
		            	PopFollow();
		            	if (state.failed) return retval;

		                if (state.backtracking == 0) 
		                {
		                    AddTableAndColumnFromSearch(retval.tableList, searchConditionResult.expDetails);
		                }
		            }
		            break;
		    }
		    // LT(-1) is the last token consumed, so Start to Stop spans the whole join text.
		    retval.Stop = input.LT(-1);
		}
		catch (Antlr.Runtime.RecognitionException e)
		{
			ReportError(e);
			Recover(input,e);
		}
		finally 
	    {
		LeaveRule("joinedTable", 268);
		}
		// The return object comes back even after an error was recovered, carrying whatever was
		// gathered before the failure.
		return retval;

	}

	// $ANTLR end "joinedTable"

	// $ANTLR start "column_declaration"
	[Antlr.Runtime.GrammarRule("column_declaration")]
	private void column_declaration()
	{
		// column_name and type_spec are required, and an optional string literal may follow, e.g.
		// doc nvarchar(max) '$.doc'.
		EnterRule("column_declaration", 269);
		try 
		{
		    	PushFollow(Follow._column_name_in_column_declaration24637);
		    	column_name();
		    	PopFollow();
		    	if (state.failed) return ;
		    	PushFollow(Follow._type_spec_in_column_declaration24639);
		    	type_spec();
		    	PopFollow();
		    	if (state.failed) return ;

		    	int alt1008 = 2;
		    	int LA1008_0 = input.LA(1);

		    	if ( (LA1008_0 == ASCIIStringLiteral || LA1008_0 == UnicodeStringLiteral) )
		    	{
		    	    alt1008 = 1;
		    	}
		    	switch (alt1008) 
		    	{
		    	    case 1 :
		    	        {
		    	        	PushFollow(Follow._stringLiteral_in_column_declaration24642);
		    	        	stringLiteral();
		    	        	PopFollow();
		    	        	if (state.failed) return ;
		    	        }
		    	        break;
		    	}

		    	int alt1009 = 2;
		    	int LA1009_0 = input.LA(1);

		    	// AS is taken only when the synpred536 fragment parses, so AS JSON is consumed
		    	// here, while an AS that starts something else is left for the caller.
		    	if ( (LA1009_0 == AS) && EvaluatePredicate(synpred536_TransactSQL_fragment) )
		    	{
		    	    alt1009 = 1;
		    	}
		    	switch (alt1009) 
		    	{
		    	    case 1 :
		    	        {
		    	        	Match(input, AS, Follow._AS_in_column_declaration24655); if (state.failed) return ;
		    	        	PushFollow(Follow._json_key_in_column_declaration24657);
		    	        	json_key();
		    	        	PopFollow();
		    	        	if (state.failed) return ;
		    	        }
		    	        break;
		    	}
		}
		catch (Antlr.Runtime.RecognitionException e)
		{
			ReportError(e);
			Recover(input,e);
		}
		finally 
	    {
		LeaveRule("column_declaration", 269);
		}
		return ;

	}

	// $ANTLR end "column_declaration"

	// $ANTLR start "pivot_clause"
	[Antlr.Runtime.GrammarRule("pivot_clause")]
	private void pivot_clause()
	{
		EnterRule("pivot_clause", 270);
		try 
		{
		    	// The clause has two closing parentheses: the first ends the IN list and the
		    	// second ends the whole clause, e.g. (SUM(Amt) FOR Yr IN ([2020], [2021])).
		    	Match(input, LPAREN, Follow._LPAREN_in_pivot_clause24669); if (state.failed) return ;
		    	// The aggregate comes first, then FOR, the pivot column and its IN list; no table
		    	// or column is recorded here because the rule returns nothing.
		    	PushFollow(Follow._function_in_pivot_clause24675);
		    	function();
		    	PopFollow();
		    	if (state.failed) return ;
		    	PushFollow(Follow._for_key_in_pivot_clause24678);
		    	for_key();
		    	PopFollow();
		    	if (state.failed) return ;
		    	PushFollow(Follow._column_name_in_pivot_clause24680);
		    	column_name();
		    	PopFollow();
		    	if (state.failed) return ;
		    	Match(input, IN, Follow._IN_in_pivot_clause24683); if (state.failed) return ;
		    	Match(input, LPAREN, Follow._LPAREN_in_pivot_clause24685); if (state.failed) return ;
		    	PushFollow(Follow._column_list_in_pivot_clause24687);
		    	column_list();
		    	PopFollow();
		    	if (state.failed) return ;
		    	Match(input, RPAREN, Follow._RPAREN_in_pivot_clause24689); if (state.failed) return ;
		    	Match(input, RPAREN, Follow._RPAREN_in_pivot_clause24692); if (state.failed) return ;
		}
		catch (Antlr.Runtime.RecognitionException e)
		{
			ReportError(e);
			Recover(input,e);
		}
		finally 
	    {
		LeaveRule("pivot_clause", 270);
		}
		return ;

	}

	// $ANTLR end "pivot_clause"

	// $ANTLR start "unpivot_clause"
	[Antlr.Runtime.GrammarRule("unpivot_clause")]
	private void unpivot_clause()
	{
		EnterRule("unpivot_clause", 271);
		try 
		{
		    	// The shape is ( value_column FOR name_column IN ( column_list ) ), e.g. (Qty FOR
		    	// Qtr IN (Q1, Q2)), and again nothing is recorded.
		    	Match(input, LPAREN, Follow._LPAREN_in_unpivot_clause24702); if (state.failed) return ;
		    	PushFollow(Follow._column_name_in_unpivot_clause24706);
		    	column_name();
		    	PopFollow();
		    	if (state.failed) return ;
		    	PushFollow(Follow._for_key_in_unpivot_clause24709);
		    	for_key();
		    	PopFollow();
		    	if (state.failed) return ;
		    	PushFollow(Follow._column_name_in_unpivot_clause24711);
		    	column_name();
		    	PopFollow();
		    	if (state.failed) return ;
		    	Match(input, IN, Follow._IN_in_unpivot_clause24714); if (state.failed) return ;
		    	Match(input, LPAREN, Follow._LPAREN_in_unpivot_clause24716); if (state.failed) return ;
		    	PushFollow(Follow._column_list_in_unpivot_clause24718);
		    	column_list();
		    	PopFollow();
		    	if (state.failed) return ;
		    	Match(input, RPAREN, Follow._RPAREN_in_unpivot_clause24720); if (state.failed) return ;
		    	Match(input, RPAREN, Follow._RPAREN_in_unpivot_clause24723); if (state.failed) return ;
		}
		catch (Antlr.Runtime.RecognitionException e)
		{
			ReportError(e);
			Recover(input,e);
		}
		finally 
	    {
		LeaveRule("unpivot_clause", 271);
		}
		return ;

	}

	// $ANTLR end "unpivot_clause"

	// $ANTLR start "joinedTables"
	[Antlr.Runtime.GrammarRule("joinedTables")]
	private TransactSQLParser.joinedTables_return joinedTables()
	{
		// One leading subTableSource is required, followed by one or more joinedTable calls whose
		// tables are appended to a single list in source order.
		EnterRule("joinedTables", 272);
		    TransactSQLParser.joinedTables_return retval = new TransactSQLParser.joinedTables_return(this);
		    retval.Start = input.LT(1);

		    TransactSQLParser.subTableSource_return subTableSource109 = default(TransactSQLParser.subTableSource_return);
		    TransactSQLParser.joinedTable_return joinedTable110 = default(TransactSQLParser.joinedTable_return);


		    retval.tableList = new List<TSqlTableReturnValue>();

		try 
		{
		    	PushFollow(Follow._subTableSource_in_joinedTables24746);
		    	subTableSource109 = subTableSource();
		    	PopFollow();
		    	if (state.failed) return retval;

		        if (state.backtracking == 0) 
		        {
		            // Tables from the leading source go in first, so for A JOIN B ON ... the list
		            // holds A before B.
		            AddTablesFromSubTableSource(retval.tableList, subTableSource109.tableOutput);
		        }

		    	// cnt1010 counts the joins parsed so far; at least one join is required after the
		    	// leading source.
		    	int cnt1010 = 0;
		    	while (true) 
		    	{
		    	    int alt1010 = 2;
		    	    int LA1010_0 = input.LA(1);

		    	    // Only one token is checked here to enter the loop: CROSS, OUTER, the
		    	    // identifiers pivot or unpivot by text, or FULL, INNER, JOIN, LEFT, RIGHT or
		    	    // WITH; joinedTable's own predictor then picks the exact form.
		    	    if ( (LA1010_0 == CROSS || LA1010_0 == OUTER) )
		    	    {
		    	        alt1010 = 1;
		    	    }
		    	    else if ( (LA1010_0 == NonQuotedIdentifier && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "unpivot") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pivot"))) )
		    	    {
		    	        alt1010 = 1;
		    	    }
		    	    else if ( (LA1010_0 == FULL || LA1010_0 == INNER || LA1010_0 == JOIN || LA1010_0 == LEFT || LA1010_0 == RIGHT || LA1010_0 == WITH) )
		    	    {
		    	        alt1010 = 1;
		    	    }

		    	    if (alt1010 == 1) 
		    	    {
		    	    	PushFollow(Follow._joinedTable_in_joinedTables24761);
		    	    	joinedTable110 = joinedTable();
		    	    	PopFollow();
		    	    	if (state.failed) return retval;

		    	        if (state.backtracking == 0) 
		    	        {
		    	            // Each join's list is merged into the running list, e.g. A JOIN B ON
		    	            // ... CROSS APPLY f(a.x) runs the loop twice and leaves cnt1010 at 2.
		    	            AddTablesFromJoinedTable(retval.tableList, joinedTable110.tableList);
		    	        }
		    	    }
		    	    else 
		    	    {
		    	        // When no join token follows, the loop ends if at least one join was seen;
		    	        // with none, it either fails quietly while backtracking or throws an
		    	        // EarlyExitException that the catch reports.
		    	        if (cnt1010 >= 1) break;
		    	        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
		    	        Antlr.Runtime.EarlyExitException eee1010 =
		    	            new Antlr.Runtime.EarlyExitException(1010, input);
		    	        throw eee1010;
		    	    }
		    	    cnt1010++;
		    	}

		    retval.Stop = input.LT(-1);
		}
		catch (Antlr.Runtime.RecognitionException e)
		{
			ReportError(e);
			Recover(input,e);
		}
		finally 
	    {
		LeaveRule("joinedTables", 272);
		}
		return retval;

	}

	// $ANTLR end "joinedTables"

	// $ANTLR start "joinHint"
	[Antlr.Runtime.GrammarRule("joinHint")]
	private void joinHint()
	{
		EnterRule("joinHint", 273);
		try 
		{
		    	// Exactly one of HASH, LOOP, MERGE or REMOTE is consumed, with the error flags
		    	// cleared.
		    	if ( input.LA(1) == HASH || input.LA(1) == LOOP || input.LA(1) == MERGE || input.LA(1) == REMOTE ) 
		    	{
		    	    input.Consume();
		    	    state.errorRecovery = false;state.failed = false;
		    	}
		    	else 
		    	{
		    	    // While backtracking, a mismatch only marks failure so a speculative caller
		    	    // can back off; otherwise a MismatchedSetException is thrown and reported by
		    	    // the catch below.
		    	    if (state.backtracking > 0) {state.failed = true; return ;}
		    	    Antlr.Runtime.MismatchedSetException mse = new Antlr.Runtime.MismatchedSetException(null,input);
		    	    throw mse;
		    	}
		}
		catch (Antlr.Runtime.RecognitionException e)
		{
			ReportError(e);
			Recover(input,e);
		}
		finally 
	    {
		LeaveRule("joinHint", 273);
		}
		return ;

	}

	// $ANTLR end "joinHint"
}
}
