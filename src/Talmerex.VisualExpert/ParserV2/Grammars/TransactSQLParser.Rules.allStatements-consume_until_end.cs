/*
 * Recognizes the statement-level part of T-SQL scripts as ANTLR 3 parser rules on a partial parser
 * class. It covers a top-level statement dispatcher, CREATE VIEW and CREATE PROCEDURE definitions
 * with their options, trigger options, a method specifier, procedure bodies, and a rule that
 * swallows a run of tokens. The view and procedure rules capture their first token and create a
 * model item as soon as the object name is parsed. When the statement ends they set the item's
 * span and description and close its scope. The view rule also records columns, from an explicit
 * list or from the select's output, and links the view to the objects its CTE and select use.
 * Model-building actions run only when state.backtracking is zero, so speculative parses leave the
 * model untouched. A failure during speculation sets state.failed and every caller returns at
 * once; outside speculation a RecognitionException is reported and recovered inside the rule that
 * raised it.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using System.Collections.Generic;
    using Antlr.Runtime;
    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.ParserV2.Model;
    using Stack = System.Collections.Generic.Stack<object>;
    using List = System.Collections.IList;
    using ArrayList = System.Collections.Generic.List<object>;

    public partial class TransactSQLParser : BaseParser
    {
        /// $ANTLR start "allStatements"
        [GrammarRule("allStatements")]
		private void allStatements()
		{
			// EnterRule here pairs with LeaveRule in the finally block. LeaveRule therefore runs
			// on every exit: a normal return, an early return after a speculative failure, or a
			// recovered error.
			EnterRule("allStatements", LPAREN);
			try { DebugEnterRule("allStatements", 2);

			    int alt4 = 4;
			    try { DebugEnterSubRule(4);
			    try { DebugEnterDecision(4, false);
			    // The DFA looks ahead as far as it needs to choose among the four statement kinds.
			    // A NoViableAltException from it is rethrown unchanged into this rule's
			    // RecognitionException handler, which reports it and resynchronises the input.
			    try { alt4 = dfa494.Predict(input);  }
			    catch (NoViableAltException)
			    {
			    	throw;
			    }
			    } finally { DebugExitDecision(4); }
			    // Exactly one alternative is parsed per call and there is no loop, so a script
			    // holding several statements needs repeated calls to this rule.
			    switch (alt4) 
			    {
			       	case 1:
			    	    DebugEnterAlt(1);
			    	    // TransactSQL.g:229:4: sql_statement
			    	    {
			    	    	DebugLocation(229, 4);
			    	    	// PushFollow records the tokens that may follow this sub-rule, so
			    	    	// error recovery inside it knows where to resynchronise. PopFollow
			    	    	// must always pair with it, which is why the state.failed check comes
			    	    	// only after PopFollow.
			    	    	PushFollow(Follow._sql_statement_in_allStatements12215);
			    	    	sql_statement();
			    	    	PopFollow();
			    	    	// state.failed is set only while backtracking. Returning here abandons
			    	    	// the speculative attempt at once and consumes nothing more.
			    	    	if (state.failed) return ;

			    	    }
			    	    break;
			       	case 2:
			    	    DebugEnterAlt(2);
			    	    // TransactSQL.g:230:4: statements
			    	    {
			    	    	DebugLocation(230, 4);
			    	    	PushFollow(Follow._statements_in_allStatements12220);
			    	    	statements();
			    	    	PopFollow();
			    	    	if (state.failed) return ;

			    	    }
			    	    break;
			       	case 3:
			    	    DebugEnterAlt(3);
			    	    // TransactSQL.g:231:4: create_table_statement
			    	    {
			    	    	DebugLocation(231, 4);
			    	    	PushFollow(Follow._create_table_statement_in_allStatements12233);
			    	    	create_table_statement();
			    	    	PopFollow();
			    	    	if (state.failed) return ;

			    	    }
			    	    break;
			       	case 4:
			    	    DebugEnterAlt(4);
			    	    // TransactSQL.g:232:4: create_index_statement
			    	    {
			    	    	DebugLocation(232, 4);
			    	    	PushFollow(Follow._create_index_statement_in_allStatements12259);
			    	    	create_index_statement();
			    	    	PopFollow();
			    	    	if (state.failed) return ;

			    	    }
			    	    break;

			    }
			    } finally { DebugExitSubRule(4); }

			    	DebugLocation(233, 3);
			    	// TransactSQL.g:233:3: ( SEMICOLON )?
			    	int alt5 = 2;
			    	try { DebugEnterSubRule(5);
			    	try { DebugEnterDecision(5, false);
			    	int LA5_0 = input.LA(1);

			    	// A trailing semicolon is consumed here only when it is the next token and the
			    	// speculative fragment test also succeeds. Otherwise alt5 stays 2 and the
			    	// semicolon is left in the stream for whatever rule comes next.
			    	if ((LA5_0 == SEMICOLON))
			    	{
			    	    int LA5_1 = input.LA(2);

			    	    if ((EvaluatePredicate(synpred418_TransactSQL_fragment)))
			    	    {
			    	        alt5 = 1;
			    	    }
			    	}
			    	} finally { DebugExitDecision(5); }
			    	switch (alt5) 
			    	{
			    	    case 1:
			    	        DebugEnterAlt(1);
			    	        // TransactSQL.g:0:0: SEMICOLON
			    	        {
			    	        	DebugLocation(233, 3);
			    	        	Match(input,SEMICOLON,Follow._SEMICOLON_in_allStatements12267); if (state.failed) return ;

			    	        }
			    	        break;

			    	}
			    	} finally { DebugExitSubRule(5); }

			}
			catch (RecognitionException re)
			{
				// Reporting and then recovering lets parsing continue after a malformed statement
				// instead of aborting the whole script. Recover skips input until it reaches a
				// token in the follow sets pushed by the callers.
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				DebugExitRule("allStatements", 2);
				LeaveRule("allStatements", LPAREN);
			}
			
			return ;
		}
		// $ANTLR end "allStatements"

		/// $ANTLR start "trigger_options"
		[GrammarRule("trigger_options")]
		private void trigger_options()
		{
			EnterRule("trigger_options", Letter);
			try { DebugEnterRule("trigger_options", 64);

			    
			    // Options for a DLL triggger: encryption and execute as
			    // http://msdn.microsoft.com/en-us/library/ms189799.aspx
			    int alt12 = 2;
			    try { DebugEnterDecision(12, false);
			    // Two shapes are accepted: the encryption word, optionally followed by an EXECUTE
			    // AS clause, or an EXECUTE AS clause on its own.
			    int LA12_0 = input.LA(1);

			    // encryption is not a reserved token, so it arrives as a NonQuotedIdentifier and
			    // is recognised by comparing its text without regard to case. ENCRYPTION,
			    // Encryption and encryption all choose the first alternative.
			    if ((LA12_0 == NonQuotedIdentifier && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "encryption")))
			    {
			        alt12 = 1;
			    }
			    else if (((LA12_0 >= EXEC && LA12_0 <= EXECUTE)))
			    {
			        // The range test treats every token type from EXEC through EXECUTE as the
			        // start of the clause. This relies on those token constants being numbered
			        // consecutively.
			        alt12 = 2;
			    }
			    else 
			    {
			        // With no viable start, a speculative parse only flags failure and returns. A
			        // real parse throws, and this rule's own handler catches, reports and
			        // recovers, so the error does not propagate to the caller.
			        if (state.backtracking > 0) {state.failed = true; return ;}
			        NoViableAltException nvae_d12s0 =
			            new NoViableAltException("", 497, 0, input);

			        DebugRecognitionException(nvae_d12s0);
			        throw nvae_d12s0;
			    }
			    } finally { DebugExitDecision(12); }
			    switch (alt12) 
			    {
			        case 1:
			            DebugEnterAlt(1);
			            // TransactSQL.g:5892:5: ( encryption_key )=> encryption_key ( ( execute_as_clause )=> execute_as_clause )?
			            {
			            	DebugLocation(5892, 31);
			            	PushFollow(Follow._encryption_key_in_trigger_options12279);
			            	encryption_key();
			            	PopFollow();
			            	if (state.failed) return ;
			            	DebugLocation(5894, 4);
			            	// TransactSQL.g:5894:4: ( ( execute_as_clause )=> execute_as_clause )?
			            	int alt11 = 2;
			            	try { DebugEnterSubRule(11);
			            	try { DebugEnterDecision(11, false);
			            	int LA11_0 = input.LA(1);

			            	// After encryption, an EXECUTE AS clause is taken whenever the next
			            	// token falls in the EXEC to EXECUTE range. Any other token ends the
			            	// options, leaving just the encryption.
			            	if (((LA11_0 >= EXEC && LA11_0 <= EXECUTE)))
			            	{
			            	    alt11 = 1;
			            	}
			            	} finally { DebugExitDecision(11); }
			            	switch (alt11) 
			            	{
			            	    case 1:
			            	        DebugEnterAlt(1);
			            	        // TransactSQL.g:5895:5: ( execute_as_clause )=> execute_as_clause
			            	        {
			            	        	DebugLocation(5896, 5);
			            	        	PushFollow(Follow._execute_as_clause_in_trigger_options12281);
			            	        	execute_as_clause();
			            	        	PopFollow();
			            	        	if (state.failed) return ;

			            	        }
			            	        break;

			            	}
			            	} finally { DebugExitSubRule(11); }


			            }
			            break;
			        case 2:
			            DebugEnterAlt(2);
			            // TransactSQL.g:5902:5: ( execute_as_clause )=> execute_as_clause
			            {
			            	DebugLocation(5903, 5);
			            	// This second alternative covers options that start directly with EXEC
			            	// or EXECUTE and have no encryption word before them.
			            	PushFollow(Follow._execute_as_clause_in_trigger_options12287);
			            	execute_as_clause();
			            	PopFollow();
			            	if (state.failed) return ;

			            }
			            break;

			    }
			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				DebugExitRule("trigger_options", 64);
				LeaveRule("trigger_options", Letter);
			}
			
			return ;
		}
		// $ANTLR end "trigger_options"

		/// $ANTLR start "method_specifier"
		[GrammarRule("method_specifier")]
		private void method_specifier()
		{
			EnterRule("method_specifier", M);
			try { DebugEnterRule("method_specifier", 65);

			    
			    //Assembly Method [ ( Param [ , ...n ] ) ] [ WITH function_options ] [ RETURN Returns [ WITH function_options ] ]
			    //http://msdn.microsoft.com/en-us/library/ms189549.aspx
			    DebugEnterAlt(1);
			    // TransactSQL.g:5923:3: dbObject
			    {
			    	DebugLocation(5923, 3);
			    	// The specifier is parsed as a single database object name through dbObject.
			    	// No parameter list or WITH options are consumed here, so any such tokens
			    	// remain for the caller.
			    	PushFollow(Follow._dbObject_in_method_specifier12297);
			    	dbObject();
			    	PopFollow();
			    	if (state.failed) return ;

			    }

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				DebugExitRule("method_specifier", 65);
				LeaveRule("method_specifier", M);
			}
			
			return ;
		}
		// $ANTLR end "method_specifier"

		/// $ANTLR start "create_view_statement"
		[GrammarRule("create_view_statement")]
		private void create_view_statement()
		{
			EnterRule("create_view_statement", MATCHED);
			ParserRuleReturnScope<IToken> view = null;
			ParserRuleReturnScope<IToken> column_name1 = default(ParserRuleReturnScope<IToken>);
			ParserRuleReturnScope<IToken> column_name = default(ParserRuleReturnScope<IToken>);
			TransactSQLParser.common_table_expression_clause_return common_table_expression_clause2 = default(TransactSQLParser.common_table_expression_clause_return);
			TransactSQLParser.select_statement_return select_statement3 = default(TransactSQLParser.select_statement_return);

			
			// firstToken anchors the statement start passed to UpdateStartAndEndIndex. firstCol
			// records whether an explicit column list was seen, which decides whether columns are
			// later derived from the select. viewItem is the item created from the view name and
			// the target of every link processed below.
			IToken firstToken = null;
			bool firstCol = false;
			VEParserItemBase viewItem = null;
			try { DebugEnterRule("create_view_statement", 91);

			    
			    // The token is captured before create_key consumes anything, so it is the CREATE
			    // keyword itself. It is captured only outside speculation, matching the guarded
			    // block at the end that reads it.
			    if (state.backtracking == 0) {
			      // http://msdn.microsoft.com/en-us/library/ms187956.aspx
			      firstToken = input.LT(1);
			    }
			    DebugEnterAlt(1);
			    // TransactSQL.g:6103:3: create_key view_key view= view_name ( LPAREN column_name_only ( COMMA column_name_only )* RPAREN )? ( WITH view_attribute_blank ( COMMA view_attribute_blank )* )? as_key ( common_table_expression_clause )* select_statement ( ( WITH )=> with_key check_key option_key )? ( ( SEMICOLON )? ( ( SEMICOLON )=> SEMICOLON )? )?
			    {
			    	DebugLocation(6103, 3);
			    	PushFollow(Follow._create_key_in_create_view_statement12317);
			    	create_key();
			    	PopFollow();
			    	if (state.failed) return ;
			    	DebugLocation(6104, 3);
			    	PushFollow(Follow._view_key_in_create_view_statement12319);
			    	view_key();
			    	PopFollow();
			    	if (state.failed) return ;
			    	DebugLocation(6105, 24);
			    	PushFollow(Follow._view_name_in_create_view_statement12323);
			    	view = view_name();
			    	PopFollow();
			    	if (state.failed) return ;
			    	// The item is created as soon as the name is known, before the column list and
			    	// query are parsed, because the link actions further down take viewItem as
			    	// their target.
			    	if (state.backtracking == 0) {
			      viewItem = CreateSqlServerItem(view, VEItemType.TS_View);
			    }
			    	DebugLocation(6107, 3);
			    	// TransactSQL.g:6107:3: ( LPAREN column_name_only ( COMMA column_name_only )* RPAREN )?
			    	int alt14 = 2;
			    	try { DebugEnterSubRule(14);
			    	try { DebugEnterDecision(14, false);
			    	int LA14_0 = input.LA(1);

			    	// The optional column list is recognised only by an opening parenthesis
			    	// immediately after the view name. WITH or AS in that position skips the list.
			    	if ((LA14_0 == LPAREN))
			    	{
			    	    alt14 = 1;
			    	}
			    	} finally { DebugExitDecision(14); }
			    	switch (alt14) 
			    	{
			    	    case 1:
			    	        DebugEnterAlt(1);
			    	        // TransactSQL.g:6108:3: LPAREN column_name_only ( COMMA column_name_only )* RPAREN
			    	        {
			    	        	DebugLocation(6108, 3);
			    	        	Match(input,LPAREN,Follow._LPAREN_in_create_view_statement12331); if (state.failed) return ;
			    	        	DebugLocation(6110, 3);
			    	        	PushFollow(Follow._column_name_only_in_create_view_statement12335);
			    	        	column_name1 = column_name_only();
			    	        	PopFollow();
			    	        	if (state.failed) return ;
			    	        	// Setting firstCol on the first explicit column suppresses the
			    	        	// later derivation of columns from the select output. Each listed
			    	        	// name is created as a view-column item and then hashed under its
			    	        	// own Name.
			    	        	if (state.backtracking == 0) {
			    	           firstCol = true;
			    	          VEParserItemBase colAlias1 = CreateTableOrViewColumn(column_name1, VEItemType.TS_Column, false);
			    	          CreateItemHash(colAlias1, colAlias1.Name);
			    	        }
			    	        	DebugLocation(6116, 4);
			    	        	// TransactSQL.g:6116:4: ( COMMA column_name_only )*
			    	        	try { DebugEnterSubRule(13);
			    	        	// Each comma adds one more column, and the loop ends at the first
			    	        	// token that is not a comma; that token must then be the closing
			    	        	// parenthesis. For (a, b, c) the first column is handled above and
			    	        	// the loop runs twice.
			    	        	while (true)
			    	        	{
			    	        	    int alt13 = 2;
			    	        	    try { DebugEnterDecision(13, false);
			    	        	    int LA13_0 = input.LA(1);

			    	        	    if ((LA13_0 == COMMA))
			    	        	    {
			    	        	        alt13 = 1;
			    	        	    }
			    	        	    else 
			    	        	    {
			    	        	        goto loop13;
			    	        	    }
			    	        	    } finally { DebugExitDecision(13); }

			    	        		switch (alt13) 
			    	        		{
			    	        			case 1:
			    	        			    DebugEnterAlt(1);
			    	        			    // TransactSQL.g:6118:5: COMMA column_name_only
			    	        			    {
			    	        			    	DebugLocation(6118, 5);
			    	        			    	Match(input,COMMA,Follow._COMMA_in_create_view_statement12342); if (state.failed) return ;
			    	        			    	DebugLocation(6119, 5);
			    	        			    	PushFollow(Follow._column_name_only_in_create_view_statement12346);
			    	        			    	column_name = column_name_only();
			    	        			    	PopFollow();
			    	        			    	if (state.failed) return ;
			    	        			    	if (state.backtracking == 0) {
			    	        			       // Later columns get the same creation and hashing as
			    	        			       // the first, so a list of three names yields three
			    	        			       // view-column items in list order.
			    	        			       VEParserItemBase colAlias2 = CreateTableOrViewColumn(column_name, VEItemType.TS_Column, false);
			    	        			       CreateItemHash(colAlias2, colAlias2.Name);
			    	        			    }

			    	        			    }
			    	        			    break;

			    	        			default:
			    	        			    goto loop13;
			    	        	    }
			    	        	}

			    	        	loop13:
			    	        		;

			    	        	} finally { DebugExitSubRule(13); }

			    	        	DebugLocation(6128, 3);
			    	        	Match(input,RPAREN,Follow._RPAREN_in_create_view_statement12357); if (state.failed) return ;

			    	        }
			    	        break;

			    	}
			    	} finally { DebugExitSubRule(14); }

			    	DebugLocation(6129, 3);
			    	// TransactSQL.g:6129:3: ( WITH view_attribute_blank ( COMMA view_attribute_blank )* )?
			    	int alt16 = 2;
			    	try { DebugEnterSubRule(16);
			    	try { DebugEnterDecision(16, false);
			    	int LA16_0 = input.LA(1);

			    	// A WITH right after the name or column list introduces view attributes. They
			    	// are checked for syntax only, and no action records them on the view item.
			    	if ((LA16_0 == WITH))
			    	{
			    	    alt16 = 1;
			    	}
			    	} finally { DebugExitDecision(16); }
			    	switch (alt16) 
			    	{
			    	    case 1:
			    	        DebugEnterAlt(1);
			    	        // TransactSQL.g:6132:3: WITH view_attribute_blank ( COMMA view_attribute_blank )*
			    	        {
			    	        	DebugLocation(6132, 3);
			    	        	PushFollow(Follow._with_key_in_create_view_statement12364);
			    	        	with_key();
			    	        	PopFollow();
			    	        	if (state.failed) return ;
			    	        	DebugLocation(6135, 3);
			    	        	PushFollow(Follow._view_attribute_blank_in_create_view_statement12366);
			    	        	view_attribute_blank();
			    	        	PopFollow();
			    	        	if (state.failed) return ;
			    	        	DebugLocation(6138, 4);
			    	        	// TransactSQL.g:6138:4: ( COMMA view_attribute_blank )*
			    	        	try { DebugEnterSubRule(15);
			    	        	// Attributes are comma-separated, and one view_attribute_blank
			    	        	// call can match several words. So both WITH SCHEMABINDING,
			    	        	// ENCRYPTION and WITH ENCRYPTION SCHEMABINDING are accepted.
			    	        	while (true)
			    	        	{
			    	        	    int alt15 = 2;
			    	        	    try { DebugEnterDecision(15, false);
			    	        	    int LA15_0 = input.LA(1);

			    	        	    if ((LA15_0 == COMMA))
			    	        	    {
			    	        	        alt15 = 1;
			    	        	    }
			    	        	    else 
			    	        	    {
			    	        	        goto loop15;
			    	        	    }
			    	        	    } finally { DebugExitDecision(15); }

			    	        		switch (alt15) 
			    	        		{
			    	        			case 1:
			    	        			    DebugEnterAlt(1);
			    	        			    // TransactSQL.g:0:0: COMMA view_attribute_blank
			    	        			    {
			    	        			    	DebugLocation(6138, 9);
			    	        			    	Match(input,COMMA,Follow._COMMA_in_create_view_statement12369); if (state.failed) return ;
			    	        			    	DebugLocation(6139, 9);
			    	        			    	PushFollow(Follow._view_attribute_blank_in_create_view_statement12371);
			    	        			    	view_attribute_blank();
			    	        			    	PopFollow();
			    	        			    	if (state.failed) return ;

			    	        			    }
			    	        			    break;

			    	        			default:
			    	        			    goto loop15;
			    	        	    }
			    	        	}

			    	        	loop15:
			    	        		;

			    	        	} finally { DebugExitSubRule(15); }


			    	        }
			    	        break;

			    	}
			    	} finally { DebugExitSubRule(16); }

			    	DebugLocation(6147, 3);
			    	PushFollow(Follow._as_key_in_create_view_statement12378);
			    	as_key();
			    	PopFollow();
			    	if (state.failed) return ;
			    	DebugLocation(6149, 3);
			    	// TransactSQL.g:6149:3: ( common_table_expression_clause )*
			    	int alt17 = 2;
			    	try { DebugEnterSubRule(17);
			    	try { DebugEnterDecision(17, false);
			    	int LA17_0 = input.LA(1);

			    	// The CTE branch is chosen when the token after AS is WITH or a semicolon.
			    	// This routes a leading ;WITH written after AS to
			    	// common_table_expression_clause as well.
			    	if ((LA17_0 == SEMICOLON || LA17_0 == WITH))
			    	{
			    	    alt17 = 1;
			    	}
			    	} finally { DebugExitDecision(17); }
			    	switch (alt17) 
			    	{
			    	    case 1:
			    	        DebugEnterAlt(1);
			    	        // TransactSQL.g:0:0: common_table_expression_clause
			    	        {
			    	        	DebugLocation(6149, 3);
			    	        	PushFollow(Follow._common_table_expression_clause_in_create_view_statement12384);
			    	        	common_table_expression_clause2 = common_table_expression_clause();
			    	        	PopFollow();
			    	        	if (state.failed) return ;
			    	        	// The CTE's expression list is wrapped in a fresh
			    	        	// TSqlStatementReturnValue so that GenerateLinksFromStatement can
			    	        	// work on its Statement. A null result means there are no links
			    	        	// and is skipped. The cast throws if viewItem is not a
			    	        	// VESqlServerItem.
			    	        	if (state.backtracking == 0) {
			    	           TSqlStatementReturnValue sr = new TSqlStatementReturnValue();
			    	           AddExpressionDetails(sr, common_table_expression_clause2.expList);
			    	    
			    	           List<VETSqlServerLink> links = GenerateLinksFromStatement(sr.Statement);
			    	        
			    	           if (links != null) 
			    	           {
			    	                ProcessAncestorLinks(links, (VESqlServerItem) viewItem);
			    	           }
			    	        }

			    	        }
			    	        break;

			    	}
			    	} finally { DebugExitSubRule(17); }

			    	DebugLocation(6162, 3);
			    	PushFollow(Follow._select_statement_in_create_view_statement12391);
			    	select_statement3 = select_statement();
			    	PopFollow();
			    	if (state.failed) return ;
			    	// Without an explicit column list, the select's subQueryOutput is handed to
			    	// CreateViewColumnsBySubquery. With a list, the listed names stand and the
			    	// select output is used only for links. For CREATE VIEW v AS SELECT a, b FROM
			    	// t, firstCol stays false and the select output is used.
			    	if (state.backtracking == 0) {
			       if (!firstCol) {        
			          CreateViewColumnsBySubquery(select_statement3.subQueryOutput);
			        }
			    
			        // Links from the main select are processed after any CTE links, against the
			        // same viewItem, so a view built on a CTE receives ancestors from both.
			        List<VETSqlServerLink> links = GenerateLinksFromStatement(select_statement3.subQueryOutput.Statement);
			    
			        if (links != null) 
			        {
			            ProcessAncestorLinks(links, (VESqlServerItem) viewItem);
			        }
			    }
			    	DebugLocation(6178, 3);
			    	// TransactSQL.g:6178:3: ( ( WITH )=> with_key check_key option_key )?
			    	int alt18 = 2;
			    	try { DebugEnterSubRule(18);
			    	try { DebugEnterDecision(18, false);
			    	int LA18_0 = input.LA(1);

			    	// A WITH after the select is parsed as WITH CHECK OPTION, and the three
			    	// keyword rules must follow in that order. A WITH followed by anything other
			    	// than check fails inside check_key.
			    	if ((LA18_0 == WITH))
			    	{
			    	    alt18 = 1;
			    	}
			    	} finally { DebugExitDecision(18); }
			    	switch (alt18) 
			    	{
			    	    case 1:
			    	        DebugEnterAlt(1);
			    	        // TransactSQL.g:6179:3: ( WITH )=> with_key check_key option_key
			    	        {
			    	        	DebugLocation(6180, 3);
			    	        	PushFollow(Follow._with_key_in_create_view_statement12398);
			    	        	with_key();
			    	        	PopFollow();
			    	        	if (state.failed) return ;
			    	        	DebugLocation(6182, 3);
			    	        	PushFollow(Follow._check_key_in_create_view_statement12400);
			    	        	check_key();
			    	        	PopFollow();
			    	        	if (state.failed) return ;
			    	        	DebugLocation(6184, 3);
			    	        	PushFollow(Follow._option_key_in_create_view_statement12402);
			    	        	option_key();
			    	        	PopFollow();
			    	        	if (state.failed) return ;

			    	        }
			    	        break;

			    	}
			    	} finally { DebugExitSubRule(18); }

			    	DebugLocation(6189, 3);
			    	// TransactSQL.g:6189:3: ( ( SEMICOLON )? ( ( SEMICOLON )=> SEMICOLON )? )?
			    	int alt19 = 2;
			    	try { DebugEnterSubRule(19);
			    	try { DebugEnterDecision(19, false);
			    	int LA19_0 = input.LA(1);

			    	if ((LA19_0 == SEMICOLON))
			    	{
			    	    int LA19_1 = input.LA(2);

			    	    // As in allStatements, the trailing semicolon is taken only when the
			    	    // speculative fragment test succeeds; otherwise it is left for the next
			    	    // rule.
			    	    if ((EvaluatePredicate(synpred419_TransactSQL_fragment)))
			    	    {
			    	        alt19 = 1;
			    	    }
			    	}
			    	} finally { DebugExitDecision(19); }
			    	switch (alt19) 
			    	{
			    	    case 1:
			    	        DebugEnterAlt(1);
			    	        // TransactSQL.g:0:0: SEMICOLON
			    	        {
			    	        	DebugLocation(6191, 5);
			    	        	Match(input,SEMICOLON,Follow._SEMICOLON_in_create_view_statement12413); if (state.failed) return ;

			    	        }
			    	        break;

			    	}
			    	} finally { DebugExitSubRule(19); }

			    	// These calls run only after the whole statement has matched. A speculative
			    	// failure returns earlier, and a thrown recognition error jumps to the
			    	// handler, so neither reaches this block. UpdateStartAndEndIndex receives the
			    	// captured CREATE token as the start, and CloseItemScope comes last.
			    	if (state.backtracking == 0) {
			       UpdateStartAndEndIndex(firstToken);
			      SetViewDescription();
			      CloseItemScope();
			    }

			    }

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				DebugExitRule("create_view_statement", 91);
				LeaveRule("create_view_statement", MATCHED);
			}
			
			return ;
		}
		// $ANTLR end "create_view_statement"

		/// $ANTLR start "view_attribute_blank"
		[GrammarRule("view_attribute_blank")]
		private void view_attribute_blank()
		{
			// Matches at most one each of encryption, schemabinding and view_metadata, in that
			// fixed order. Each word is a NonQuotedIdentifier compared without regard to case. All
			// three are optional, so the rule can consume no tokens at all.
			EnterRule("view_attribute_blank", MAXDOP);
			try { DebugEnterRule("view_attribute_blank", 92);

			    
			    DebugEnterAlt(1);
			    // TransactSQL.g:6206:4: ( encryption_key )?
			    {
			    	DebugLocation(6206, 4);
			    	int alt21 = 2;
			    	try { DebugEnterSubRule(21);
			    	try { DebugEnterDecision(21, false);
			    	int LA21_0 = input.LA(1);

			    	// The outer test admits any of the three attribute words, but this branch is
			    	// entered only when the word really is encryption; the other two fall through
			    	// to later checks. For WITH SCHEMABINDING, ENCRYPTION, the first call skips
			    	// this branch and takes schemabinding, and the call after the comma takes
			    	// encryption.
			    	if ((LA21_0 == NonQuotedIdentifier && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "schemabinding") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "encryption") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "view_metadata"))))
			    	{
			    	    int LA21_1 = input.LA(2);

			    	    if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "encryption")))
			    	    {
			    	        alt21 = 1;
			    	    }
			    	}
			    	} finally { DebugExitDecision(21); }
			    	switch (alt21) 
			    	{
			    	    case 1:
			    	        DebugEnterAlt(1);
			    	        // TransactSQL.g:0:0: encryption_key
			    	        {
			    	        	DebugLocation(6207, 101);
			    	        	PushFollow(Follow._encryption_key_in_view_attribute_blank12431);
			    	        	encryption_key();
			    	        	PopFollow();
			    	        	if (state.failed) return ;

			    	        }
			    	        break;

			    	}
			    	} finally { DebugExitSubRule(21); }

			    }
			    	DebugLocation(6209, 3);
			    	// TransactSQL.g:6209:3: ( schemabinding_key )?
			    	int alt22 = 2;
			    	try { DebugEnterSubRule(22);
			    	try { DebugEnterDecision(22, false);
			    	int LA22_0 = input.LA(1);

			    	// schemabinding is taken either as the first word or directly after encryption
			    	// without a comma. In ENCRYPTION SCHEMABINDING both words are consumed by one
			    	// call.
			    	if ((LA22_0 == NonQuotedIdentifier && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "schemabinding") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "view_metadata"))))
			    	{
			    	    int LA22_1 = input.LA(2);

			    	    if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "schemabinding")))
			    	    {
			    	        alt22 = 1;
			    	    }
			    	}
			    	} finally { DebugExitDecision(22); }
			    	switch (alt22) 
			    	{
			    	    case 1:
			    	        DebugEnterAlt(1);
			    	        // TransactSQL.g:0:0: schemabinding_key
			    	        {
			    	        	DebugLocation(6213, 7);
			    	        	PushFollow(Follow._schemabinding_key_in_view_attribute_blank12438);
			    	        	schemabinding_key();
			    	        	PopFollow();
			    	        	if (state.failed) return ;

			    	        }
			    	        break;

			    	}
			    	} finally { DebugExitSubRule(22); }

			    	DebugLocation(6214, 3);
			    	// TransactSQL.g:6214:3: ( view_metadata_key )?
			    	int alt23 = 2;
			    	try { DebugEnterSubRule(23);
			    	try { DebugEnterDecision(23, false);
			    	int LA23_0 = input.LA(1);

			    	// view_metadata is checked last. After it, control returns to
			    	// create_view_statement, which expects a comma or AS next.
			    	if ((LA23_0 == NonQuotedIdentifier && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "view_metadata")))
			    	{
			    	    alt23 = 1;
			    	}
			    	} finally { DebugExitDecision(23); }
			    	switch (alt23) 
			    	{
			    	    case 1:
			    	        DebugEnterAlt(1);
			    	        // TransactSQL.g:0:0: view_metadata_key
			    	        {
			    	        	DebugLocation(6217, 4);
			    	        	PushFollow(Follow._view_metadata_key_in_view_attribute_blank12445);
			    	        	view_metadata_key();
			    	        	PopFollow();
			    	        	if (state.failed) return ;

			    	        }
			    	        break;

			    	}
			    	} finally { DebugExitSubRule(23); }


			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				DebugExitRule("view_attribute_blank", 92);
				LeaveRule("view_attribute_blank", MAXDOP);
			}
			
			return ;
		}
		// $ANTLR end "view_attribute_blank"

		/// $ANTLR start "create_procedure_statement"
		[GrammarRule("create_procedure_statement")]
		private void create_procedure_statement()
		{
			// Matches CREATE PROC or CREATE PROCEDURE with an optional number, parameters, options
			// and FOR REPLICATION, then AS and the body. The procedure is recorded as a
			// stored-procedure item spanning the whole statement.
			EnterRule("create_procedure_statement", MERGE);
			ParserRuleReturnScope<IToken> proc = null;
			IToken firstToken = null;

			try { DebugEnterRule("create_procedure_statement", 98);

			    
			    // As in the view rule, the CREATE token is captured before anything is consumed,
			    // and only outside speculation.
			    if (state.backtracking == 0) {
			      // http://msdn.microsoft.com/en-us/library/ms187926.aspx
			      firstToken = input.LT(1);
			    }
			    DebugEnterAlt(1);
			    // TransactSQL.g:6260:3: create_key ( proc_key | procedure_key ) proc= procedure_name ( SEMICOLON Integer )? ( parameter_details ( COMMA parameter_details )* | LPAREN parameter_details ( COMMA parameter_details )* RPAREN )? ( with_key procedure_option ( COMMA procedure_option )* )? ( for_key replication_key )? as_key procedure_body ( SEMICOLON )?
			    {
			    	DebugLocation(6260, 3);
			    	PushFollow(Follow._create_key_in_create_procedure_statement12470);
			    	create_key();
			    	PopFollow();
			    	if (state.failed) return ;
			    	DebugLocation(6261, 3);
			    	// TransactSQL.g:6261:3: ( proc_key | procedure_key )
			    	int alt24 = 2;
			    	try { DebugEnterSubRule(24);
			    	try { DebugEnterDecision(24, false);
			    	int LA24_0 = input.LA(1);

			    	// PROC and PROCEDURE are separate tokens. Any other token after CREATE gives a
			    	// speculative failure or a NoViableAltException, which this rule's handler
			    	// reports and recovers from.
			    	if ((LA24_0 == PROC))
			    	{
			    	    alt24 = 1;
			    	}
			    	else if ((LA24_0 == PROCEDURE))
			    	{
			    	    alt24 = 2;
			    	}
			    	else 
			    	{
			    	    if (state.backtracking > 0) {state.failed = true; return ;}
			    	    NoViableAltException nvae_d24s0 =
			    	        new NoViableAltException("", 508, 0, input);

			    	    DebugRecognitionException(nvae_d24s0);
			    	    throw nvae_d24s0;
			    	}
			    	} finally { DebugExitDecision(24); }
			    	switch (alt24) 
			    	{
			    	    case 1:
			    	        DebugEnterAlt(1);
			    	        // TransactSQL.g:6262:3: proc_key
			    	        {
			    	        	DebugLocation(6262, 3);
			    	        	PushFollow(Follow._proc_key_in_create_procedure_statement12475);
			    	        	proc_key();
			    	        	PopFollow();
			    	        	if (state.failed) return ;

			    	        }
			    	        break;
			    	    case 2:
			    	        DebugEnterAlt(2);
			    	        // TransactSQL.g:6263:5: procedure_key
			    	        {
			    	        	DebugLocation(6263, 5);
			    	        	PushFollow(Follow._procedure_key_in_create_procedure_statement12479);
			    	        	procedure_key();
			    	        	PopFollow();
			    	        	if (state.failed) return ;

			    	        }
			    	        break;

			    	}
			    	} finally { DebugExitSubRule(24); }

			    	DebugLocation(6264, 3);
			    	PushFollow(Follow._procedure_name_in_create_procedure_statement12485);
			    	proc = procedure_name();
			    	PopFollow();
			    	if (state.failed) return ;
			    	// The stored-procedure item is created right after the name, so it already
			    	// exists while parameters and body are parsed.
			    	if (state.backtracking == 0) {
			      VEParserItemBase procItem = CreateSqlServerItem(proc, VEItemType.TS_Procedure);
			    }
			    	DebugLocation(6266, 3);
			    	// TransactSQL.g:6266:3: ( SEMICOLON Integer )?
			    	int alt25 = 2;
			    	try { DebugEnterSubRule(25);
			    	try { DebugEnterDecision(25, false);
			    	int LA25_0 = input.LA(1);

			    	// A semicolon straight after the name is read as the numbered-procedure form
			    	// name;N, so it must be followed by an Integer. CREATE PROC p; followed by
			    	// anything else fails the Integer match.
			    	if ((LA25_0 == SEMICOLON))
			    	{
			    	    alt25 = 1;
			    	}
			    	} finally { DebugExitDecision(25); }
			    	switch (alt25) 
			    	{
			    	    case 1:
			    	        DebugEnterAlt(1);
			    	        // TransactSQL.g:6267:3: SEMICOLON Integer
			    	        {
			    	        	DebugLocation(6267, 3);
			    	        	Match(input,SEMICOLON,Follow._SEMICOLON_in_create_procedure_statement12493); if (state.failed) return ;
			    	        	DebugLocation(6269, 3);
			    	        	Match(input,Integer,Follow._Integer_in_create_procedure_statement12495); if (state.failed) return ;

			    	        }
			    	        break;

			    	}
			    	} finally { DebugExitSubRule(25); }

			    	DebugLocation(6273, 3);
			    	// TransactSQL.g:6273:3: ( parameter_details ( COMMA parameter_details )* | LPAREN parameter_details ( COMMA parameter_details )* RPAREN )?
			    	int alt27 = 3;
			    	try { DebugEnterSubRule(27);
			    	try { DebugEnterDecision(27, false);
			    	int LA27_0 = input.LA(1);

			    	// Parameters come either bare, starting with a Variable token such as @id, or
			    	// wrapped in parentheses. With neither, the procedure has no parameters and
			    	// parsing moves on to the options.
			    	if ((LA27_0 == Variable))
			    	{
			    	    alt27 = 1;
			    	}
			    	else if ((LA27_0 == LPAREN))
			    	{
			    	    alt27 = 2;
			    	}
			    	} finally { DebugExitDecision(27); }
			    	switch (alt27) 
			    	{
			    	    case 1:
			    	        DebugEnterAlt(1);
			    	        // TransactSQL.g:6274:3: parameter_details ( COMMA parameter_details )*
			    	        {
			    	        	DebugLocation(6274, 3);
			    	        	PushFollow(Follow._parameter_details_in_create_procedure_statement12503);
			    	        	parameter_details();
			    	        	PopFollow();
			    	        	if (state.failed) return ;
			    	        	DebugLocation(6276, 6);
			    	        	// TransactSQL.g:6276:6: ( COMMA parameter_details )*
			    	        	try { DebugEnterSubRule(26);
			    	        	// Bare parameters are comma-separated, and the loop stops at the
			    	        	// first token that is not a comma, such as WITH, FOR or AS.
			    	        	while (true)
			    	        	{
			    	        	    int alt26 = 2;
			    	        	    try { DebugEnterDecision(26, false);
			    	        	    int LA26_0 = input.LA(1);

			    	        	    if ((LA26_0 == COMMA))
			    	        	    {
			    	        	        alt26 = 1;
			    	        	    }
			    	        	    else 
			    	        	    {
			    	        	        goto loop26;
			    	        	    }
			    	        	    } finally { DebugExitDecision(26); }

			    	        		switch (alt26) 
			    	        		{
			    	        			case 1:
			    	        			    DebugEnterAlt(1);
			    	        			    // TransactSQL.g:6277:5: COMMA parameter_details
			    	        			    {
			    	        			    	DebugLocation(6277, 5);
			    	        			    	Match(input,COMMA,Follow._COMMA_in_create_procedure_statement12506); if (state.failed) return ;
			    	        			    	DebugLocation(6279, 5);
			    	        			    	PushFollow(Follow._parameter_details_in_create_procedure_statement12508);
			    	        			    	parameter_details();
			    	        			    	PopFollow();
			    	        			    	if (state.failed) return ;

			    	        			    }
			    	        			    break;

			    	        			default:
			    	        			    goto loop26;
			    	        	    }
			    	        	}

			    	        	loop26:
			    	        		;

			    	        	} finally { DebugExitSubRule(26); }


			    	        }
			    	        break;
			    	    case 2:
			    	        DebugEnterAlt(2);
			    	        // TransactSQL.g:6282:5: LPAREN parameter_details ( COMMA parameter_details )* RPAREN
			    	        {
			    	        	DebugLocation(6283, 4);
			    	        	// In the parenthesised form, an RPAREN must close the list after
			    	        	// the last parameter. Two parameters in parentheses run the comma
			    	        	// loop once before RPAREN is matched.
			    	        	Match(input,LPAREN,Follow._LPAREN_in_create_procedure_statement12515); if (state.failed) return ;
			    	        	DebugLocation(6284, 8);
			    	        	PushFollow(Follow._parameter_details_in_create_procedure_statement12517);
			    	        	parameter_details();
			    	        	PopFollow();
			    	        	if (state.failed) return ;
			    	        	DebugLocation(6285, 7);
			    	        	// TransactSQL.g:6285:7: ( COMMA parameter_details )*
			    	        	try { DebugEnterSubRule(27);
			    	        	while (true)
			    	        	{
			    	        	    int alt28 = 2;
			    	        	    try { DebugEnterDecision(28, false);
			    	        	    int LA28_0 = input.LA(1);

			    	        	    if ((LA28_0 == COMMA))
			    	        	    {
			    	        	        alt28 = 1;
			    	        	    }
			    	        	    else 
			    	        	    {
			    	        	        goto loop28;
			    	        	    }
			    	        	    } finally { DebugExitDecision(28); }

			    	        		switch (alt28) 
			    	        		{
			    	        			case 1:
			    	        			    DebugEnterAlt(1);
			    	        			    // TransactSQL.g:6286:9: COMMA parameter_details
			    	        			    {
			    	        			    	DebugLocation(6286, 9);
			    	        			    	Match(input,COMMA,Follow._COMMA_in_create_procedure_statement12520); if (state.failed) return ;
			    	        			    	DebugLocation(6287, 9);
			    	        			    	PushFollow(Follow._parameter_details_in_create_procedure_statement12522);
			    	        			    	parameter_details();
			    	        			    	PopFollow();
			    	        			    	if (state.failed) return ;

			    	        			    }
			    	        			    break;

			    	        			default:
			    	        			    goto loop28;
			    	        	    }
			    	        	}

			    	        	loop28:
			    	        		;

			    	        	} finally { DebugExitSubRule(27); }

			    	        	DebugLocation(6290, 3);
			    	        	Match(input,RPAREN,Follow._RPAREN_in_create_procedure_statement12527); if (state.failed) return ;

			    	        }
			    	        break;

			    	}
			    	} finally { DebugExitSubRule(27); }

			    	DebugLocation(6293, 3);
			    	// TransactSQL.g:6293:3: ( with_key procedure_option ( COMMA procedure_option )* )?
			    	int alt30 = 2;
			    	try { DebugEnterSubRule(30);
			    	try { DebugEnterDecision(30, false);
			    	int LA30_0 = input.LA(1);

			    	// Options follow WITH as a comma-separated list of procedure_option. No action
			    	// records them on the item.
			    	if ((LA30_0 == WITH))
			    	{
			    	    alt30 = 1;
			    	}
			    	} finally { DebugExitDecision(30); }
			    	switch (alt30) 
			    	{
			    	    case 1:
			    	        DebugEnterAlt(1);
			    	        // TransactSQL.g:6295:3: with_key procedure_option ( COMMA procedure_option )*
			    	        {
			    	        	DebugLocation(6296, 3);
			    	        	PushFollow(Follow._with_key_in_create_procedure_statement12535);
			    	        	with_key();
			    	        	PopFollow();
			    	        	if (state.failed) return ;
			    	        	DebugLocation(6299, 4);
			    	        	PushFollow(Follow._procedure_option_in_create_procedure_statement12541);
			    	        	procedure_option();
			    	        	PopFollow();
			    	        	if (state.failed) return ;
			    	        	DebugLocation(6301, 4);
			    	        	// TransactSQL.g:6301:4: ( COMMA procedure_option )*
			    	        	try { DebugEnterSubRule(29);
			    	        	while (true)
			    	        	{
			    	        	    int alt29 = 2;
			    	        	    try { DebugEnterDecision(29, false);
			    	        	    int LA29_0 = input.LA(1);

			    	        	    if ((LA29_0 == COMMA))
			    	        	    {
			    	        	        alt29 = 1;
			    	        	    }
			    	        	    else 
			    	        	    {
			    	        	        goto loop29;
			    	        	    }
			    	        	    } finally { DebugExitDecision(29); }

			    	        		switch (alt29) 
			    	        		{
			    	        			case 1:
			    	        			    DebugEnterAlt(1);
			    	        			    // TransactSQL.g:0:0: COMMA procedure_option
			    	        			    {
			    	        			    	DebugLocation(6301, 9);
			    	        			    	Match(input,COMMA,Follow._COMMA_in_create_procedure_statement12544); if (state.failed) return ;
			    	        			    	DebugLocation(6302, 9);
			    	        			    	PushFollow(Follow._procedure_option_in_create_procedure_statement12546);
			    	        			    	procedure_option();
			    	        			    	PopFollow();
			    	        			    	if (state.failed) return ;

			    	        			    }
			    	        			    break;

			    	        			default:
			    	        			    goto loop29;
			    	        	    }
			    	        	}

			    	        	loop29:
			    	        		;

			    	        	} finally { DebugExitSubRule(29); }


			    	        }
			    	        break;

			    	}
			    	} finally { DebugExitSubRule(30); }

			    	DebugLocation(6310, 3);
			    	// TransactSQL.g:6310:3: ( for_key replication_key )?
			    	int alt31 = 2;
			    	try { DebugEnterSubRule(31);
			    	try { DebugEnterDecision(31, false);
			    	int LA31_0 = input.LA(1);

			    	// FOR is parsed as FOR REPLICATION, so FOR followed by any other word fails
			    	// inside replication_key.
			    	if ((LA31_0 == FOR))
			    	{
			    	    alt31 = 1;
			    	}
			    	} finally { DebugExitDecision(31); }
			    	switch (alt31) 
			    	{
			    	    case 1:
			    	        DebugEnterAlt(1);
			    	        // TransactSQL.g:6312:3: for_key replication_key
			    	        {
			    	        	DebugLocation(6313, 3);
			    	        	PushFollow(Follow._for_key_in_create_procedure_statement12561);
			    	        	for_key();
			    	        	PopFollow();
			    	        	if (state.failed) return ;
			    	        	DebugLocation(6315, 3);
			    	        	PushFollow(Follow._replication_key_in_create_procedure_statement12563);
			    	        	replication_key();
			    	        	PopFollow();
			    	        	if (state.failed) return ;

			    	        }
			    	        break;

			    	}
			    	} finally { DebugExitSubRule(31); }

			    	DebugLocation(6319, 3);
			    	// AS is mandatory and separates the header from the body. A header that ends
			    	// in anything else fails here.
			    	PushFollow(Follow._as_key_in_create_procedure_statement12568);
			    	as_key();
			    	PopFollow();
			    	if (state.failed) return ;
			    	DebugLocation(6324, 3);
			    	PushFollow(Follow._procedure_body_in_create_procedure_statement12578);
			    	procedure_body();
			    	PopFollow();
			    	if (state.failed) return ;
			    	DebugLocation(6326, 3);
			    	// TransactSQL.g:6326:3: ( SEMICOLON )?
			    	int alt32 = 2;
			    	try { DebugEnterSubRule(32);
			    	try { DebugEnterDecision(32, false);
			    	int LA32_0 = input.LA(1);

			    	// A single semicolon after the body is consumed whenever it is next. Unlike
			    	// the view rule, no predicate guards it.
			    	if ((LA32_0 == SEMICOLON))
			    	{
			    	    alt32 = 1;
			    	}
			    	} finally { DebugExitDecision(32); }
			    	switch (alt32) 
			    	{
			    	    case 1:
			    	        DebugEnterAlt(1);
			    	        // TransactSQL.g:0:0: SEMICOLON
			    	        {
			    	        	DebugLocation(6326, 3);
			    	        	Match(input,SEMICOLON,Follow._SEMICOLON_in_create_procedure_statement12582); if (state.failed) return ;

			    	        }
			    	        break;

			    	}
			    	} finally { DebugExitSubRule(32); }

			    	// As for views, the span, description and scope are set only after the whole
			    	// procedure has matched, using the CREATE token as the start. Any earlier
			    	// return or recovered error skips them.
			    	if (state.backtracking == 0) {
			       UpdateStartAndEndIndex(firstToken);
			      SetProcedureDescription(); 
			      
			      CloseItemScope();
			    }

			    }

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				DebugExitRule("create_procedure_statement", 98);
				LeaveRule("create_procedure_statement", MERGE);
			}
			
			return ;
		}
		// $ANTLR end "create_procedure_statement"

		/// $ANTLR start "procedure_body"
		[GrammarRule("procedure_body")]
		private void procedure_body()
		{
			// Parses zero or more statements of seven kinds until the DFA predicts that none of
			// them starts at the next token. An empty body is accepted, and the token that stops
			// the loop is left for the caller.
			EnterRule("procedure_body", MINUS);
			try { DebugEnterRule("procedure_body", 101);

			    
			    DebugEnterAlt(1);
			    // TransactSQL.g:6340:4: ( sql_statement | statements | drop_statements | alter_statement | create_table_statement | create_index_statement | create_role_statement )*
			    {
			    	DebugLocation(6340, 4);
			    	// TransactSQL.g:6340:4: ( sql_statement | statements | drop_statements | alter_statement | create_table_statement | create_index_statement | create_role_statement )*
			    	try { DebugEnterSubRule(33);
			    	while (true)
			    	{
			    	    int alt33 = 8;
			    	    try { DebugEnterDecision(33, false);
			    	    try 
			    	    {
			    	        // dfa517 returns 1 to 7 for the statement kind to parse. Any other
			    	        // prediction reaches the default case and ends the body. A
			    	        // NoViableAltException is rethrown into this rule's handler.
			    	        alt33 = dfa517.Predict(input);
			    	    }
			    	    catch (NoViableAltException)
			    	    {
			    	    	throw;
			    	    }

			    	    } finally { DebugExitDecision(33); }
			    	    switch (alt33) 
			    		{
			    			case 1:
			    			    DebugEnterAlt(1);
			    			    // TransactSQL.g:0:0: sql_statement
			    			    {
			    			    	DebugLocation(6340, 4);
			    			    	PushFollow(Follow._sql_statement_in_procedure_body12647);
			    			    	sql_statement();
			    			    	PopFollow();
			    			    	if (state.failed) return ;

			    			    }
			    			    break;
			    			case 2:
			    			    DebugEnterAlt(2);
			    			    // TransactSQL.g:6342:3: statements
			    			    {
			    			    	DebugLocation(6342, 3);
			    			    	PushFollow(Follow._statements_in_procedure_body12658);
			    			    	statements();
			    			    	PopFollow();
			    			    	if (state.failed) return ;

			    			    }
			    			    break;
			    			case 3:
			    			    DebugEnterAlt(3);
			    			    // TransactSQL.g:6345:3: drop_statements
			    			    {
			    			    	DebugLocation(6345, 3);
			    			    	PushFollow(Follow._drop_statements_in_procedure_body12670);
			    			    	drop_statements();
			    			    	PopFollow();
			    			    	if (state.failed) return ;

			    			    }
			    			    break;
			    			case 4:
			    			    DebugEnterAlt(4);
			    			    // TransactSQL.g:6348:3: alter_statement
			    			    {
			    			    	DebugLocation(6348, 3);
			    			    	PushFollow(Follow._alter_statement_in_procedure_body12682);
			    			    	alter_statement();
			    			    	PopFollow();
			    			    	if (state.failed) return ;

			    			    }
			    			    break;
			    			case 5:
			    			    DebugEnterAlt(5);
			    			    // TransactSQL.g:6351:3: create_table_statement
			    			    {
			    			    	DebugLocation(6351, 3);
			    			    	PushFollow(Follow._create_table_statement_in_procedure_body12695);
			    			    	create_table_statement();
			    			    	PopFollow();
			    			    	if (state.failed) return ;

			    			    }
			    			    break;
			    			case 6:
			    			    DebugEnterAlt(6);
			    			    // TransactSQL.g:6357:4: create_index_statement
			    			    {
			    			    	DebugLocation(6357, 4);
			    			    	PushFollow(Follow._create_index_statement_in_procedure_body12723);
			    			    	create_index_statement();
			    			    	PopFollow();
			    			    	if (state.failed) return ;

			    			    }
			    			    break;
			    			case 7:
			    			    DebugEnterAlt(7);
			    			    // TransactSQL.g:6360:3: create_role_statement
			    			    {
			    			    	DebugLocation(6360, 3);
			    			    	PushFollow(Follow._create_role_statement_in_procedure_body12731);
			    			    	create_role_statement();
			    			    	PopFollow();
			    			    	if (state.failed) return ;

			    			    }
			    			    break;

			    			default:
			    			    // Leaving the loop is the only normal way out. Each statement kind
			    			    // itself returns early from the whole rule if it fails during
			    			    // speculation.
			    			    goto loop33;
			    	    }
			    	}

			    	loop33:
			    		;

			    	} finally { DebugExitSubRule(33); }


			    }

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				DebugExitRule("procedure_body", 101);
				LeaveRule("procedure_body", MINUS);
			}
			
			return ;
		}
		// $ANTLR end "procedure_body"

		/// $ANTLR start "consume_until_end"
		[GrammarRule("consume_until_end")]
		private void consume_until_end()
		{
			// Consumes one or more consecutive tokens, whatever they are, as long as each token
			// type lies in 4..ELSE or ESCAPE..T__294. The first token outside those ranges ends
			// the run and stays unconsumed.
			EnterRule("consume_until_end", MLComment);
			try { DebugEnterRule("consume_until_end", 104);

			    
			    DebugEnterAlt(1);
			    {
			    	DebugLocation(6420, 9);
			    	// cnt34 counts consumed tokens and is used only to require at least one.
			    	int cnt34 = 0;
			    	try { DebugEnterSubRule(34);
			    	while (true)
			    	{
			    	    int alt34 = 2;
			    	    try { DebugEnterDecision(34, false);
			    	    int LA34_0 = input.LA(1);

			    	    // Type 4 is the first type ANTLR 3 assigns to user tokens, and end of
			    	    // input has type -1. The scan therefore stops at end of input as well as
			    	    // at any type strictly between ELSE and ESCAPE or above T__294. These
			    	    // bounds depend on the numeric order of the token constants.
			    	    if (((LA34_0 >= 4 && LA34_0 <= ELSE) || (LA34_0 >= ESCAPE && LA34_0 <= T__294)))
			    	    {
			    	        alt34 = 1;
			    	    }


			    	    } finally { DebugExitDecision(34); }

			    		switch (alt34) 
			    		{
			    			case 1:
			    			    DebugEnterAlt(1);
			    			    {
			    			    	DebugLocation(6420, 9);
			    			    	if ((input.LA(1) >= 4 && input.LA(1) <= ELSE) || (input.LA(1) >= ESCAPE && input.LA(1) <= T__294))
			    			    	{
			    			    	    // Consuming a token clears errorRecovery, so errors after
			    			    	    // this point are reported again instead of being
			    			    	    // suppressed as part of an earlier recovery.
			    			    	    input.Consume();
			    			    	    state.errorRecovery = false;state.failed = false;
			    			    	}
			    			    	else
			    			    	{
			    			    	    if (state.backtracking > 0) {state.failed = true; return ;}
			    			    	    MismatchedSetException mse = new MismatchedSetException(null,input);
			    			    	    DebugRecognitionException(mse);
			    			    	    throw mse;
			    			    	}


			    			    }
			    			    break;

			    			default:
			    			    // An empty run is an error. With nothing consumed, speculation
			    			    // just fails, and a real parse throws EarlyExitException, which
			    			    // this rule's handler reports and recovers from. Input that starts
			    			    // with a stopping token raises this at once.
			    			    if (cnt34 >= 1) goto loop34;
			    			    if (state.backtracking > 0) {state.failed = true; return ;}
			    		            EarlyExitException eee = new EarlyExitException(518, input);
			    		            DebugRecognitionException(eee);
			    		            throw eee;
			    	    }
			    	    cnt34++;
			    	}
			    	loop34:
			    		;

			    	} finally { DebugExitSubRule(34); }


			    }

			}
			catch (RecognitionException re)
			{
				// Recovery keeps the surrounding parse going even when the run could not start.
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				DebugExitRule("consume_until_end", 104);
				LeaveRule("consume_until_end", MLComment);
			}
			
			return ;
		}
		// $ANTLR end "consume_until_end"
    }
}
