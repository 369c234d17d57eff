/*
 * Parses a T-SQL cursor declaration and records the cursor as an item for the analysis model.
 * declare_cursor_statement reads the clauses in a fixed order: the declare keyword, the cursor
 * name, up to two INSENSITIVE or SCROLL markers through declare_cursor_type2, the cursor keyword,
 * four declare_cursor_type calls, an optional TYPE_WARNING, FOR with the query, an optional FOR
 * READ ONLY or FOR UPDATE clause, and an optional semicolon. The rules share the token stream
 * `input`, the follow stack kept by PushFollow and PopFollow, and `state`. Item creation, link
 * building and scope closing run only when state.backtracking is zero, so predicate trial runs
 * never change the model.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.Common.Model;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
using DictionaryEntry = System.Collections.DictionaryEntry;


using System.Collections.Generic;




namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class TransactSQLParser : BaseParser
{

	/// <summary>
	/// Consumes one whole cursor declaration. The cursor item is created as soon as the name is
	/// read, so the query branch can attach its links to it. The item is closed at the end with the
	/// statement's first token. Any sub-rule that sets state.failed ends the method at once.
	/// </summary>
	[GrammarRule("declare_cursor_statement")]
	private void declare_cursor_statement()
	{
		// Every exit path, including the early returns, reaches the LeaveRule call in the finally
		// block, so the EnterRule and LeaveRule calls always stay paired.
		EnterRule("declare_cursor_statement", F_NESTLEVEL);

		// These return scopes stay at their default until the matching sub-rule runs. Only the
		// non-backtracking actions read them.
		ParserRuleReturnScope<IToken> cursor_name1 = default(ParserRuleReturnScope<IToken>);

		TransactSQLParser.common_table_expression_clause_return common_table_expression_clause2 = default(TransactSQLParser.common_table_expression_clause_return);

		TransactSQLParser.select_statement_return select_statement3 = default(TransactSQLParser.select_statement_return);


		// Peeks at the first token before anything is consumed, so it is the declare keyword.
		// CloseCursorStatementScope later gets it as the start of the statement.
		IToken insert = input.LT(1);
		// Stays null while backtracking, because it is assigned only under the backtracking == 0
		// guard below.
		VEParserItemBase cursorStatement = null;

		try 
		{
    		// TransactSQL.g:3253:1: ( declare_key cursor_name (|( INSENSITIVE )|( SCROLL ))? (|( INSENSITIVE )|( SCROLL ))? cursor_key declare_cursor_type setStatement= declare_cursor_type setCursorType= declare_cursor_type setLang= declare_cursor_type declare_cursor_type ( type_warning_key )? FOR ( with_xmlnamespaces_statements | common_table_expression_clause | select_statement ) (|( FOR ( ( READ ONLY ( optionClause )? )=> READ ONLY | UPDATE ( OF column_name ( COMMA column_name )* )? ) ) ) ( SEMICOLON )? )
			// TransactSQL.g:3254:4: declare_key cursor_name (|( INSENSITIVE )|( SCROLL ))? (|( INSENSITIVE )|( SCROLL ))? cursor_key declare_cursor_type setStatement= declare_cursor_type setCursorType= declare_cursor_type setLang= declare_cursor_type declare_cursor_type ( type_warning_key )? FOR ( with_xmlnamespaces_statements | common_table_expression_clause | select_statement ) (|( FOR ( ( READ ONLY ( optionClause )? )=> READ ONLY | UPDATE ( OF column_name ( COMMA column_name )* )? ) ) ) ( SEMICOLON )?
			{
				// Each sub-rule call is wrapped in PushFollow and PopFollow, so the follow set for
				// error recovery matches the position in this rule.
				PushFollow(Follow._declare_key_in_declare_cursor_statement8459);
				declare_key();

				PopFollow();

				// state.failed is set only during a speculative run. Returning here abandons that
				// trial path without throwing.
				if (state.failed) return ;

				PushFollow(Follow._cursor_name_in_declare_cursor_statement8463);
				cursor_name1 = cursor_name();

				PopFollow();

				if (state.failed) return ;

				// The item must exist before the query branch runs, because the SELECT branch
				// passes it to ProcessAncestorLinks.
				if ( (state.backtracking == 0) )
				{
					cursorStatement = CreateCursorStatement(cursor_name1, VEItemType.TS_Cursor); 
				}

				// TransactSQL.g:3255:4: (|( INSENSITIVE )|( SCROLL ))?
				int alt296 = 2;
				// This is the first optional marker, and alt296 starts at 2, meaning skip. The
				// marker is taken only when the next token is INSENSITIVE, or is a plain
				// identifier whose text is SCROLL in any letter case, and the syntactic predicate
				// also succeeds.
				try 
				{
				    DebugEnterSubRule(296);
				    try
				    {
				    	int LA296_1 = input.LA(1);

				    	if ((LA296_1 == INSENSITIVE))
				    	{
				    		int LA296_2 = input.LA(2);

				    		if ((EvaluatePredicate(synpred296_TransactSQL_fragment)))
				    		{
				    			alt296 = 1;
				    		}
				    	}
				    	else if ((LA296_1 == NonQuotedIdentifier)
				    		&& (input.LT(1).getText().equalsIgnoreCase("SCROLL"))
				    		)
				    	{
				    		int LA296_3 = input.LA(2);

				    		if (((input.LT(1).getText().equalsIgnoreCase("SCROLL"))
				    			&& (input.LT(1).getText().equalsIgnoreCase("SCROLL"))
				    			&& EvaluatePredicate(synpred296_TransactSQL_fragment)))
				    		{
				    			alt296 = 1;
				    		}
				    	}
				    }
				    finally 
				    {
				    	DebugExitSubRule(296);
				    }


				    // When a marker is taken, declare_cursor_type2 consumes exactly one token,
				    // either INSENSITIVE or SCROLL.
				    switch (alt296) 
				    {
				    	case 1:
				    		DebugEnterAlt(1);
				    		// TransactSQL.g:3272:4: declare_cursor_type2
				    		{
				    			PushFollow(Follow._declare_cursor_type2_in_declare_cursor_statement8473);
				    			declare_cursor_type2();

				    			PopFollow();

				    			if (state.failed) return ;

				    		}
				    		break;

				    }
				}
				finally 
				{
				}


				// TransactSQL.g:3274:4: (|( INSENSITIVE )|( SCROLL ))?
				int alt297 = 2;
				// The second optional marker uses the same test. Two markers can therefore appear
				// in either order. For example, with "INSENSITIVE SCROLL" the first block takes
				// INSENSITIVE and this block takes SCROLL, provided each predicate accepts.
				try 
				{
				    DebugEnterSubRule(297);
				    try
				    {
				    	int LA297_0 = input.LA(1);

				    	if ((LA297_0 == INSENSITIVE) && (EvaluatePredicate(synpred297_TransactSQL_fragment)))
				    	{
				    		alt297 = 1;
				    	}
				    	else if ((LA297_0 == NonQuotedIdentifier)
				    		&& ((input.LT(1).getText().equalsIgnoreCase("SCROLL"))
				    		&& (input.LT(1).getText().equalsIgnoreCase("SCROLL"))
				    		&& EvaluatePredicate(synpred297_TransactSQL_fragment)))
				    	{
				    		alt297 = 1;
				    	}
				    }
				    finally 
				    {
				    	DebugExitSubRule(297);
				    }


				    switch (alt297) 
				    {
				    	case 1:
				    		DebugEnterAlt(1);
				    		// TransactSQL.g:3290:4: declare_cursor_type2
				    		{
				    			PushFollow(Follow._declare_cursor_type2_in_declare_cursor_statement8484);
				    			declare_cursor_type2();

				    			PopFollow();

				    			if (state.failed) return ;

				    		}
				    		break;

				    }
				}
				finally 
				{
				}


				// TransactSQL.g:3292:4: cursor_key
				{
					// The cursor keyword is required. If it is missing while not backtracking, the
					// error is reported by the catch at the bottom of the rule.
					PushFollow(Follow._cursor_key_in_declare_cursor_statement8489);
					cursor_key();

					PopFollow();

					if (state.failed) return ;

				}


				// TransactSQL.g:3293:4: setStatement= declare_cursor_type
				{
					// All four declare_cursor_type calls run unconditionally. Whether any option
					// is actually present is decided inside declare_cursor_type, not by a
					// lookahead here. Their results are not stored.
					PushFollow(Follow._declare_cursor_type_in_declare_cursor_statement8491);
					declare_cursor_type();

					PopFollow();

					if (state.failed) return ;

				}


				// TransactSQL.g:3294:4: setCursorType= declare_cursor_type
				{
					PushFollow(Follow._declare_cursor_type_in_declare_cursor_statement8497);
					declare_cursor_type();

					PopFollow();

					if (state.failed) return ;

				}


				// TransactSQL.g:3295:4: setLang= declare_cursor_type
				{
					PushFollow(Follow._declare_cursor_type_in_declare_cursor_statement8503);
					declare_cursor_type();

					PopFollow();

					if (state.failed) return ;

				}


				// TransactSQL.g:3296:4: declare_cursor_type
				{
					PushFollow(Follow._declare_cursor_type_in_declare_cursor_statement8509);
					declare_cursor_type();

					PopFollow();

					if (state.failed) return ;

				}


				// TransactSQL.g:3297:4: ( type_warning_key )?
				int alt298 = 2;
				try 
				{
				    DebugEnterSubRule(298);
				    try
				    {
				    	// TYPE_WARNING is also matched as an identifier by case-insensitive text,
				    	// and it may appear at most once.
				    	int LA298_0 = input.LA(1);

				    	if ((LA298_0 == NonQuotedIdentifier)
				    		&& (input.LT(1).getText().equalsIgnoreCase("TYPE_WARNING")))
				    	{
				    		alt298 = 1;
				    	}
				    }
				    finally 
				    {
				    	DebugExitSubRule(298);
				    }


				    switch (alt298) 
				    {
				    	case 1:
				    		DebugEnterAlt(1);
				    		// TransactSQL.g:0:0: type_warning_key
				    		{
				    			PushFollow(Follow._type_warning_key_in_declare_cursor_statement8516);
				    			type_warning_key();

				    			PopFollow();

				    			if (state.failed) return ;

				    		}
				    		break;

				    }
				}
				finally 
				{
				}


				// This FOR introduces the query, and it is required. It is a different FOR from
				// the optional FOR READ ONLY or FOR UPDATE clause that follows the query.
				Match(input,FOR,Follow._FOR_in_declare_cursor_statement8524); if (state.failed) return ;

				// TransactSQL.g:3299:4: ( with_xmlnamespaces_statements | common_table_expression_clause | select_statement )
				int alt299 = 3;
				// Chooses the query form. Alternative 1 is with_xmlnamespaces_statements, 2 is
				// common_table_expression_clause and 3 is select_statement. There is no default
				// choice, so every path either sets alt299 or fails.
				try 
				{
				    DebugEnterSubRule(299);
				    try
				    {
				    	switch ( input.LA(1) ) 
				    	{
				    	// After WITH, an identifier followed by a left parenthesis is told apart
				    	// by the fourth token. A string literal or DEFAULT, accepted by the
				    	// predicate, selects the namespaces form. A token from the fixed list
				    	// selects a common table expression. For example, "WITH cte (col1" leads
				    	// to a CTE, because an identifier is in that list.
				    	case WITH:
				    		{
				    		int LA299_2 = input.LA(2);

				    		if ((LA299_2 == NonQuotedIdentifier))
				    		{
				    			int LA299_4 = input.LA(3);

				    			if ((LA299_4 == LPAREN))
				    			{
				    				int LA299_6 = input.LA(4);

				    				// The string-literal and DEFAULT branches both still require
				    				// the predicate. If the predicate rejects them, the token must
				    				// be in the fixed list or the rule fails.
				    				if ((LA299_6 == ASCIIStringLiteral || LA299_6 == UnicodeStringLiteral) && (EvaluatePredicate(synpred298_TransactSQL_fragment)))
				    				{
				    					alt299 = 1;
				    				}
				    				else if ((LA299_6 == DEFAULT) && (EvaluatePredicate(synpred298_TransactSQL_fragment)))
				    				{
				    					alt299 = 1;
				    				}
				    				else if ((LA299_6 == 15 || LA299_6 == 18 || LA299_6 == 20 || LA299_6 == 34 || LA299_6 == 38 || LA299_6 == 43 || LA299_6 == 46 || LA299_6 == 68 || (LA299_6 >= EXPAND && LA299_6 <= EXPLICIT) || (LA299_6 >= FAST && LA299_6 <= FASTFIRSTROW) || LA299_6 == 85 || LA299_6 == 125 || LA299_6 == 130 || LA299_6 == 146 || (LA299_6 >= KEEP && LA299_6 <= KEEPFIXED) || LA299_6 == LOOP || (LA299_6 >= MATCHED && LA299_6 <= MERGE) || LA299_6 == 172 || LA299_6 == 174 || LA299_6 == NonQuotedIdentifier || LA299_6 == 194 || LA299_6 == 196 || LA299_6 == 206 || LA299_6 == 209 || LA299_6 == 213 || LA299_6 == 215 || (LA299_6 >= REFERENCES && LA299_6 <= REPEATABLEREAD) || LA299_6 == 225 || LA299_6 == 227 || LA299_6 == 229 || LA299_6 == 237 || LA299_6 == 244 || (LA299_6 >= TABLOCK && LA299_6 <= TARGET) || LA299_6 == 255 || LA299_6 == 270 || LA299_6 == 272 || (LA299_6 >= VIEW && LA299_6 <= VIEWS) || (LA299_6 >= XLOCK && LA299_6 <= XMLDATA)))
				    				{
				    					alt299 = 2;
				    				}
				    				else
				    				{
				    					// This failure pattern recurs throughout. During
				    					// backtracking it marks the failure and returns quietly.
				    					// Otherwise it throws NoViableAltException, which the
				    					// catch at the end of the rule reports and recovers from.
				    					if (state.backtracking > 0) {state.failed = true; return ;}
				    					NoViableAltException nvae_d299s6 =
				    						new NoViableAltException("", 331, 6, input);

				    					throw nvae_d299s6;
				    				}
				    			}
				    			else if ((LA299_4 == AS))
				    			{
				    				alt299 = 2;
				    			}
				    			else
				    			{
				    				if (state.backtracking > 0) {state.failed = true; return ;}
				    				NoViableAltException nvae_d299s4 =
				    					new NoViableAltException("", 331, 4, input);

				    				throw nvae_d299s4;
				    			}
				    		}
				    		else if ((LA299_2 == 15 || LA299_2 == 18 || LA299_2 == 20 || LA299_2 == 34 || LA299_2 == 38 || LA299_2 == 43 || LA299_2 == 46 || LA299_2 == 68 || (LA299_2 >= EXPAND && LA299_2 <= EXPLICIT) || (LA299_2 >= FAST && LA299_2 <= FASTFIRSTROW) || LA299_2 == 85 || LA299_2 == 125 || LA299_2 == 130 || LA299_2 == 146 || (LA299_2 >= KEEP && LA299_2 <= KEEPFIXED) || LA299_2 == LOOP || (LA299_2 >= MATCHED && LA299_2 <= MERGE) || LA299_2 == 172 || LA299_2 == 174 || LA299_2 == 194 || LA299_2 == 196 || LA299_2 == 206 || LA299_2 == 209 || LA299_2 == 213 || LA299_2 == 215 || (LA299_2 >= REFERENCES && LA299_2 <= REPEATABLEREAD) || LA299_2 == 225 || LA299_2 == 227 || LA299_2 == 229 || LA299_2 == 237 || LA299_2 == 244 || (LA299_2 >= TABLOCK && LA299_2 <= TARGET) || LA299_2 == 255 || LA299_2 == 270 || LA299_2 == 272 || (LA299_2 >= VIEW && LA299_2 <= VIEWS) || (LA299_2 >= XLOCK && LA299_2 <= XMLDATA)))
				    		{
				    			alt299 = 2;
				    		}
				    		else
				    		{
				    			if (state.backtracking > 0) {state.failed = true; return ;}
				    			NoViableAltException nvae_d299s2 =
				    				new NoViableAltException("", 331, 2, input);

				    			throw nvae_d299s2;
				    		}
				    		}
				    		break;
				    	// A leading semicolon shifts the same WITH decision one token later. For
				    	// example, "; WITH cte AS" reads the semicolon, WITH, an identifier and
				    	// AS, and chooses alternative 2. A semicolon not followed by WITH fails
				    	// the rule.
				    	case SEMICOLON:
				    		{
				    		int LA299_1 = input.LA(2);

				    		if ((LA299_1 == WITH))
				    		{
				    			int LA299_3 = input.LA(3);

				    			if ((LA299_3 == NonQuotedIdentifier))
				    			{
				    				int LA299_5 = input.LA(4);

				    				if ((LA299_5 == LPAREN))
				    				{
				    					int LA299_7 = input.LA(5);

				    					if ((LA299_7 == ASCIIStringLiteral || LA299_7 == UnicodeStringLiteral) && (EvaluatePredicate(synpred298_TransactSQL_fragment)))
				    					{
				    						alt299 = 1;
				    					}
				    					else if ((LA299_7 == DEFAULT) && (EvaluatePredicate(synpred298_TransactSQL_fragment)))
				    					{
				    						alt299 = 1;
				    					}
				    					else if ((LA299_7 == 15 || LA299_7 == 18 || LA299_7 == 20 || LA299_7 == 34 || LA299_7 == 38 || LA299_7 == 43 || LA299_7 == 46 || LA299_7 == 68 || (LA299_7 >= EXPAND && LA299_7 <= EXPLICIT) || (LA299_7 >= FAST && LA299_7 <= FASTFIRSTROW) || LA299_7 == 85 || LA299_7 == 125 || LA299_7 == 130 || LA299_7 == 146 || (LA299_7 >= KEEP && LA299_7 <= KEEPFIXED) || LA299_7 == LOOP || (LA299_7 >= MATCHED && LA299_7 <= MERGE) || LA299_7 == 172 || LA299_7 == 174 || LA299_7 == NonQuotedIdentifier || LA299_7 == 194 || LA299_7 == 196 || LA299_7 == 206 || LA299_7 == 209 || LA299_7 == 213 || LA299_7 == 215 || (LA299_7 >= REFERENCES && LA299_7 <= REPEATABLEREAD) || LA299_7 == 225 || LA299_7 == 227 || LA299_7 == 229 || LA299_7 == 237 || LA299_7 == 244 || (LA299_7 >= TABLOCK && LA299_7 <= TARGET) || LA299_7 == 255 || LA299_7 == 270 || LA299_7 == 272 || (LA299_7 >= VIEW && LA299_7 <= VIEWS) || (LA299_7 >= XLOCK && LA299_7 <= XMLDATA)))
				    					{
				    						alt299 = 2;
				    					}
				    					else
				    					{
				    						if (state.backtracking > 0) {state.failed = true; return ;}
				    						NoViableAltException nvae_d299s6 =
				    							new NoViableAltException("", 331, 6, input);

				    						throw nvae_d299s6;
				    					}
				    				}
				    				else if ((LA299_5 == AS))
				    				{
				    					alt299 = 2;
				    				}
				    				else
				    				{
				    					if (state.backtracking > 0) {state.failed = true; return ;}
				    					NoViableAltException nvae_d299s4 =
				    						new NoViableAltException("", 331, 4, input);

				    					throw nvae_d299s4;
				    				}
				    			}
				    			else if ((LA299_3 == 15 || LA299_3 == 18 || LA299_3 == 20 || LA299_3 == 34 || LA299_3 == 38 || LA299_3 == 43 || LA299_3 == 46 || LA299_3 == 68 || (LA299_3 >= EXPAND && LA299_3 <= EXPLICIT) || (LA299_3 >= FAST && LA299_3 <= FASTFIRSTROW) || LA299_3 == 85 || LA299_3 == 125 || LA299_3 == 130 || LA299_3 == 146 || (LA299_3 >= KEEP && LA299_3 <= KEEPFIXED) || LA299_3 == LOOP || (LA299_3 >= MATCHED && LA299_3 <= MERGE) || LA299_3 == 172 || LA299_3 == 174 || LA299_3 == 194 || LA299_3 == 196 || LA299_3 == 206 || LA299_3 == 209 || LA299_3 == 213 || LA299_3 == 215 || (LA299_3 >= REFERENCES && LA299_3 <= REPEATABLEREAD) || LA299_3 == 225 || LA299_3 == 227 || LA299_3 == 229 || LA299_3 == 237 || LA299_3 == 244 || (LA299_3 >= TABLOCK && LA299_3 <= TARGET) || LA299_3 == 255 || LA299_3 == 270 || LA299_3 == 272 || (LA299_3 >= VIEW && LA299_3 <= VIEWS) || (LA299_3 >= XLOCK && LA299_3 <= XMLDATA)))
				    			{
				    				alt299 = 2;
				    			}
				    			else
				    			{
				    				if (state.backtracking > 0) {state.failed = true; return ;}
				    				NoViableAltException nvae_d299s2 =
				    					new NoViableAltException("", 331, 2, input);

				    				throw nvae_d299s2;
				    			}
				    		}
				    		else
				    		{
				    			if (state.backtracking > 0) {state.failed = true; return ;}
				    			NoViableAltException nvae_d299s1 =
				    				new NoViableAltException("", 331, 1, input);

				    			throw nvae_d299s1;
				    		}
				    		}
				    		break;
				    	// A left parenthesis or SELECT always means a plain query. For example,
				    	// "FOR (SELECT ..." picks alternative 3 without checking further tokens.
				    	case LPAREN:
				    	case SELECT:
				    		{
				    		alt299 = 3;
				    		}
				    		break;
				    	// Any other token after the required FOR cannot start a query, so the
				    	// declaration fails here.
				    	default:
				    	{
				    		if (state.backtracking > 0) {state.failed = true; return ;}
				    		NoViableAltException nvae_d299s0 =
				    			new NoViableAltException("", 331, 0, input);

				    		throw nvae_d299s0;
				    	}
				    	}

				    }
				    finally 
				    {
				    	DebugExitSubRule(299);
				    }


				    switch (alt299) 
				    {
				    	case 1:
				    		DebugEnterAlt(1);
				    		// TransactSQL.g:3307:4: with_xmlnamespaces_statements
				    		{
				    			PushFollow(Follow._with_xmlnamespaces_statements_in_declare_cursor_statement8536);
				    			with_xmlnamespaces_statements();

				    			PopFollow();

				    			if (state.failed) return ;

				    		}
				    		break;
				    	case 2:
				    		DebugEnterAlt(2);
				    		// TransactSQL.g:0:0: common_table_expression_clause
				    		{
				    			PushFollow(Follow._common_table_expression_clause_in_declare_cursor_statement8547);
				    			common_table_expression_clause2 = common_table_expression_clause();

				    			PopFollow();

				    			if (state.failed) return ;

				    			// The links are built from a fresh return value filled with the
				    			// CTE's expression list. Unlike the SELECT branch, the returned
				    			// links are not passed to ProcessAncestorLinks with the cursor
				    			// item.
				    			if ( (state.backtracking == 0) )
				    			{
				    				TSqlStatementReturnValue actionParams = new TSqlStatementReturnValue();
				    				AddExpressionDetails(actionParams, common_table_expression_clause2.expList);
				    				GenerateLinksFromStatement(actionParams.Statement);
				    			}

				    		}
				    		break;
				    	case 3:
				    		DebugEnterAlt(3);
				    		// TransactSQL.g:3319:4: select_statement
				    		{
				    			PushFollow(Follow._select_statement_in_declare_cursor_statement8558);
				    			select_statement3 = select_statement();

				    			PopFollow();

				    			if (state.failed) return ;

				    			if ( (state.backtracking == 0) )
				    			{
				    				// The links come from the query's sub-query output statement.
				    				// They are tied to the cursor item only when
				    				// GenerateLinksFromStatement returns a list.
				    				List<VETSqlServerLink> links = GenerateLinksFromStatement(select_statement3.subQueryOutput.Statement);
				    				if (links != null)
				    				{
				    					// Casting through object lets the cast compile whatever
				    					// the static types are. At run time it throws if the
				    					// created item is not a VESqlServerItem.
				    					ProcessAncestorLinks(links, (VESqlServerItem)(object)cursorStatement); 
				    				}
				    			}

				    		}
				    		break;

				    }
				}
				finally 
				{
				}


				// TransactSQL.g:3329:4: (|( FOR ( ( READ ONLY ( optionClause )? )=> READ ONLY | UPDATE ( OF column_name ( COMMA column_name )* )? ) ) )
				int alt303 = 2;
				try 
				{
				    DebugEnterSubRule(303);
				    try
				    {
				    	int LA303_0 = input.LA(1);

				    	// The trailing option clause is entered whenever the next token is FOR.
				    	// Once entered, READ ONLY or UPDATE must follow, or the rule fails.
				    	if ((LA303_0 == FOR))
				    	{
				    		alt303 = 1;
				    	}
				    }
				    finally 
				    {
				    	DebugExitSubRule(303);
				    }


				    switch (alt303) 
				    {
				    	case 1:
				    		DebugEnterAlt(1);
				    		// TransactSQL.g:3329:6: ( FOR ( ( READ ONLY ( optionClause )? )=> READ ONLY | UPDATE ( OF column_name ( COMMA column_name )* )? ) )
				    		{
				    			// TransactSQL.g:3329:6: ( FOR ( ( READ ONLY ( optionClause )? )=> READ ONLY | UPDATE ( OF column_name ( COMMA column_name )* )? ) )
				    			// TransactSQL.g:3329:8: FOR ( ( READ ONLY ( optionClause )? )=> READ ONLY | UPDATE ( OF column_name ( COMMA column_name )* )? )
				    			{
				    				Match(input,FOR,Follow._FOR_in_declare_cursor_statement8567); if (state.failed) return ;

				    				// TransactSQL.g:3344:10: ( ( READ ONLY ( optionClause )? )=> READ ONLY | UPDATE ( OF column_name ( COMMA column_name )* )? )
				    				int alt302 = 2;
				    				try 
				    				{
				    				    DebugEnterSubRule(302);
				    				    try
				    				    {
				    				    	int LA302_0 = input.LA(1);

				    				    	// READ is chosen only when the predicate confirms the
				    				    	// full READ ONLY shape, with an optional option
				    				    	// clause. An UPDATE token is taken without a
				    				    	// predicate. Anything else fails.
				    				    	if ((LA302_0 == READ) && (EvaluatePredicate(synpred299_TransactSQL_fragment)))
				    				    	{
				    				    		alt302 = 1;
				    				    	}
				    				    	else if ((LA302_0 == UPDATE))
				    				    	{
				    				    		alt302 = 2;
				    				    	}
				    				    	else
				    				    	{
				    				    		if (state.backtracking > 0) {state.failed = true; return ;}
				    				    		NoViableAltException nvae_d302s0 =
				    				    			new NoViableAltException("", 335, 0, input);

				    				    		throw nvae_d302s0;
				    				    	}
				    				    }
				    				    finally 
				    				    {
				    				    	DebugExitSubRule(302);
				    				    }


				    				    switch (alt302) 
				    				    {
				    				    	case 1:
				    				    		DebugEnterAlt(1);
				    				    		// TransactSQL.g:3344:12: ( READ ONLY ( optionClause )? )=> READ ONLY
				    				    		{
				    				    			Match(input,READ,Follow._READ_in_declare_cursor_statement8577); if (state.failed) return ;

				    				    			PushFollow(Follow._only_key_in_declare_cursor_statement8579);
				    				    			only_key();

				    				    			PopFollow();

				    				    			if (state.failed) return ;

				    				    			// TransactSQL.g:3362:12: ( optionClause )?
				    				    			int alt300 = 2;
				    				    			try 
				    				    			{
				    				    			    DebugEnterSubRule(300);
				    				    			    try
				    				    			    {
				    				    			    	int LA300_0 = input.LA(1);

				    				    			    	// optionClause is parsed only when OPTION is next
				    				    			    	// and its predicate succeeds. Otherwise the OPTION
				    				    			    	// token is left for the caller.
				    				    			    	if ((LA300_0 == OPTION) && (EvaluatePredicate(synpred300_TransactSQL_fragment)))
				    				    			    	{
				    				    			    		alt300 = 1;
				    				    			    	}
				    				    			    }
				    				    			    finally 
				    				    			    {
				    				    			    	DebugExitSubRule(300);
				    				    			    }


				    				    			    switch (alt300) 
				    				    			    {
				    				    			    	case 1:
				    				    			    		DebugEnterAlt(1);
				    				    			    		// TransactSQL.g:0:0: optionClause
				    				    			    		{
				    				    			    			PushFollow(Follow._optionClause_in_declare_cursor_statement8588);
				    				    			    			optionClause();

				    				    			    			PopFollow();

				    				    			    			if (state.failed) return ;

				    				    			    		}
				    				    			    		break;

				    				    			    }
				    				    			}
				    				    			finally 
				    				    			{
				    				    			}


				    				    		}
				    				    		break;
				    				    	case 2:
				    				    		DebugEnterAlt(2);
				    				    		// TransactSQL.g:3370:12: UPDATE ( OF column_name ( COMMA column_name )* )?
				    				    		{
				    				    			// The decision compared against the UPDATE token
				    				    			// type, but consumption goes through update_key.
				    				    			PushFollow(Follow._update_key_in_declare_cursor_statement8597);
				    				    			update_key();

				    				    			PopFollow();

				    				    			if (state.failed) return ;

				    				    			// TransactSQL.g:3378:12: ( OF column_name ( COMMA column_name )* )?
				    				    			int alt301 = 2;
				    				    			try 
				    				    			{
				    				    			    DebugEnterSubRule(301);
				    				    			    try
				    				    			    {
				    				    			    	int LA301_0 = input.LA(1);

				    				    			    	// The column list is optional. "FOR UPDATE" alone
				    				    			    	// ends here, while "FOR UPDATE OF a" enters this
				    				    			    	// branch.
				    				    			    	if ((LA301_0 == OF))
				    				    			    	{
				    				    			    		alt301 = 1;
				    				    			    	}
				    				    			    }
				    				    			    finally 
				    				    			    {
				    				    			    	DebugExitSubRule(301);
				    				    			    }


				    				    			    switch (alt301) 
				    				    			    {
				    				    			    	case 1:
				    				    			    		DebugEnterAlt(1);
				    				    			    		// TransactSQL.g:3378:14: OF column_name ( COMMA column_name )*
				    				    			    		{
				    				    			    			PushFollow(Follow._of_key_in_declare_cursor_statement8599);
				    				    			    			of_key();

				    				    			    			PopFollow();

				    				    			    			if (state.failed) return ;

				    				    			    			PushFollow(Follow._column_name_in_declare_cursor_statement8601);
				    				    			    			column_name();

				    				    			    			PopFollow();

				    				    			    			if (state.failed) return ;

				    				    			    			// TransactSQL.g:3388:14: ( COMMA column_name )*
				    				    			    			try 
				    				    			    			{
				    				    			    				// Each pass consumes one comma and one column name.
				    				    			    				// The loop stops at the first token that is not a
				    				    			    				// comma. For "OF a, b, c" it runs twice after the
				    				    			    				// first column and then breaks at whatever follows
				    				    			    				// c.
				    				    			    				while (true)
				    				    			    				{
				    				    			    					int alt304 = 2;
				    				    			    					try 
				    				    			    					{
				    				    			    					    DebugEnterDecision(304, decisionCanBacktrack[304]);
				    				    			    					    int LA304_0 = input.LA(1);

				    				    			    					    if ((LA304_0 == COMMA))
				    				    			    					    {
				    				    			    					    	alt304 = 1;
				    				    			    					    }


				    				    			    					}
				    				    			    					finally 
				    				    			    					{
				    				    			    						DebugExitDecision(304);
				    				    			    					}

				    				    			    					switch (alt304) 
				    				    			    					{
				    				    			    						case 1:
				    				    			    							DebugEnterAlt(1);
				    				    			    							// TransactSQL.g:3388:16: COMMA column_name
				    				    			    							{
				    				    			    								Match(input,COMMA,Follow._COMMA_in_declare_cursor_statement8604); if (state.failed) return ;

				    				    			    								PushFollow(Follow._column_name_in_declare_cursor_statement8606);
				    				    			    								column_name();

				    				    			    								PopFollow();

				    				    			    								if (state.failed) return ;

				    				    			    							}
				    				    			    							continue;
				    				    			    					}

				    				    			    					break;
				    				    			    				}

				    				    			    			}
				    				    			    			finally 
				    				    			    			{
				    				    			    			}


				    				    			    		}
				    				    			    		break;

				    				    			    }
				    				    			}
				    				    			finally 
				    				    			{
				    				    			}


				    				    		}
				    				    		break;

				    				    }
				    				}
				    				finally 
				    				{
				    				}


				    			}


				    		}
				    		break;

				    }
				}
				finally 
				{
				}


				// TransactSQL.g:3412:4: ( SEMICOLON )?
				int alt305 = 2;
				try 
				{
				    DebugEnterSubRule(305);
				    try
				    {
				    	int LA305_0 = input.LA(1);

				    	// The trailing semicolon is consumed only if its predicate succeeds.
				    	// Otherwise it is left in the stream for the enclosing rule.
				    	if ((LA305_0 == SEMICOLON))
				    	{
				    		int LA305_1 = input.LA(2);

				    		if ((EvaluatePredicate(synpred301_TransactSQL_fragment)))
				    		{
				    			alt305 = 1;
				    		}
				    	}
				    }
				    finally 
				    {
				    	DebugExitSubRule(305);
				    }


				    switch (alt305) 
				    {
				    	case 1:
				    		DebugEnterAlt(1);
				    		// TransactSQL.g:0:0: SEMICOLON
				    		{
				    			Match(input,SEMICOLON,Follow._SEMICOLON_in_declare_cursor_statement8625); if (state.failed) return ;

				    		}
				    		break;

				    }
				}
				finally 
				{
				}


				// This is reached only after every clause has parsed without failure. The scope is
				// closed with the item and the saved first token. When an exception is caught
				// instead, this step does not run.
				if ( (state.backtracking == 0) )
				{
					CloseCursorStatementScope(cursorStatement, insert); 
				}

			}

		}
		catch (RecognitionException e)
		{
			// ReportError records the problem and Recover resynchronises the stream. The method
			// then returns normally, so callers see no exception.
			ReportError(e);
			Recover(input,e);
		}
		finally
		{
			// LeaveRule runs on every exit, matching the EnterRule at the top.
			LeaveRule("declare_cursor_statement", F_NESTLEVEL);

		}
	}
	// $ANTLR end "declare_cursor_statement"

	[GrammarRule("declare_cursor_type2")]
	private void declare_cursor_type2()
	{
		// This rule passes F_OPTIONS to EnterRule and LeaveRule, where the statement rule passes
		// F_NESTLEVEL. The same flag must be used in both calls.
		EnterRule("declare_cursor_type2", F_OPTIONS);

		try 
		{
    		// TransactSQL.g:3424:2: ( ( INSENSITIVE | scroll_key ) )
			// TransactSQL.g:3424:4: ( INSENSITIVE | scroll_key )
			{
				// TransactSQL.g:3424:4: ( INSENSITIVE | scroll_key )
				int alt306 = 2;
				try 
				{
				    DebugEnterSubRule(306);
				    try
				    {
				    	// There is no predicate here. The token type, plus for SCROLL a
				    	// case-insensitive text match, is enough to pick the branch.
				    	int LA306_0 = input.LA(1);

				    	if ((LA306_0 == INSENSITIVE))
				    	{
				    		alt306 = 1;
				    	}
				    	else if ((LA306_0 == NonQuotedIdentifier) && (input.LT(1).getText().equalsIgnoreCase("SCROLL")))
				    	{
				    		alt306 = 2;
				    	}
				    	else
				    	{
				    		// This is the same failure pattern as in declare_cursor_statement. It
				    		// fails quietly while backtracking and throws otherwise.
				    		if (state.backtracking > 0) {state.failed = true; return ;}
				    		NoViableAltException nvae_d306s0 =
				    			new NoViableAltException("", 338, 0, input);

				    		throw nvae_d306s0;
				    	}
				    }
				    finally 
				    {
				    	DebugExitSubRule(306);
				    }


				    switch (alt306) 
				    {
				    	case 1:
				    		DebugEnterAlt(1);
				    		// TransactSQL.g:3424:6: INSENSITIVE
				    		{
				    			// INSENSITIVE is a real token type, so it is matched directly.
				    			Match(input,INSENSITIVE,Follow._INSENSITIVE_in_declare_cursor_type28638); if (state.failed) return ;

				    		}
				    		break;
				    	case 2:
				    		DebugEnterAlt(2);
				    		// TransactSQL.g:3424:20: scroll_key
				    		{
				    			// SCROLL is consumed through scroll_key, because it reaches the
				    			// parser as an ordinary identifier.
				    			PushFollow(Follow._scroll_key_in_declare_cursor_type28645);
				    			scroll_key();

				    			PopFollow();

				    			if (state.failed) return ;

				    		}
				    		break;

				    }
				}
				finally 
				{
				}


			}

		}
		catch (RecognitionException e)
		{
			// An error here is reported and recovered inside this rule. declare_cursor_statement
			// therefore continues with the cursor keyword.
			ReportError(e);
			Recover(input,e);
		}
		finally
		{
			// This is always reached, so the EnterRule call at the top of this rule is always
			// matched.
			LeaveRule("declare_cursor_type2", F_OPTIONS);

		}
	}
	// $ANTLR end "declare_cursor_type2"
} // End class

}
