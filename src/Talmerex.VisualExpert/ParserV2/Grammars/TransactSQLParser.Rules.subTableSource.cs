/*
 * Chooses which of seven table-source forms starts at the current token, consumes that form, and
 * fills one TSqlTableReturnValue through helpers such as AddSubQueryTableSource,
 * CreateTableDBObjectLinks, SetTableLinkAlias and CreateVariableLink. The choice uses one or two
 * tokens of lookahead, and falls back to speculative predicate runs where a name could begin
 * several forms. Every call that changes the model is guarded by state.backtracking == 0, so a
 * speculative pass only tests the grammar and never records a table or alias twice. While
 * speculating, a mismatch sets state.failed and returns early; on a real pass it throws and is
 * reported and recovered in the catch.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Dictionary	= System.Collections.Generic.Dictionary<object, object>;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserV2.Grammars {
using Antlr.Runtime;
using Antlr.Runtime.Tree;using ITree 	= Antlr.Runtime.Tree.ITree;

public partial class TransactSQLParser : BaseParser
{
	// $ANTLR start "subTableSource"
	// subTableSource returns [TSqlTableReturnValue tableOutput] :
	//     LPAREN ( select_statement RPAREN ( AS )? alias2 ( LPAREN column_name_only_list RPAREN )?
	//            | joinedTables RPAREN
	//            | VALUES expression ( COMMA expression )* RPAREN ( AS )? alias2 LPAREN column_name_only_list RPAREN )
	//   | dbObject ( tablesample_clause )? ( ( WITH )? LPAREN tableHint ( ( COMMA )? tableHint )* RPAREN )? ( ( AS )? alias2 )? ( for_key system_time_key ... ( ( AS )? alias2 )? )?
	//   | function ( ( AS )? alias2 )? ( LPAREN column_name_only_list RPAREN )?
	//   | dbObject ( ( AS )? alias2 )? ( tablesample_clause )? ( ( WITH )? LPAREN tableHint ( ( COMMA )? tableHint )* RPAREN )? ( for_key system_time_key ... ( ( AS )? alias2 )? )?
	//   | Variable ( DOT function )? ( ( AS )? alias2 )? ( LPAREN column_name_only_list RPAREN )?
	//   | ( CONTAINSTABLE | FREETEXTTABLE ) LPAREN dbObject COMMA ( column_list | STAR ) COMMA ( stringLiteral | Variable ) ( COMMA language_key ( stringLiteral | Variable ) )? ( COMMA Integer )? RPAREN ( ( AS )? alias2 )?
	//   | COLON COLON function ( ( AS )? alias2 )? ;
	[GrammarRule("subTableSource")]
	private TransactSQLParser.subTableSource_return subTableSource()
	{
		// EnterRule here and LeaveRule in the finally block bracket the whole rule, so they stay
		// balanced even when an early return on state.failed leaves from deep inside a branch.
		EnterRule("subTableSource", UNION);
		TransactSQLParser.subTableSource_return retval = new TransactSQLParser.subTableSource_return(this);
		// Start is the first token of this table source; Stop is set at the end from LT(-1), the
		// last consumed token, so together they bound the span the rule consumed.
		retval.Start = input.LT(1);

		// Each of these holds a sub-rule result and stays null unless its branch runs; alias is
		// shared by every branch that reads an alias, so when two aliases are parsed it holds the
		// later one.
		IToken variableToken = default(IToken);
		TransactSQLParser.select_statement_return selectStatement = default(TransactSQLParser.select_statement_return);
		ParserRuleReturnScope<IToken> alias = default(ParserRuleReturnScope<IToken>);
		TransactSQLParser.joinedTables_return joinedTablesResult = default(TransactSQLParser.joinedTables_return);
		TransactSQLParser.expression_return firstValue = default(TransactSQLParser.expression_return);
		TransactSQLParser.expression_return nextValue = default(TransactSQLParser.expression_return);
		ParserRuleReturnScope<IToken> tableObject = default(ParserRuleReturnScope<IToken>);
		TransactSQLParser.function_return functionResult = default(TransactSQLParser.function_return);

		 // tableOutput is created before any parsing, so the caller gets a non-null object even
		 // when the rule returns early on a failed speculative match or after error recovery;
		 // every branch records into this one object.
		 retval.tableOutput = new TSqlTableReturnValue(); 
		// The outer try exists only to guarantee the debug exit and LeaveRule calls in finally;
		// recognition errors are caught by the inner try.
		try { DebugEnterRule(GrammarFileName, "subTableSource");
		try
		{
			// alt994 ends as one of seven alternatives: 1 a parenthesised source, 2 an object then
			// sample and hints then alias, 3 a function, 4 an object then alias then sample and
			// hints, 5 a table variable, 6 a full-text table, 7 the double-colon function form.
			// Every path below either sets it or leaves the rule, so the starting value is never
			// used.
			int alt994 = 7;
			int LA994_1 = input.LA(1);
			// An opening parenthesis always means a derived table, a bracketed join or a VALUES
			// list; which of the three is decided only after the parenthesis is matched.
			if ((LA994_1==LPAREN))
			{
				alt994 = 1;
			}
			else if ((LA994_1==NonQuotedIdentifier))
			{
				// For a plain identifier synpred518 is tried first, so the
				// object-with-sample-and-hints form wins over a function call even when a
				// parenthesis follows; for example a name followed by '(TABLOCK)' can parse as a
				// hint list, since WITH is optional. LA994_2 only gates the function test, and the
				// object-then-alias form is the last resort.
				int LA994_2 = input.LA(2);
				if ((EvaluatePredicate(synpred518_TransactSQL_fragment)))
				{
					alt994 = 2;
				}
				else if ((LA994_2==DOT||LA994_2==LPAREN) && (EvaluatePredicate(synpred523_TransactSQL_fragment)))
				{
					alt994 = 3;
				}
				else if ((EvaluatePredicate(synpred525_TransactSQL_fragment)))
				{
					alt994 = 4;
				}
				else
				{
					// During speculation a failure is only flagged so the enclosing predicate can
					// try another path; on a real pass the same situation throws
					// NoViableAltException, which the catch below reports.
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae_d994s2 =
						new NoViableAltException("", 994, 2, input);
					throw nvae_d994s2;
				}
			}
			else if ((LA994_1==IDENTITY||LA994_1==IDENTITYCOL||LA994_1==ROWGUIDCOL||LA994_1==15||LA994_1==18||LA994_1==20||LA994_1==34||LA994_1==38||LA994_1==43||LA994_1==46||LA994_1==68||(LA994_1>=EXPAND&&LA994_1<=EXPLICIT)||(LA994_1>=FAST&&LA994_1<=FASTFIRSTROW)||LA994_1==85||LA994_1==125||LA994_1==130||LA994_1==146||(LA994_1>=KEEP&&LA994_1<=KEEPFIXED)||LA994_1==LOOP||(LA994_1>=MATCHED&&LA994_1<=MERGE)||LA994_1==172||LA994_1==174||LA994_1==194||LA994_1==196||LA994_1==209||LA994_1==213||LA994_1==215||(LA994_1>=REFERENCES&&LA994_1<=REPEATABLEREAD)||LA994_1==225||LA994_1==227||LA994_1==229||LA994_1==237||LA994_1==244||(LA994_1>=TABLOCK&&LA994_1<=TARGET)||LA994_1==255||LA994_1==270||LA994_1==272||(LA994_1>=VIEW&&LA994_1<=VIEWS)||(LA994_1>=XLOCK&&LA994_1<=XMLDATA)))
			{
				// Keywords that may also be used as names reach here; unlike plain identifiers,
				// the function test runs first when the next token is DOT or LPAREN, so such a
				// keyword followed by a parenthesis is taken as a function call before either
				// object form is tried.
				int LA994_2 = input.LA(2);
				if ((LA994_2==DOT||LA994_2==LPAREN) && (EvaluatePredicate(synpred523_TransactSQL_fragment)))
				{
					alt994 = 3;
				}
				else if ((EvaluatePredicate(synpred518_TransactSQL_fragment)))
				{
					alt994 = 2;
				}
				else if ((EvaluatePredicate(synpred525_TransactSQL_fragment)))
				{
					alt994 = 4;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					// The state number stored in the error records which keyword started the
					// failed source: IDENTITY, IDENTITYCOL and ROWGUIDCOL each get their own state
					// and every other keyword shares one.
					int stateNumber = LA994_1==IDENTITY ? 3 : LA994_1==IDENTITYCOL ? 4 : LA994_1==ROWGUIDCOL ? 5 : 6;
					NoViableAltException nvae_d994 =
						new NoViableAltException("", 994, stateNumber, input);
					throw nvae_d994;
				}
			}
			else if ((LA994_1==QuotedIdentifier))
			{
				// Quoted identifiers follow the same order of tests as plain identifiers: object
				// with sample and hints, then function, then object with alias first.
				int LA994_2 = input.LA(2);
				if ((EvaluatePredicate(synpred518_TransactSQL_fragment)))
				{
					alt994 = 2;
				}
				else if ((LA994_2==DOT||LA994_2==LPAREN) && (EvaluatePredicate(synpred523_TransactSQL_fragment)))
				{
					alt994 = 3;
				}
				else if ((EvaluatePredicate(synpred525_TransactSQL_fragment)))
				{
					alt994 = 4;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae_d994s7 =
						new NoViableAltException("", 994, 7, input);
					throw nvae_d994s7;
				}
			}
			else if ((LA994_1==LCURLY||LA994_1==LEFT||LA994_1==RIGHT||LA994_1==UPDATE||LA994_1==CONTAINS||LA994_1==CASE) && (EvaluatePredicate(synpred523_TransactSQL_fragment)))
			{
				// These tokens can start only the function alternative here, yet the predicate
				// still has to confirm it; if it fails, the remaining tests below do not match
				// them either, so control reaches the error branch.
				alt994 = 3;
			}
			else if ((LA994_1==Variable))
			{
				// A leading variable always selects the table-variable alternative, with no
				// predicate.
				alt994 = 5;
			}
			else if ((LA994_1==CONTAINSTABLE||LA994_1==FREETEXTTABLE))
			{
				// Either full-text keyword selects alternative 6 with no further lookahead.
				alt994 = 6;
			}
			else if ((LA994_1==COLON))
			{
				// A leading colon can only begin the double-colon function form.
				alt994 = 7;
			}
			else
			{
				if (state.backtracking > 0) {state.failed = true; return retval;}
				NoViableAltException nvae_d994s0 =
					new NoViableAltException("", 994, 0, input);
				throw nvae_d994s0;
			}

			switch (alt994)
			{
			case 1:
				{
				// After the parenthesis is consumed, alt955 picks between two SELECT branches, a
				// bracketed join and a VALUES row list; every path below either sets it or leaves
				// the rule.
				Match(input,LPAREN,Follow._LPAREN_in_subTableSource23045); if (state.failed) return retval;
				int alt955 = 4;
				int LA955_1 = input.LA(1);
				if ((LA955_1==SELECT))
				{
					// SELECT may open either select branch; synpred515 and synpred516 are tried in
					// that order and the first that parses wins, so synpred515 takes priority
					// whenever both would parse.
					int LA955_2 = input.LA(2);
					if ((EvaluatePredicate(synpred515_TransactSQL_fragment)))
					{
						alt955 = 1;
					}
					else if ((EvaluatePredicate(synpred516_TransactSQL_fragment)))
					{
						alt955 = 2;
					}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return retval;}
						NoViableAltException nvae_d955s1 =
							new NoViableAltException("", 955, 1, input);
						throw nvae_d955s1;
					}
				}
				else if ((LA955_1==LPAREN))
				{
					// A second parenthesis may open a nested SELECT or a nested join; when neither
					// select predicate parses, the join branch is chosen with no predicate, so any
					// syntax error inside it is raised from joinedTables rather than here.
					int LA955_5 = input.LA(2);
					if ((EvaluatePredicate(synpred515_TransactSQL_fragment)))
					{
						alt955 = 1;
					}
					else if ((EvaluatePredicate(synpred516_TransactSQL_fragment)))
					{
						alt955 = 2;
					}
					else
					{
						alt955 = 3;
					}
				}
				else if ((LA955_1==15||LA955_1==18||LA955_1==20||LA955_1==28||(LA955_1>=COLON&&LA955_1<=COLUMNS)||LA955_1==CONCAT||(LA955_1>=CONTAINS&&LA955_1<=CONVERSATION)||LA955_1==46||LA955_1==68||(LA955_1>=EXPAND&&LA955_1<=EXPLICIT)||(LA955_1>=FAST&&LA955_1<=FASTFIRSTROW)||LA955_1==85||LA955_1==88||LA955_1==125||LA955_1==130||(LA955_1>=IDENTITY&&LA955_1<=IDENTITYCOL)||LA955_1==IO||(LA955_1>=KEEP&&LA955_1<=KEEPFIXED)||(LA955_1>=LCURLY&&LA955_1<=LEFT)||LA955_1==LOOP||(LA955_1>=MATCHED&&LA955_1<=MERGE)||LA955_1==172||LA955_1==174||LA955_1==181||LA955_1==194||LA955_1==196||LA955_1==206||LA955_1==209||LA955_1==213||LA955_1==215||(LA955_1>=REFERENCES&&LA955_1<=REPEATABLEREAD)||(LA955_1>=RIGHT&&LA955_1<=ROBUST)||(LA955_1>=ROLLUP&&LA955_1<=ROWLOCK)||LA955_1==237||LA955_1==244||(LA955_1>=TABLOCK&&LA955_1<=TARGET)||LA955_1==255||LA955_1==268||LA955_1==270||LA955_1==272||(LA955_1>=VIEW&&LA955_1<=Variable)||(LA955_1>=XLOCK&&LA955_1<=XMLDATA)))
				{
					// Name-like tokens, variables and the other listed starters after the
					// parenthesis can only begin the joinedTables branch, chosen without a
					// predicate.
					alt955 = 3;
				}
				else if ((LA955_1==VALUES) && (EvaluatePredicate(synpred517_TransactSQL_fragment)))
				{
					// VALUES is accepted only when synpred517 also parses; otherwise control
					// reaches the error branch below.
					alt955 = 4;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae_d955s0 =
						new NoViableAltException("", 955, 0, input);
					throw nvae_d955s0;
				}

				switch (alt955)
				{
				case 1:
					{
					// PushFollow and PopFollow bracket every sub-rule call so the follow-set stack
					// used by error recovery reflects where the sub-rule was called from;
					// state.failed is checked right after because a failing sub-rule returns
					// instead of throwing while speculating.
					PushFollow(Follow._select_statement_in_subTableSource23080);
					selectStatement = select_statement();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0)
					{
					   // The subquery's own output is merged into this table source before the
					   // closing parenthesis is matched, and only on a real pass.
					   AddSubQueryTableSource(retval.tableOutput, selectStatement.subQueryOutput); 
					}
					Match(input,RPAREN,Follow._RPAREN_in_subTableSource23110); if (state.failed) return retval;
					// AS is optional, but a derived table must have an alias, so alias2 is called
					// with no lookahead test and a missing alias is a syntax error.
					if ((input.LA(1)==AS))
					{
						Match(input,AS,Follow._AS_in_subTableSource23113); if (state.failed) return retval;
					}
					PushFollow(Follow._alias2_in_subTableSource23119);
					alias = alias2();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0)
					{
					    // The alias is attached to the table link first, then a table/view item
					    // named by the alias is created and given the sub-select icon; the as-cast
					    // yields null when the created item is not a VESqlServerItem.
					    SetTableLinkAlias(retval.tableOutput, alias);
					    var link = CreateTableOrView(alias, VEItemType.TS_View) as VESqlServerItem;
					    SetDisplayIconOfTable(link, VEDisplayIconType.TS_Alias_Table);
					}
					// The column list is optional and is taken only when the parenthesis is
					// followed by a token that can start a column name; otherwise the parenthesis
					// is left unconsumed for whatever follows the table source.
					int alt959 = 2;
					if ((input.LA(1)==LPAREN))
					{
						int LA959_2 = input.LA(2);
						if ((LA959_2==15||LA959_2==18||LA959_2==20||LA959_2==34||LA959_2==38||LA959_2==43||LA959_2==46||LA959_2==68||(LA959_2>=EXPAND&&LA959_2<=EXPLICIT)||(LA959_2>=FAST&&LA959_2<=FASTFIRSTROW)||LA959_2==85||LA959_2==125||LA959_2==130||LA959_2==146||(LA959_2>=KEEP&&LA959_2<=KEEPFIXED)||LA959_2==LOOP||(LA959_2>=MATCHED&&LA959_2<=MERGE)||LA959_2==172||LA959_2==174||LA959_2==181||LA959_2==194||LA959_2==196||LA959_2==206||LA959_2==209||LA959_2==213||LA959_2==215||(LA959_2>=REFERENCES&&LA959_2<=REPEATABLEREAD)||LA959_2==225||LA959_2==227||LA959_2==229||LA959_2==237||LA959_2==244||(LA959_2>=TABLOCK&&LA959_2<=TARGET)||LA959_2==255||LA959_2==270||LA959_2==272||(LA959_2>=VIEW&&LA959_2<=VIEWS)||(LA959_2>=XLOCK&&LA959_2<=XMLDATA)))
						{
							alt959 = 1;
						}
					}
					if (alt959 == 1)
					{
						Match(input,LPAREN,Follow._LPAREN_in_subTableSource23139); if (state.failed) return retval;
						PushFollow(Follow._column_name_only_list_in_subTableSource23154);
						column_name_only_list();
						PopFollow();
						if (state.failed) return retval;
						Match(input,RPAREN,Follow._RPAREN_in_subTableSource23179); if (state.failed) return retval;
					}
					// CloseItemScope sits under the same backtracking test as the block that
					// created the alias item, so on a real pass both run and on a speculative pass
					// neither does; it runs only after the optional column list has been parsed.
					if (state.backtracking == 0)
					{
					        CloseItemScope();
					}
					}
					break;
				case 2:
					{
					// This branch runs exactly the same steps as the one above; the two differ
					// only in which predicate selected them.
					PushFollow(Follow._select_statement_in_subTableSource23223);
					selectStatement = select_statement();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0)
					{
					   AddSubQueryTableSource(retval.tableOutput, selectStatement.subQueryOutput); 
					}
					Match(input,RPAREN,Follow._RPAREN_in_subTableSource23253); if (state.failed) return retval;
					if ((input.LA(1)==AS))
					{
						Match(input,AS,Follow._AS_in_subTableSource23256); if (state.failed) return retval;
					}
					PushFollow(Follow._alias2_in_subTableSource23262);
					alias = alias2();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0)
					{
					    SetTableLinkAlias(retval.tableOutput, alias);
					    var link = CreateTableOrView(alias, VEItemType.TS_View) as VESqlServerItem;
					    SetDisplayIconOfTable(link, VEDisplayIconType.TS_Alias_Table);
					}
					int alt966 = 2;
					if ((input.LA(1)==LPAREN))
					{
						int LA966_2 = input.LA(2);
						if ((LA966_2==15||LA966_2==18||LA966_2==20||LA966_2==34||LA966_2==38||LA966_2==43||LA966_2==46||LA966_2==68||(LA966_2>=EXPAND&&LA966_2<=EXPLICIT)||(LA966_2>=FAST&&LA966_2<=FASTFIRSTROW)||LA966_2==85||LA966_2==125||LA966_2==130||LA966_2==146||(LA966_2>=KEEP&&LA966_2<=KEEPFIXED)||LA966_2==LOOP||(LA966_2>=MATCHED&&LA966_2<=MERGE)||LA966_2==172||LA966_2==174||LA966_2==181||LA966_2==194||LA966_2==196||LA966_2==206||LA966_2==209||LA966_2==213||LA966_2==215||(LA966_2>=REFERENCES&&LA966_2<=REPEATABLEREAD)||LA966_2==225||LA966_2==227||LA966_2==229||LA966_2==237||LA966_2==244||(LA966_2>=TABLOCK&&LA966_2<=TARGET)||LA966_2==255||LA966_2==270||LA966_2==272||(LA966_2>=VIEW&&LA966_2<=VIEWS)||(LA966_2>=XLOCK&&LA966_2<=XMLDATA)))
						{
							alt966 = 1;
						}
					}
					if (alt966 == 1)
					{
						Match(input,LPAREN,Follow._LPAREN_in_subTableSource23282); if (state.failed) return retval;
						PushFollow(Follow._column_name_only_list_in_subTableSource23297);
						column_name_only_list();
						PopFollow();
						if (state.failed) return retval;
						Match(input,RPAREN,Follow._RPAREN_in_subTableSource23322); if (state.failed) return retval;
					}
					if (state.backtracking == 0)
					{
					        CloseItemScope();
					}
					}
					break;
				case 3:
					{
					// The bracketed join's table list is added to this table source; no alias is
					// read, so the closing parenthesis ends this branch.
					PushFollow(Follow._joinedTables_in_subTableSource23354);
					joinedTablesResult = joinedTables();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0)
					{
					   AddJoinedTablesToSubTableSource(retval.tableOutput, joinedTablesResult.tableList); 
					}
					Match(input,RPAREN,Follow._RPAREN_in_subTableSource23381); if (state.failed) return retval;
					}
					break;
				case 4:
					{
					// VALUES is followed by one or more comma-separated expressions, and each is
					// added as its own entry; three expressions give three
					// AddValuesExpressionTableSource calls, in source order.
					Match(input,VALUES,Follow._VALUES_in_subTableSource23399); if (state.failed) return retval;
					PushFollow(Follow._expression_in_subTableSource23403);
					firstValue = expression();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0)
					{
					   AddValuesExpressionTableSource(retval.tableOutput, firstValue.expDetails); 
					}
					// The loop stops at the first token that is not a comma; the row list must
					// then be closed by RPAREN or the rule fails.
					while ((input.LA(1)==COMMA))
					{
						Match(input,COMMA,Follow._COMMA_in_subTableSource23431); if (state.failed) return retval;
						PushFollow(Follow._expression_in_subTableSource23435);
						nextValue = expression();
						PopFollow();
						if (state.failed) return retval;
						if (state.backtracking == 0)
						{
						   AddValuesExpressionTableSource(retval.tableOutput, nextValue.expDetails); 
						}
					}
					Match(input,RPAREN,Follow._RPAREN_in_subTableSource23502); if (state.failed) return retval;
					if ((input.LA(1)==AS))
					{
						Match(input,AS,Follow._AS_in_subTableSource23505); if (state.failed) return retval;
					}
					// Unlike a derived table, a VALUES source requires both the alias and the
					// parenthesised column list: both are matched with no lookahead test.
					PushFollow(Follow._alias2_in_subTableSource23511);
					alias = alias2();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0)
					{
					    SetTableLinkAlias(retval.tableOutput, alias);
					    var link = CreateTableOrView(alias, VEItemType.TS_View) as VESqlServerItem;
					    SetDisplayIconOfTable(link, VEDisplayIconType.TS_Alias_Table);
					}
					Match(input,LPAREN,Follow._LPAREN_in_subTableSource23530); if (state.failed) return retval;
					PushFollow(Follow._column_name_only_list_in_subTableSource23545);
					column_name_only_list();
					PopFollow();
					if (state.failed) return retval;
					Match(input,RPAREN,Follow._RPAREN_in_subTableSource23558); if (state.failed) return retval;
					if (state.backtracking == 0)
					{
					        // As in the select branches, the scope is closed only after the column
					        // list, under the same backtracking guard as the item creation above.
					        CloseItemScope();
					}
					}
					break;
				}
				}
				break;
			case 2:
				{
				// Alternative 2 reads an object name, then optional TABLESAMPLE, then optional
				// hints, then an optional alias and an optional period clause, in that fixed
				// order.
				PushFollow(Follow._dbObject_in_subTableSource23611);
				tableObject = dbObject();
				PopFollow();
				if (state.failed) return retval;
				if ( (state.backtracking==0) )
				{
				   // The object's links are recorded against the expression detail of the table
				   // output before any later clause is read.
				   CreateTableDBObjectLinks(retval.tableOutput.TSqlTableExpressionDetail, tableObject); 
				}
				// ( tablesample_clause )?
				int alt956 = dfa956.Predict(input);
				// dfa956 predicts, from as many tokens as it needs, whether a sample clause
				// follows; 1 means take it and anything else skips it.
				if (alt956 == 1)
				{
					PushFollow(Follow._tablesample_clause_in_subTableSource23626);
					tablesample_clause();
					PopFollow();
					if (state.failed) return retval;
				}
				// ( ( WITH )? LPAREN tableHint ( ( COMMA )? tableHint )* RPAREN )?
				int alt960 = dfa960.Predict(input);
				// dfa960 decides whether a hint list follows; because WITH is optional, a bare
				// parenthesised hint list right after the name is also taken.
				if (alt960 == 1)
				{
					if ((input.LA(1)==WITH))
					{
						Match(input,WITH,Follow._WITH_in_subTableSource23647); if (state.failed) return retval;
					}
					Match(input,LPAREN,Follow._LPAREN_in_subTableSource23651); if (state.failed) return retval;
					PushFollow(Follow._tableHint_in_subTableSource23653);
					tableHint();
					PopFollow();
					if (state.failed) return retval;
					// After the first hint the loop keeps going while the next token is a comma,
					// an identifier whose text matches one of the listed hint words ignoring case,
					// or a hint keyword token; the comma between hints is optional. For '(TABLOCK
					// UPDLOCK)' the second hint is read with no comma because UPDLOCK is in the
					// keyword set.
					while (true)
					{
						int alt962 = 2;
						int LA962_1 = input.LA(1);
						if ((LA962_1==COMMA))
						{
							alt962 = 1;
						}
						else if ((LA962_1==NonQuotedIdentifier) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "snapshot")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "readcommittedlock")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "keepdefaults")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "forceseek")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ignore_constraints")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "spatial_window_max_cells")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "forcescan")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nowait")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "keepidentity")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ignore_triggers"))))
						{
							alt962 = 1;
						}
						else if ((LA962_1==81||LA962_1==132||LA962_1==140||LA962_1==174||LA962_1==196||(LA962_1>=READCOMMITTED&&LA962_1<=READPAST)||LA962_1==215||LA962_1==219||LA962_1==229||LA962_1==237||(LA962_1>=TABLOCK&&LA962_1<=TABLOCKX)||LA962_1==UPDLOCK||LA962_1==XLOCK))
						{
							alt962 = 1;
						}
						// Any other token ends the list, and the closing parenthesis must come
						// next.
						if (alt962 != 1) break;

						if ((input.LA(1)==COMMA))
						{
							Match(input,COMMA,Follow._COMMA_in_subTableSource23656); if (state.failed) return retval;
						}
						PushFollow(Follow._tableHint_in_subTableSource23659);
						tableHint();
						PopFollow();
						if (state.failed) return retval;
					}
					Match(input,RPAREN,Follow._RPAREN_in_subTableSource23663); if (state.failed) return retval;
				}
				// ( ( AS )? alias2 )?
				{
				// altAlias defaults to 2, meaning no alias. AS takes the alias only if synpred521
				// parses. A plain identifier or MERGE first passes the following token to
				// CheckSubTableSourceAliasClause: when that returns false its out value decides
				// outright and only 1 takes the alias; when it returns true, synpred521 decides.
				// Other name-like tokens also need the predicate.
				int altAlias = 2;
				int LAAlias_1 = input.LA(1);
				if ((LAAlias_1==AS) && (EvaluatePredicate(synpred521_TransactSQL_fragment)))
				{
					altAlias = 1;
				}
				else if ((LAAlias_1==NonQuotedIdentifier||LAAlias_1==MERGE))
				{
					int LAAlias_2 = input.LA(2);
					int checkedAlt = -1;
					if (!CheckSubTableSourceAliasClause(LAAlias_2, out checkedAlt))
					{
						altAlias = checkedAlt;
					}
					else if ((EvaluatePredicate(synpred521_TransactSQL_fragment)))
					{
						altAlias = 1;
					}
				}
				else if ((LAAlias_1==ASCIIStringLiteral||LAAlias_1==UnicodeStringLiteral||LAAlias_1==QuotedIdentifier||LAAlias_1==GO||LAAlias_1==15||LAAlias_1==18||LAAlias_1==20||LAAlias_1==34||LAAlias_1==38||LAAlias_1==43||LAAlias_1==46||LAAlias_1==68||(LAAlias_1>=EXPAND&&LAAlias_1<=EXPLICIT)||(LAAlias_1>=FAST&&LAAlias_1<=FASTFIRSTROW)||LAAlias_1==85||LAAlias_1==130||LAAlias_1==146||(LAAlias_1>=KEEP&&LAAlias_1<=KEEPFIXED)||LAAlias_1==LOOP||(LAAlias_1>=MATCHED&&LAAlias_1<=MAXDOP)||LAAlias_1==172||LAAlias_1==174||LAAlias_1==194||LAAlias_1==196||LAAlias_1==209||LAAlias_1==213||LAAlias_1==215||(LAAlias_1>=REFERENCES&&LAAlias_1<=REPEATABLEREAD)||LAAlias_1==225||LAAlias_1==227||LAAlias_1==229||LAAlias_1==237||LAAlias_1==244||(LAAlias_1>=TABLOCK&&LAAlias_1<=TARGET)||LAAlias_1==255||LAAlias_1==270||LAAlias_1==272||(LAAlias_1>=VIEW&&LAAlias_1<=VIEWS)||(LAAlias_1>=XLOCK&&LAAlias_1<=XMLDATA)) && (EvaluatePredicate(synpred521_TransactSQL_fragment)))
				{
					altAlias = 1;
				}
				if (altAlias == 1)
				{
					if ((input.LA(1)==AS))
					{
						Match(input,AS,Follow._AS_in_subTableSource23686); if (state.failed) return retval;
					}
					PushFollow(Follow._alias2_in_subTableSource23692);
					alias = alias2();
					PopFollow();
					if (state.failed) return retval;
					if ( (state.backtracking==0) )
					{
					   // Only the alias is recorded here; unlike the derived-table branches no
					   // separate item is created for it.
					   SetTableLinkAlias(retval.tableOutput, alias); 
					}
				}
				}
				// ( for_key system_time_key ... ( ( AS )? alias2 )? )?
				{
				// The period clause is taken only when FOR is followed by an identifier and then
				// one of five specific tokens; any other FOR is left unconsumed for the caller.
				int altSystemTime = 2;
				if ((input.LA(1)==FOR) && (input.LA(2)==NonQuotedIdentifier))
				{
					int LASystemTime_3 = input.LA(3);
					if ((LASystemTime_3==5||LASystemTime_3==10||LASystemTime_3==19||LASystemTime_3==40||LASystemTime_3==FROM))
					{
						altSystemTime = 1;
					}
				}
				if (altSystemTime == 1)
				{
					PushFollow(Follow._for_key_in_subTableSource23706);
					for_key();
					PopFollow();
					if (state.failed) return retval;
					PushFollow(Follow._system_time_key_in_subTableSource23708);
					system_time_key();
					PopFollow();
					if (state.failed) return retval;
					// The token after the system-time keyword selects one of five period forms;
					// any other token fails the rule, by flag while speculating and by exception
					// otherwise.
					int alt963 = 5;
					switch (input.LA(1))
					{
					case 10:
						alt963 = 1;
						break;
					case 89:
						alt963 = 2;
						break;
					case 19:
						alt963 = 3;
						break;
					case 40:
						alt963 = 4;
						break;
					case 5:
						alt963 = 5;
						break;
					default:
						if (state.backtracking > 0) {state.failed = true; return retval;}
						NoViableAltException nvae_d963s0 =
							new NoViableAltException("", 963, 0, input);
						throw nvae_d963s0;
					}
					switch (alt963)
					{
					// The as_key and of_key form reads a single datetimevalue.
					case 1:
						PushFollow(Follow._as_key_in_subTableSource23715);
						as_key();
						PopFollow();
						if (state.failed) return retval;
						PushFollow(Follow._of_key_in_subTableSource23717);
						of_key();
						PopFollow();
						if (state.failed) return retval;
						PushFollow(Follow._datetimevalue_in_subTableSource23719);
						datetimevalue();
						PopFollow();
						if (state.failed) return retval;
						break;
					// The from_key and to_key form bounds a range with two datetimevalue calls.
					case 2:
						PushFollow(Follow._from_key_in_subTableSource23725);
						from_key();
						PopFollow();
						if (state.failed) return retval;
						PushFollow(Follow._datetimevalue_in_subTableSource23727);
						datetimevalue();
						PopFollow();
						if (state.failed) return retval;
						PushFollow(Follow._to_key_in_subTableSource23729);
						to_key();
						PopFollow();
						if (state.failed) return retval;
						PushFollow(Follow._datetimevalue_in_subTableSource23731);
						datetimevalue();
						PopFollow();
						if (state.failed) return retval;
						break;
					case 3:
						// The BETWEEN form reads two datetimevalue calls around the token matched
						// with the AND follow set.
						Match(input,BETWEEN,Follow._BETWEEN_in_subTableSource23737); if (state.failed) return retval;
						PushFollow(Follow._datetimevalue_in_subTableSource23739);
						datetimevalue();
						PopFollow();
						if (state.failed) return retval;
						Match(input,8,Follow._AND_in_subTableSource23741); if (state.failed) return retval;
						PushFollow(Follow._datetimevalue_in_subTableSource23743);
						datetimevalue();
						PopFollow();
						if (state.failed) return retval;
						break;
					case 4:
						// The CONTAINED IN form needs both values inside parentheses, separated by
						// a comma.
						Match(input,CONTAINED,Follow._CONTAINED_in_subTableSource23749); if (state.failed) return retval;
						Match(input,IN,Follow._IN_in_subTableSource23751); if (state.failed) return retval;
						Match(input,LPAREN,Follow._LPAREN_in_subTableSource23753); if (state.failed) return retval;
						PushFollow(Follow._datetimevalue_in_subTableSource23755);
						datetimevalue();
						PopFollow();
						if (state.failed) return retval;
						Match(input,COMMA,Follow._COMMA_in_subTableSource23757); if (state.failed) return retval;
						PushFollow(Follow._datetimevalue_in_subTableSource23759);
						datetimevalue();
						PopFollow();
						if (state.failed) return retval;
						Match(input,RPAREN,Follow._RPAREN_in_subTableSource23761); if (state.failed) return retval;
						break;
					case 5:
						// The all_key form takes no value.
						PushFollow(Follow._all_key_in_subTableSource23767);
						all_key();
						PopFollow();
						if (state.failed) return retval;
						break;
					}
					// A second optional alias may follow the period clause; it is decided exactly
					// like the alias above but with synpred522, and when both appear the later
					// SetTableLinkAlias call runs last.
					int altTimeAlias = 2;
					int LATimeAlias_1 = input.LA(1);
					if ((LATimeAlias_1==AS) && (EvaluatePredicate(synpred522_TransactSQL_fragment)))
					{
						altTimeAlias = 1;
					}
					else if ((LATimeAlias_1==NonQuotedIdentifier||LATimeAlias_1==MERGE))
					{
						int LATimeAlias_2 = input.LA(2);
						int checkedAlt = -1;
						if (!CheckSubTableSourceAliasClause(LATimeAlias_2, out checkedAlt))
						{
							altTimeAlias = checkedAlt;
						}
						else if ((EvaluatePredicate(synpred522_TransactSQL_fragment)))
						{
							altTimeAlias = 1;
						}
					}
					else if ((LATimeAlias_1==ASCIIStringLiteral||LATimeAlias_1==UnicodeStringLiteral||LATimeAlias_1==QuotedIdentifier||LATimeAlias_1==GO||LATimeAlias_1==15||LATimeAlias_1==18||LATimeAlias_1==20||LATimeAlias_1==34||LATimeAlias_1==38||LATimeAlias_1==43||LATimeAlias_1==46||LATimeAlias_1==68||(LATimeAlias_1>=EXPAND&&LATimeAlias_1<=EXPLICIT)||(LATimeAlias_1>=FAST&&LATimeAlias_1<=FASTFIRSTROW)||LATimeAlias_1==85||LATimeAlias_1==130||LATimeAlias_1==146||(LATimeAlias_1>=KEEP&&LATimeAlias_1<=KEEPFIXED)||LATimeAlias_1==LOOP||(LATimeAlias_1>=MATCHED&&LATimeAlias_1<=MAXDOP)||LATimeAlias_1==172||LATimeAlias_1==174||LATimeAlias_1==194||LATimeAlias_1==196||LATimeAlias_1==209||LATimeAlias_1==213||LATimeAlias_1==215||(LATimeAlias_1>=REFERENCES&&LATimeAlias_1<=REPEATABLEREAD)||LATimeAlias_1==225||LATimeAlias_1==227||LATimeAlias_1==229||LATimeAlias_1==237||LATimeAlias_1==244||(LATimeAlias_1>=TABLOCK&&LATimeAlias_1<=TARGET)||LATimeAlias_1==255||LATimeAlias_1==270||LATimeAlias_1==272||(LATimeAlias_1>=VIEW&&LATimeAlias_1<=VIEWS)||(LATimeAlias_1>=XLOCK&&LATimeAlias_1<=XMLDATA)) && (EvaluatePredicate(synpred522_TransactSQL_fragment)))
					{
						altTimeAlias = 1;
					}
					if (altTimeAlias == 1)
					{
						if ((input.LA(1)==AS))
						{
							Match(input,AS,Follow._AS_in_subTableSource23782); if (state.failed) return retval;
						}
						PushFollow(Follow._alias2_in_subTableSource23788);
						alias = alias2();
						PopFollow();
						if (state.failed) return retval;
						if ( (state.backtracking==0) )
						{
						            SetTableLinkAlias(retval.tableOutput, alias);
						}
					}
				}
				}
				}
				break;
			case 3:
				{
				// Alternative 3 reads a function call as a table source, with an optional alias
				// and an optional parenthesised column list.
				PushFollow(Follow._function_in_subTableSource23816);
				functionResult = function();
				PopFollow();
				if (state.failed) return retval;
				if ( (state.backtracking==0) )
				{
				   // The function's expression details are added before the alias is read, so the
				   // alias below is set on a table output that already holds the function entry.
				   AddFunctionExpressionTableSource(retval.tableOutput, functionResult.expDetails); 
				}
				// ( ( AS )? alias2 )?
				{
				// Same alias decision as the object branch, but guarded by synpred524.
				int altAlias = 2;
				int LAAlias_1 = input.LA(1);
				if ((LAAlias_1==AS) && (EvaluatePredicate(synpred524_TransactSQL_fragment)))
				{
					altAlias = 1;
				}
				else if ((LAAlias_1==NonQuotedIdentifier||LAAlias_1==MERGE))
				{
					int LAAlias_2 = input.LA(2);
					int checkedAlt = -1;
					if (!CheckSubTableSourceAliasClause(LAAlias_2, out checkedAlt))
					{
						altAlias = checkedAlt;
					}
					else if ((EvaluatePredicate(synpred524_TransactSQL_fragment)))
					{
						altAlias = 1;
					}
				}
				else if ((LAAlias_1==ASCIIStringLiteral||LAAlias_1==UnicodeStringLiteral||LAAlias_1==QuotedIdentifier||LAAlias_1==GO||LAAlias_1==15||LAAlias_1==18||LAAlias_1==20||LAAlias_1==34||LAAlias_1==38||LAAlias_1==43||LAAlias_1==46||LAAlias_1==68||(LAAlias_1>=EXPAND&&LAAlias_1<=EXPLICIT)||(LAAlias_1>=FAST&&LAAlias_1<=FASTFIRSTROW)||LAAlias_1==85||LAAlias_1==130||LAAlias_1==146||(LAAlias_1>=KEEP&&LAAlias_1<=KEEPFIXED)||LAAlias_1==LOOP||(LAAlias_1>=MATCHED&&LAAlias_1<=MAXDOP)||LAAlias_1==172||LAAlias_1==174||LAAlias_1==194||LAAlias_1==196||LAAlias_1==209||LAAlias_1==213||LAAlias_1==215||(LAAlias_1>=REFERENCES&&LAAlias_1<=REPEATABLEREAD)||LAAlias_1==225||LAAlias_1==227||LAAlias_1==229||LAAlias_1==237||LAAlias_1==244||(LAAlias_1>=TABLOCK&&LAAlias_1<=TARGET)||LAAlias_1==255||LAAlias_1==270||LAAlias_1==272||(LAAlias_1>=VIEW&&LAAlias_1<=VIEWS)||(LAAlias_1>=XLOCK&&LAAlias_1<=XMLDATA)) && (EvaluatePredicate(synpred524_TransactSQL_fragment)))
				{
					altAlias = 1;
				}
				if (altAlias == 1)
				{
					if ((input.LA(1)==AS))
					{
						Match(input,AS,Follow._AS_in_subTableSource23841); if (state.failed) return retval;
					}
					PushFollow(Follow._alias2_in_subTableSource23847);
					alias = alias2();
					PopFollow();
					if (state.failed) return retval;
					if ( (state.backtracking==0) )
					{
					   SetTableLinkAlias(retval.tableOutput, alias); 
					}
				}
				}
				// ( LPAREN column_name_only_list RPAREN )?
				int alt976 = 2;
				// The column list follows the same rule as for a derived table: taken only when a
				// column-name token follows the parenthesis.
				if ((input.LA(1)==LPAREN))
				{
					int LA976_2 = input.LA(2);
					if ((LA976_2==15||LA976_2==18||LA976_2==20||LA976_2==34||LA976_2==38||LA976_2==43||LA976_2==46||LA976_2==68||(LA976_2>=EXPAND&&LA976_2<=EXPLICIT)||(LA976_2>=FAST&&LA976_2<=FASTFIRSTROW)||LA976_2==85||LA976_2==125||LA976_2==130||LA976_2==146||(LA976_2>=KEEP&&LA976_2<=KEEPFIXED)||LA976_2==LOOP||(LA976_2>=MATCHED&&LA976_2<=MERGE)||LA976_2==172||LA976_2==174||LA976_2==181||LA976_2==194||LA976_2==196||LA976_2==206||LA976_2==209||LA976_2==213||LA976_2==215||(LA976_2>=REFERENCES&&LA976_2<=REPEATABLEREAD)||LA976_2==225||LA976_2==227||LA976_2==229||LA976_2==237||LA976_2==244||(LA976_2>=TABLOCK&&LA976_2<=TARGET)||LA976_2==255||LA976_2==270||LA976_2==272||(LA976_2>=VIEW&&LA976_2<=VIEWS)||(LA976_2>=XLOCK&&LA976_2<=XMLDATA)))
					{
						alt976 = 1;
					}
				}
				if (alt976 == 1)
				{
					Match(input,LPAREN,Follow._LPAREN_in_subTableSource23861); if (state.failed) return retval;
					PushFollow(Follow._column_name_only_list_in_subTableSource23863);
					column_name_only_list();
					PopFollow();
					if (state.failed) return retval;
					Match(input,RPAREN,Follow._RPAREN_in_subTableSource23865); if (state.failed) return retval;
				}
				}
				break;
			case 4:
				{
				// Alternative 4 reads the same parts as alternative 2, but with the alias before
				// the sample and hint clauses.
				PushFollow(Follow._dbObject_in_subTableSource23884);
				tableObject = dbObject();
				PopFollow();
				if (state.failed) return retval;
				if ( (state.backtracking==0) )
				{
				   CreateTableDBObjectLinks(retval.tableOutput.TSqlTableExpressionDetail, tableObject); 
				}
				// ( ( AS )? alias2 )?
				{
				// Same alias decision as above, guarded by synpred526.
				int altAlias = 2;
				int LAAlias_1 = input.LA(1);
				if ((LAAlias_1==AS) && (EvaluatePredicate(synpred526_TransactSQL_fragment)))
				{
					altAlias = 1;
				}
				else if ((LAAlias_1==NonQuotedIdentifier||LAAlias_1==MERGE))
				{
					int LAAlias_2 = input.LA(2);
					int checkedAlt = -1;
					if (!CheckSubTableSourceAliasClause(LAAlias_2, out checkedAlt))
					{
						altAlias = checkedAlt;
					}
					else if ((EvaluatePredicate(synpred526_TransactSQL_fragment)))
					{
						altAlias = 1;
					}
				}
				else if ((LAAlias_1==ASCIIStringLiteral||LAAlias_1==UnicodeStringLiteral||LAAlias_1==QuotedIdentifier||LAAlias_1==GO||LAAlias_1==15||LAAlias_1==18||LAAlias_1==20||LAAlias_1==34||LAAlias_1==38||LAAlias_1==43||LAAlias_1==46||LAAlias_1==68||(LAAlias_1>=EXPAND&&LAAlias_1<=EXPLICIT)||(LAAlias_1>=FAST&&LAAlias_1<=FASTFIRSTROW)||LAAlias_1==85||LAAlias_1==130||LAAlias_1==146||(LAAlias_1>=KEEP&&LAAlias_1<=KEEPFIXED)||LAAlias_1==LOOP||(LAAlias_1>=MATCHED&&LAAlias_1<=MAXDOP)||LAAlias_1==172||LAAlias_1==174||LAAlias_1==194||LAAlias_1==196||LAAlias_1==209||LAAlias_1==213||LAAlias_1==215||(LAAlias_1>=REFERENCES&&LAAlias_1<=REPEATABLEREAD)||LAAlias_1==225||LAAlias_1==227||LAAlias_1==229||LAAlias_1==237||LAAlias_1==244||(LAAlias_1>=TABLOCK&&LAAlias_1<=TARGET)||LAAlias_1==255||LAAlias_1==270||LAAlias_1==272||(LAAlias_1>=VIEW&&LAAlias_1<=VIEWS)||(LAAlias_1>=XLOCK&&LAAlias_1<=XMLDATA)) && (EvaluatePredicate(synpred526_TransactSQL_fragment)))
				{
					altAlias = 1;
				}
				if (altAlias == 1)
				{
					if ((input.LA(1)==AS))
					{
						Match(input,AS,Follow._AS_in_subTableSource23905); if (state.failed) return retval;
					}
					PushFollow(Follow._alias2_in_subTableSource23911);
					alias = alias2();
					PopFollow();
					if (state.failed) return retval;
					if ( (state.backtracking==0) )
					{
					   SetTableLinkAlias(retval.tableOutput, alias); 
					}
				}
				}
				// ( tablesample_clause )?
				int alt972 = dfa972.Predict(input);
				// dfa972 and then dfa976 decide the sample and hint clauses after the alias, in
				// that order.
				if (alt972 == 1)
				{
					PushFollow(Follow._tablesample_clause_in_subTableSource23934);
					tablesample_clause();
					PopFollow();
					if (state.failed) return retval;
				}
				// ( ( WITH )? LPAREN tableHint ( ( COMMA )? tableHint )* RPAREN )?
				int alt976 = dfa976.Predict(input);
				if (alt976 == 1)
				{
					if ((input.LA(1)==WITH))
					{
						Match(input,WITH,Follow._WITH_in_subTableSource23955); if (state.failed) return retval;
					}
					Match(input,LPAREN,Follow._LPAREN_in_subTableSource23959); if (state.failed) return retval;
					PushFollow(Follow._tableHint_in_subTableSource23961);
					tableHint();
					PopFollow();
					if (state.failed) return retval;
					// The hint loop uses the same continue rule as in alternative 2: a comma, a
					// listed hint word, or a hint keyword token.
					while (true)
					{
						int alt979 = 2;
						int LA979_1 = input.LA(1);
						if ((LA979_1==COMMA))
						{
							alt979 = 1;
						}
						else if ((LA979_1==NonQuotedIdentifier) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "snapshot")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "readcommittedlock")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "keepdefaults")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "forceseek")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ignore_constraints")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "spatial_window_max_cells")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "forcescan")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nowait")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "keepidentity")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ignore_triggers"))))
						{
							alt979 = 1;
						}
						else if ((LA979_1==81||LA979_1==132||LA979_1==140||LA979_1==174||LA979_1==196||(LA979_1>=READCOMMITTED&&LA979_1<=READPAST)||LA979_1==215||LA979_1==219||LA979_1==229||LA979_1==237||(LA979_1>=TABLOCK&&LA979_1<=TABLOCKX)||LA979_1==UPDLOCK||LA979_1==XLOCK))
						{
							alt979 = 1;
						}
						if (alt979 != 1) break;

						if ((input.LA(1)==COMMA))
						{
							Match(input,COMMA,Follow._COMMA_in_subTableSource23964); if (state.failed) return retval;
						}
						PushFollow(Follow._tableHint_in_subTableSource23967);
						tableHint();
						PopFollow();
						if (state.failed) return retval;
					}
					Match(input,RPAREN,Follow._RPAREN_in_subTableSource23971); if (state.failed) return retval;
				}
				// ( for_key system_time_key ... ( ( AS )? alias2 )? )?
				{
				// The period clause follows the same three-token test and five forms as in
				// alternative 2.
				int altSystemTime = 2;
				if ((input.LA(1)==FOR) && (input.LA(2)==NonQuotedIdentifier))
				{
					int LASystemTime_3 = input.LA(3);
					if ((LASystemTime_3==5||LASystemTime_3==10||LASystemTime_3==19||LASystemTime_3==40||LASystemTime_3==FROM))
					{
						altSystemTime = 1;
					}
				}
				if (altSystemTime == 1)
				{
					PushFollow(Follow._for_key_in_subTableSource23979);
					for_key();
					PopFollow();
					if (state.failed) return retval;
					PushFollow(Follow._system_time_key_in_subTableSource23981);
					system_time_key();
					PopFollow();
					if (state.failed) return retval;
					// As above, any token outside the five period forms fails the rule.
					int alt977 = 5;
					switch (input.LA(1))
					{
					case 10:
						alt977 = 1;
						break;
					case 89:
						alt977 = 2;
						break;
					case 19:
						alt977 = 3;
						break;
					case 40:
						alt977 = 4;
						break;
					case 5:
						alt977 = 5;
						break;
					default:
						if (state.backtracking > 0) {state.failed = true; return retval;}
						NoViableAltException nvae_d977s0 =
							new NoViableAltException("", 977, 0, input);
						throw nvae_d977s0;
					}
					switch (alt977)
					{
					case 1:
						PushFollow(Follow._as_key_in_subTableSource23988);
						as_key();
						PopFollow();
						if (state.failed) return retval;
						PushFollow(Follow._of_key_in_subTableSource23990);
						of_key();
						PopFollow();
						if (state.failed) return retval;
						PushFollow(Follow._datetimevalue_in_subTableSource23992);
						datetimevalue();
						PopFollow();
						if (state.failed) return retval;
						break;
					case 2:
						PushFollow(Follow._from_key_in_subTableSource23998);
						from_key();
						PopFollow();
						if (state.failed) return retval;
						PushFollow(Follow._datetimevalue_in_subTableSource24000);
						datetimevalue();
						PopFollow();
						if (state.failed) return retval;
						PushFollow(Follow._to_key_in_subTableSource24002);
						to_key();
						PopFollow();
						if (state.failed) return retval;
						PushFollow(Follow._datetimevalue_in_subTableSource24004);
						datetimevalue();
						PopFollow();
						if (state.failed) return retval;
						break;
					case 3:
						Match(input,BETWEEN,Follow._BETWEEN_in_subTableSource24010); if (state.failed) return retval;
						PushFollow(Follow._datetimevalue_in_subTableSource24012);
						datetimevalue();
						PopFollow();
						if (state.failed) return retval;
						Match(input,8,Follow._AND_in_subTableSource24014); if (state.failed) return retval;
						PushFollow(Follow._datetimevalue_in_subTableSource24016);
						datetimevalue();
						PopFollow();
						if (state.failed) return retval;
						break;
					case 4:
						Match(input,CONTAINED,Follow._CONTAINED_in_subTableSource24022); if (state.failed) return retval;
						Match(input,IN,Follow._IN_in_subTableSource24024); if (state.failed) return retval;
						Match(input,LPAREN,Follow._LPAREN_in_subTableSource24026); if (state.failed) return retval;
						PushFollow(Follow._datetimevalue_in_subTableSource24028);
						datetimevalue();
						PopFollow();
						if (state.failed) return retval;
						Match(input,COMMA,Follow._COMMA_in_subTableSource24030); if (state.failed) return retval;
						PushFollow(Follow._datetimevalue_in_subTableSource24032);
						datetimevalue();
						PopFollow();
						if (state.failed) return retval;
						Match(input,RPAREN,Follow._RPAREN_in_subTableSource24034); if (state.failed) return retval;
						break;
					case 5:
						PushFollow(Follow._all_key_in_subTableSource24040);
						all_key();
						PopFollow();
						if (state.failed) return retval;
						break;
					}
					// The alias after the period clause is decided as before, here guarded by
					// synpred529.
					int altTimeAlias = 2;
					int LATimeAlias_1 = input.LA(1);
					if ((LATimeAlias_1==AS) && (EvaluatePredicate(synpred529_TransactSQL_fragment)))
					{
						altTimeAlias = 1;
					}
					else if ((LATimeAlias_1==NonQuotedIdentifier||LATimeAlias_1==MERGE))
					{
						int LATimeAlias_2 = input.LA(2);
						int checkedAlt = -1;
						if (!CheckSubTableSourceAliasClause(LATimeAlias_2, out checkedAlt))
						{
							altTimeAlias = checkedAlt;
						}
						else if ((EvaluatePredicate(synpred529_TransactSQL_fragment)))
						{
							altTimeAlias = 1;
						}
					}
					else if ((LATimeAlias_1==ASCIIStringLiteral||LATimeAlias_1==UnicodeStringLiteral||LATimeAlias_1==QuotedIdentifier||LATimeAlias_1==GO||LATimeAlias_1==15||LATimeAlias_1==18||LATimeAlias_1==20||LATimeAlias_1==34||LATimeAlias_1==38||LATimeAlias_1==43||LATimeAlias_1==46||LATimeAlias_1==68||(LATimeAlias_1>=EXPAND&&LATimeAlias_1<=EXPLICIT)||(LATimeAlias_1>=FAST&&LATimeAlias_1<=FASTFIRSTROW)||LATimeAlias_1==85||LATimeAlias_1==130||LATimeAlias_1==146||(LATimeAlias_1>=KEEP&&LATimeAlias_1<=KEEPFIXED)||LATimeAlias_1==LOOP||(LATimeAlias_1>=MATCHED&&LATimeAlias_1<=MAXDOP)||LATimeAlias_1==172||LATimeAlias_1==174||LATimeAlias_1==194||LATimeAlias_1==196||LATimeAlias_1==209||LATimeAlias_1==213||LATimeAlias_1==215||(LATimeAlias_1>=REFERENCES&&LATimeAlias_1<=REPEATABLEREAD)||LATimeAlias_1==225||LATimeAlias_1==227||LATimeAlias_1==229||LATimeAlias_1==237||LATimeAlias_1==244||(LATimeAlias_1>=TABLOCK&&LATimeAlias_1<=TARGET)||LATimeAlias_1==255||LATimeAlias_1==270||LATimeAlias_1==272||(LATimeAlias_1>=VIEW&&LATimeAlias_1<=VIEWS)||(LATimeAlias_1>=XLOCK&&LATimeAlias_1<=XMLDATA)) && (EvaluatePredicate(synpred529_TransactSQL_fragment)))
					{
						altTimeAlias = 1;
					}
					if (altTimeAlias == 1)
					{
						if ((input.LA(1)==AS))
						{
							Match(input,AS,Follow._AS_in_subTableSource24055); if (state.failed) return retval;
						}
						PushFollow(Follow._alias2_in_subTableSource24061);
						alias = alias2();
						PopFollow();
						if (state.failed) return retval;
						if ( (state.backtracking==0) )
						{
						   SetTableLinkAlias(retval.tableOutput, alias); 
						}
					}
				}
				}
				}
				break;
			case 5:
				{
				// The variable token is kept so CreateVariableLink can link the table variable
				// into the table output's expression detail on a real pass.
				variableToken=(IToken)Match(input,Variable,Follow._Variable_in_subTableSource24083); if (state.failed) return retval;
				if ( (state.backtracking==0) )
				{
				   CreateVariableLink(variableToken, retval.tableOutput.TSqlTableExpressionDetail); 
				}
				// ( DOT function )?
				if ((input.LA(1)==DOT))
				{
					// A dot after the variable introduces a method call; the function is parsed
					// but its result is not stored in the table output.
					Match(input,DOT,Follow._DOT_in_subTableSource24093); if (state.failed) return retval;
					PushFollow(Follow._function_in_subTableSource24095);
					function();
					PopFollow();
					if (state.failed) return retval;
				}
				// ( ( AS )? alias2 )?
				{
				// Same alias decision as the other branches, guarded by synpred530.
				int altAlias = 2;
				int LAAlias_1 = input.LA(1);
				if ((LAAlias_1==AS) && (EvaluatePredicate(synpred530_TransactSQL_fragment)))
				{
					altAlias = 1;
				}
				else if ((LAAlias_1==NonQuotedIdentifier||LAAlias_1==MERGE))
				{
					int LAAlias_2 = input.LA(2);
					int checkedAlt = -1;
					if (!CheckSubTableSourceAliasClause(LAAlias_2, out checkedAlt))
					{
						altAlias = checkedAlt;
					}
					else if ((EvaluatePredicate(synpred530_TransactSQL_fragment)))
					{
						altAlias = 1;
					}
				}
				else if ((LAAlias_1==ASCIIStringLiteral||LAAlias_1==UnicodeStringLiteral||LAAlias_1==QuotedIdentifier||LAAlias_1==GO||LAAlias_1==15||LAAlias_1==18||LAAlias_1==20||LAAlias_1==34||LAAlias_1==38||LAAlias_1==43||LAAlias_1==46||LAAlias_1==68||(LAAlias_1>=EXPAND&&LAAlias_1<=EXPLICIT)||(LAAlias_1>=FAST&&LAAlias_1<=FASTFIRSTROW)||LAAlias_1==85||LAAlias_1==130||LAAlias_1==146||(LAAlias_1>=KEEP&&LAAlias_1<=KEEPFIXED)||LAAlias_1==LOOP||(LAAlias_1>=MATCHED&&LAAlias_1<=MAXDOP)||LAAlias_1==172||LAAlias_1==174||LAAlias_1==194||LAAlias_1==196||LAAlias_1==209||LAAlias_1==213||LAAlias_1==215||(LAAlias_1>=REFERENCES&&LAAlias_1<=REPEATABLEREAD)||LAAlias_1==225||LAAlias_1==227||LAAlias_1==229||LAAlias_1==237||LAAlias_1==244||(LAAlias_1>=TABLOCK&&LAAlias_1<=TARGET)||LAAlias_1==255||LAAlias_1==270||LAAlias_1==272||(LAAlias_1>=VIEW&&LAAlias_1<=VIEWS)||(LAAlias_1>=XLOCK&&LAAlias_1<=XMLDATA)) && (EvaluatePredicate(synpred530_TransactSQL_fragment)))
				{
					altAlias = 1;
				}
				if (altAlias == 1)
				{
					if ((input.LA(1)==AS))
					{
						Match(input,AS,Follow._AS_in_subTableSource24116); if (state.failed) return retval;
					}
					PushFollow(Follow._alias2_in_subTableSource24122);
					alias = alias2();
					PopFollow();
					if (state.failed) return retval;
					if ( (state.backtracking==0) )
					{
					   SetTableLinkAlias(retval.tableOutput, alias); 
					}
				}
				}
				// ( LPAREN column_name_only_list RPAREN )?
				int alt988 = 2;
				// The column list is taken only when a column-name token follows the parenthesis,
				// as in the other branches.
				if ((input.LA(1)==LPAREN))
				{
					int LA988_2 = input.LA(2);
					if ((LA988_2==15||LA988_2==18||LA988_2==20||LA988_2==34||LA988_2==38||LA988_2==43||LA988_2==46||LA988_2==68||(LA988_2>=EXPAND&&LA988_2<=EXPLICIT)||(LA988_2>=FAST&&LA988_2<=FASTFIRSTROW)||LA988_2==85||LA988_2==125||LA988_2==130||LA988_2==146||(LA988_2>=KEEP&&LA988_2<=KEEPFIXED)||LA988_2==LOOP||(LA988_2>=MATCHED&&LA988_2<=MERGE)||LA988_2==172||LA988_2==174||LA988_2==181||LA988_2==194||LA988_2==196||LA988_2==206||LA988_2==209||LA988_2==213||LA988_2==215||(LA988_2>=REFERENCES&&LA988_2<=REPEATABLEREAD)||LA988_2==225||LA988_2==227||LA988_2==229||LA988_2==237||LA988_2==244||(LA988_2>=TABLOCK&&LA988_2<=TARGET)||LA988_2==255||LA988_2==270||LA988_2==272||(LA988_2>=VIEW&&LA988_2<=VIEWS)||(LA988_2>=XLOCK&&LA988_2<=XMLDATA)))
					{
						alt988 = 1;
					}
				}
				if (alt988 == 1)
				{
					Match(input,LPAREN,Follow._LPAREN_in_subTableSource24135); if (state.failed) return retval;
					PushFollow(Follow._column_name_only_list_in_subTableSource24137);
					column_name_only_list();
					PopFollow();
					if (state.failed) return retval;
					Match(input,RPAREN,Follow._RPAREN_in_subTableSource24139); if (state.failed) return retval;
				}
				}
				break;
			case 6:
				{
				// Either full-text keyword is matched as a set: the token is consumed directly and
				// the error-recovery and failed flags are cleared, as a successful single-token
				// match does.
				if (input.LA(1)==CONTAINSTABLE || input.LA(1)==FREETEXTTABLE)
				{
					input.Consume();
					state.errorRecovery = false;state.failed = false;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					MismatchedSetException mse = new MismatchedSetException(null,input);
					DebugRecognitionException(mse);
					throw mse;
				}

				// The searched object is parsed but no link is recorded for it, unlike the plain
				// object alternatives.
				Match(input,LPAREN,Follow._LPAREN_in_subTableSource24162); if (state.failed) return retval;
				PushFollow(Follow._dbObject_in_subTableSource24164);
				dbObject();
				PopFollow();
				if (state.failed) return retval;
				Match(input,COMMA,Follow._COMMA_in_subTableSource24166); if (state.failed) return retval;
				// ( column_list | STAR )
				int alt985 = 2;
				// A name-like token starts a column list, while STAR stands for all full-text
				// indexed columns; any other token fails the rule.
				int LA985_1 = input.LA(1);
				if ((LA985_1==15||LA985_1==18||LA985_1==20||LA985_1==34||LA985_1==38||LA985_1==43||LA985_1==46||LA985_1==68||(LA985_1>=EXPAND&&LA985_1<=EXPLICIT)||(LA985_1>=FAST&&LA985_1<=FASTFIRSTROW)||LA985_1==85||LA985_1==125||LA985_1==130||(LA985_1>=IDENTITY&&LA985_1<=IDENTITYCOL)||LA985_1==IO||(LA985_1>=KEEP&&LA985_1<=KEEPFIXED)||LA985_1==LOOP||(LA985_1>=MATCHED&&LA985_1<=MERGE)||LA985_1==172||LA985_1==174||LA985_1==181||LA985_1==194||LA985_1==196||LA985_1==206||LA985_1==209||LA985_1==213||LA985_1==215||(LA985_1>=REFERENCES&&LA985_1<=REPEATABLEREAD)||LA985_1==ROBUST||(LA985_1>=ROLLUP&&LA985_1<=ROWLOCK)||LA985_1==237||LA985_1==244||(LA985_1>=TABLOCK&&LA985_1<=TARGET)||LA985_1==255||LA985_1==270||LA985_1==272||(LA985_1>=VIEW&&LA985_1<=VIEWS)||(LA985_1>=XLOCK&&LA985_1<=XMLDATA)))
				{
					alt985 = 1;
				}
				else if ((LA985_1==STAR))
				{
					alt985 = 2;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae_d985s0 =
						new NoViableAltException("", 985, 0, input);
					throw nvae_d985s0;
				}
				switch (alt985)
				{
				case 1:
					PushFollow(Follow._column_list_in_subTableSource24170);
					column_list();
					PopFollow();
					if (state.failed) return retval;
					break;
				case 2:
					Match(input,STAR,Follow._STAR_in_subTableSource24174); if (state.failed) return retval;
					break;
				}

				Match(input,COMMA,Follow._COMMA_in_subTableSource24192); if (state.failed) return retval;
				// ( stringLiteral | Variable )
				int alt986 = 2;
				// The search condition must be a string literal or a variable.
				int LA986_1 = input.LA(1);
				if ((LA986_1==ASCIIStringLiteral||LA986_1==UnicodeStringLiteral))
				{
					alt986 = 1;
				}
				else if ((LA986_1==Variable))
				{
					alt986 = 2;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae_d986s0 =
						new NoViableAltException("", 986, 0, input);
					throw nvae_d986s0;
				}
				switch (alt986)
				{
				case 1:
					PushFollow(Follow._stringLiteral_in_subTableSource24195);
					stringLiteral();
					PopFollow();
					if (state.failed) return retval;
					break;
				case 2:
					Match(input,Variable,Follow._Variable_in_subTableSource24199); if (state.failed) return retval;
					break;
				}

				// ( COMMA language_key ( stringLiteral | Variable ) )?
				if ((input.LA(1)==COMMA) && (input.LA(2)==NonQuotedIdentifier) && (EvaluatePredicate(synpred531_TransactSQL_fragment)))
				{
					// Reached only when a comma, an identifier and a passing synpred531 line up; a
					// trailing ', 10' fails the identifier test and falls through to the integer
					// check below.
					Match(input,COMMA,Follow._COMMA_in_subTableSource24220); if (state.failed) return retval;
					PushFollow(Follow._language_key_in_subTableSource24222);
					language_key();
					PopFollow();
					if (state.failed) return retval;
					int alt987 = 2;
					int LA987_1 = input.LA(1);
					if ((LA987_1==ASCIIStringLiteral||LA987_1==UnicodeStringLiteral))
					{
						alt987 = 1;
					}
					else if ((LA987_1==Variable))
					{
						alt987 = 2;
					}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return retval;}
						NoViableAltException nvae_d987s0 =
							new NoViableAltException("", 987, 0, input);
						throw nvae_d987s0;
					}
					switch (alt987)
					{
					case 1:
						PushFollow(Follow._stringLiteral_in_subTableSource24225);
						stringLiteral();
						PopFollow();
						if (state.failed) return retval;
						break;
					case 2:
						Match(input,Variable,Follow._Variable_in_subTableSource24229); if (state.failed) return retval;
						break;
					}
				}

				// ( COMMA Integer )?
				if ((input.LA(1)==COMMA) && (EvaluatePredicate(synpred532_TransactSQL_fragment)))
				{
					// A comma plus integer is taken only when synpred532 parses; when both options
					// appear the language option must come first.
					Match(input,COMMA,Follow._COMMA_in_subTableSource24251); if (state.failed) return retval;
					Match(input,Integer,Follow._Integer_in_subTableSource24253); if (state.failed) return retval;
				}

				// The closing parenthesis is required whatever options were present.
				Match(input,RPAREN,Follow._RPAREN_in_subTableSource24266); if (state.failed) return retval;
				// ( ( AS )? alias2 )?
				int LAAlias_1 = input.LA(1);
				// The alias is taken when the next token can start one and synpred533 parses; its
				// value is not passed to SetTableLinkAlias here.
				if ((LAAlias_1==AS||LAAlias_1==NonQuotedIdentifier||LAAlias_1==ASCIIStringLiteral||LAAlias_1==UnicodeStringLiteral||LAAlias_1==MERGE||LAAlias_1==QuotedIdentifier||LAAlias_1==GO||LAAlias_1==15||LAAlias_1==18||LAAlias_1==20||LAAlias_1==34||LAAlias_1==38||LAAlias_1==43||LAAlias_1==46||LAAlias_1==68||(LAAlias_1>=EXPAND&&LAAlias_1<=EXPLICIT)||(LAAlias_1>=FAST&&LAAlias_1<=FASTFIRSTROW)||LAAlias_1==85||LAAlias_1==130||LAAlias_1==146||(LAAlias_1>=KEEP&&LAAlias_1<=KEEPFIXED)||LAAlias_1==LOOP||(LAAlias_1>=MATCHED&&LAAlias_1<=MAXDOP)||LAAlias_1==172||LAAlias_1==174||LAAlias_1==194||LAAlias_1==196||LAAlias_1==209||LAAlias_1==213||LAAlias_1==215||(LAAlias_1>=REFERENCES&&LAAlias_1<=REPEATABLEREAD)||LAAlias_1==225||LAAlias_1==227||LAAlias_1==229||LAAlias_1==237||LAAlias_1==244||(LAAlias_1>=TABLOCK&&LAAlias_1<=TARGET)||LAAlias_1==255||LAAlias_1==270||LAAlias_1==272||(LAAlias_1>=VIEW&&LAAlias_1<=VIEWS)||(LAAlias_1>=XLOCK&&LAAlias_1<=XMLDATA)) && (EvaluatePredicate(synpred533_TransactSQL_fragment)))
				{
					if ((input.LA(1)==AS))
					{
						Match(input,AS,Follow._AS_in_subTableSource24279); if (state.failed) return retval;
					}
					PushFollow(Follow._alias2_in_subTableSource24283);
					alias2();
					PopFollow();
					if (state.failed) return retval;
				}
				}
				break;
			case 7:
				{
				// Alternative 7 reads two separate COLON tokens and then a function, the
				// double-colon call form; nothing is recorded in the table output for it.
				Match(input,COLON,Follow._COLON_in_subTableSource24293); if (state.failed) return retval;
				Match(input,COLON,Follow._COLON_in_subTableSource24295); if (state.failed) return retval;
				PushFollow(Follow._function_in_subTableSource24297);
				function();
				PopFollow();
				if (state.failed) return retval;
				// ( ( AS )? alias2 )?
				int LAAlias_1 = input.LA(1);
				// The optional alias uses the same token test as the full-text branch, guarded by
				// synpred534, and is also not recorded.
				if ((LAAlias_1==AS||LAAlias_1==NonQuotedIdentifier||LAAlias_1==ASCIIStringLiteral||LAAlias_1==UnicodeStringLiteral||LAAlias_1==MERGE||LAAlias_1==QuotedIdentifier||LAAlias_1==GO||LAAlias_1==15||LAAlias_1==18||LAAlias_1==20||LAAlias_1==34||LAAlias_1==38||LAAlias_1==43||LAAlias_1==46||LAAlias_1==68||(LAAlias_1>=EXPAND&&LAAlias_1<=EXPLICIT)||(LAAlias_1>=FAST&&LAAlias_1<=FASTFIRSTROW)||LAAlias_1==85||LAAlias_1==130||LAAlias_1==146||(LAAlias_1>=KEEP&&LAAlias_1<=KEEPFIXED)||LAAlias_1==LOOP||(LAAlias_1>=MATCHED&&LAAlias_1<=MAXDOP)||LAAlias_1==172||LAAlias_1==174||LAAlias_1==194||LAAlias_1==196||LAAlias_1==209||LAAlias_1==213||LAAlias_1==215||(LAAlias_1>=REFERENCES&&LAAlias_1<=REPEATABLEREAD)||LAAlias_1==225||LAAlias_1==227||LAAlias_1==229||LAAlias_1==237||LAAlias_1==244||(LAAlias_1>=TABLOCK&&LAAlias_1<=TARGET)||LAAlias_1==255||LAAlias_1==270||LAAlias_1==272||(LAAlias_1>=VIEW&&LAAlias_1<=VIEWS)||(LAAlias_1>=XLOCK&&LAAlias_1<=XMLDATA)) && (EvaluatePredicate(synpred534_TransactSQL_fragment)))
				{
					if ((input.LA(1)==AS))
					{
						Match(input,AS,Follow._AS_in_subTableSource24310); if (state.failed) return retval;
					}
					PushFollow(Follow._alias2_in_subTableSource24314);
					alias2();
					PopFollow();
					if (state.failed) return retval;
				}
				}
				break;

			}
			// Stop is the last consumed token and is set only when the chosen alternative finished
			// without an exception; an early return on state.failed also leaves before this line.
			retval.Stop = input.LT(-1);
		}
		catch (RecognitionException re)
		{
			// On a real pass a syntax error is sent to the debug listener, reported, and then
			// Recover skips input forward so parsing can resume; the rule still returns the partly
			// filled tableOutput.
			DebugRecognitionException(re);
			ReportError(re);
			Recover(input, re); 
		}
		}
		finally
		{
			// Runs on every exit, including early returns on state.failed, so debug tracing and
			// rule tracking always see a matching exit.
			DebugExitRule(GrammarFileName, "subTableSource");
			LeaveRule("subTableSource", UNION);
		}
		// Callers read tableOutput, Start and Stop from retval; after a failed speculative pass
		// they must check state.failed rather than rely on the contents.
		return retval;
	}

	
}
}
