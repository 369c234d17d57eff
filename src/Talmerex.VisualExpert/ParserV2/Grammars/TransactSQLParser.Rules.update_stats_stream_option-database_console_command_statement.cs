/*
 * Parses a slice of Transact-SQL: UPDATE STATISTICS stream and WITH options, a table or
 * indexed-view name, statements prefixed by WITH XMLNAMESPACES, and four DBCC commands with
 * optional WITH options and a trailing semicolon. Each rule method reads lookahead through
 * input.LA and input.LT, picks an alternative, then matches tokens or calls sub-rules between
 * PushFollow and PopFollow, so error recovery knows which tokens may come next. All rules share
 * the parser's state object. While state.backtracking is above zero, a mismatch sets state.failed
 * and returns instead of throwing, and every caller checks state.failed after each call. Outside
 * speculation, a RecognitionException is reported and recovered inside the rule that raised it,
 * and it does not reach the caller. Only the XML-namespace rule has actions: it collects
 * common-table-expression details and passes statements to GenerateLinksFromStatement, and it does
 * this only when not speculating.
 */
#pragma warning disable 168, 219
#pragma warning disable 162


	using System;using System.Collections.Generic;using Antlr.Runtime;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using Antlr.Runtime;

public partial class  TransactSQLParser : BaseParser 
{
    // $ANTLR start "update_stats_stream_option"
    // E:\\VisualExpertRobot\\Grammars\\TransactSQL_fragment.g:627:1: update_stats_stream_option : ( stats_stream_key ASSIGNEQUAL HexLiteral | rowcount_key ASSIGNEQUAL Integer | pagecount_key ASSIGNEQUAL Integer );
    [GrammarRule("update_stats_stream_option")]
    private void update_stats_stream_option()
    {


    		// EnterRule and TraceIn sit outside the try blocks. The finally block that calls
    		// TraceOut and LeaveRule still runs on every exit from the decision and matching code,
    		// including the early returns taken when state.failed is set.
    		EnterRule("update_stats_stream_option", 14);
    		TraceIn("update_stats_stream_option", 14);
    	try { DebugEnterRule(GrammarFileName, "update_stats_stream_option");
    	DebugLocation(627, 1);
    	try
    	{
    	// E:\\VisualExpertRobot\\Grammars\\TransactSQL_fragment.g:638:2: ( stats_stream_key ASSIGNEQUAL HexLiteral | rowcount_key ASSIGNEQUAL Integer | pagecount_key ASSIGNEQUAL Integer )
    	int alt110 = 3;
    	try { DebugEnterDecision(110, false);
    	    // None of the three option keywords has its own token type. Each arrives as
    	    // NonQuotedIdentifier and is told apart only by its text. Every predicate below reads
    	    // that text through LT(1), even while it is testing the second or third lookahead
    	    // token.
    	    int LA110_0 = input.LA(1);

    	    if ( (LA110_0 == NonQuotedIdentifier) && (( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "STATS_STREAM" ) ) || ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "PAGECOUNT" ) ) || ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ROWCOUNT" ) )) )
    	    {
    	        // The second token must be ASSIGNEQUAL. The keyword-text test is repeated so that
    	        // an ordinary identifier followed by = still fails here.
    	        int LA110_1 = input.LA(2);

    	        if ( (LA110_1 == ASSIGNEQUAL) && (( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "STATS_STREAM" ) ) || ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "PAGECOUNT" ) ) || ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ROWCOUNT" ) )) )
    	        {
    	            // The third token's type must agree with the keyword. For example,
    	            // STATS_STREAM = 0x01 reaches alt 1 through HexLiteral, and ROWCOUNT = 500
    	            // reaches the Integer branch.
    	            int LA110_4 = input.LA(3);

    	            if ( (LA110_4 == HexLiteral) && (( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "STATS_STREAM" ) )) )
    	            {
    	                alt110 = 1;
    	            }
    	            else if ( (LA110_4 == Integer) && (( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "PAGECOUNT" ) ) || ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ROWCOUNT" ) )) )
    	            {
    	                int LA110_5 = input.LA(4);

    	                // The value is already known to be an Integer, so only the keyword text
    	                // decides between ROWCOUNT (alt 2) and PAGECOUNT (alt 3).
    	                if (( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ROWCOUNT" ) ))
    	                {
    	                    alt110 = 2;
    	                }
    	                else if ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "PAGECOUNT" ) ) )
    	                {
    	                    alt110 = 3;
    	                }
    	                else 
    	                {
    	                    // While speculating, a dead end only sets state.failed and returns, so
    	                    // the enclosing predicate can report that this alternative does not
    	                    // match.
    	                    if (state.backtracking > 0) {state.failed = true; return;}
    	                    NoViableAltException nvae_d110s5 =
    	                        new NoViableAltException("", 60, 4, input);

    	                    DebugRecognitionException(nvae_d110s5);
    	                    throw nvae_d110s5;
    	                }
    	            }
    	            else 
    	            {
    	                // Reached when the keyword and = match but the value token has the wrong
    	                // type for that keyword, or is neither a HexLiteral nor an Integer.
    	                if (state.backtracking > 0) {state.failed = true; return;}
    	                NoViableAltException nvae_d110s2 =
    	                    new NoViableAltException("", 60, 2, input);

    	                DebugRecognitionException(nvae_d110s2);
    	                throw nvae_d110s2;
    	            }
    	        }
    	        else 
    	        {
    	            // Reached when a recognised keyword is not directly followed by =.
    	            if (state.backtracking > 0) {state.failed = true; return;}
    	            NoViableAltException nvae_d110s1 =
    	                new NoViableAltException("", 60, 1, input);

    	            DebugRecognitionException(nvae_d110s1);
    	            throw nvae_d110s1;
    	        }
    	    }
    	    else
    	    {
    	        // Reached when the first token is not an identifier whose text is STATS_STREAM,
    	        // PAGECOUNT or ROWCOUNT.
    	        if (state.backtracking > 0) {state.failed = true; return;}
    	        NoViableAltException nvae_d110s0 =
    	            new NoViableAltException("", 60, 0, input);

    	        DebugRecognitionException(nvae_d110s0);
    	        // The throw is caught by this method's own catch block, which reports the error
    	        // and recovers, so the exception does not propagate to the caller.
    	        throw nvae_d110s0;
    	    }

    	} finally { DebugExitDecision(110); }
    	// Each alternative re-parses the keyword through its own key rule before matching = and
    	// the value. The decision above only looked ahead and consumed nothing.
    	switch (alt110) 
    	{
    	case 1 :
    	    DebugEnterAlt(1);
    	    // E:\\VisualExpertRobot\\Grammars\\TransactSQL_fragment.g:639:3: stats_stream_key ASSIGNEQUAL HexLiteral
    	    {
    	    	DebugLocation(639, 3);
    	    	// PushFollow records which tokens may follow stats_stream_key, so that recovery
    	    	// inside that sub-rule can resynchronise. PopFollow removes the entry once the
    	    	// call returns.
    	    	PushFollow(Follow._stats_stream_key_in_update_stats_stream_option1380);
    	    	stats_stream_key();
    	    	PopFollow();
    	    	// If the sub-rule failed during speculation, this rule stops at once and leaves
    	    	// state.failed set for its own caller.
    	    	if (state.failed) return ;
    	    	DebugLocation(639, 22);
    	    	Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_update_stats_stream_option1382); if (state.failed) return ;
    	    	DebugLocation(639, 32);
    	    	Match(input,HexLiteral,Follow._HexLiteral_in_update_stats_stream_option1384); if (state.failed) return ;

    	    }
    	    break;
    	case 2 :
    	    DebugEnterAlt(2);
    	    // E:\\VisualExpertRobot\\Grammars\\TransactSQL_fragment.g:641:3: rowcount_key ASSIGNEQUAL Integer
    	    {
    	    	DebugLocation(641, 3);
    	    	PushFollow(Follow._rowcount_key_in_update_stats_stream_option1389);
    	    	rowcount_key();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	DebugLocation(641, 16);
    	    	Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_update_stats_stream_option1391); if (state.failed) return ;
    	    	DebugLocation(641, 26);
    	    	Match(input,Integer,Follow._Integer_in_update_stats_stream_option1393); if (state.failed) return ;

    	    }
    	    break;
    	case 3 :
    	    DebugEnterAlt(3);
    	    // E:\\VisualExpertRobot\\Grammars\\TransactSQL_fragment.g:645:3: pagecount_key ASSIGNEQUAL Integer
    	    {
    	    	DebugLocation(645, 3);
    	    	PushFollow(Follow._pagecount_key_in_update_stats_stream_option1398);
    	    	pagecount_key();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	DebugLocation(645, 17);
    	    	Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_update_stats_stream_option1400); if (state.failed) return ;
    	    	DebugLocation(645, 27);
    	    	Match(input,Integer,Follow._Integer_in_update_stats_stream_option1402); if (state.failed) return ;

    	    }
    	    break;

    	}
    	}
    	catch (RecognitionException re)
    	{
    		// ReportError records the problem and Recover skips input to a resynchronisation
    		// point. Parsing then continues after this rule instead of aborting the statement.
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally
    	{
    		TraceOut("update_stats_stream_option", 14);
    		LeaveRule("update_stats_stream_option", 14);
    	}
    	DebugLocation(646, 1);
            } finally { DebugExitRule(GrammarFileName, "update_stats_stream_option"); }
    	
        }


    // $ANTLR start "update_stat_with_option"
    // E:\\VisualExpertRobot\\Grammars\\TransactSQL_fragment.g:656:1: update_stat_with_option : ( ( COMMA )? ( ALL | COLUMNS | INDEX | NORECOMPUTE | INCREMENTAL ASSIGNEQUAL ( ON | OFF ) ) );
    [GrammarRule("update_stat_with_option")]
    private void update_stat_with_option()
    {


    		EnterRule("update_stat_with_option", 15);
    		TraceIn("update_stat_with_option", 15);
    	try { DebugEnterRule(GrammarFileName, "update_stat_with_option");
    	DebugLocation(656, 1);
    	try
    	{
    	// E:\\VisualExpertRobot\\Grammars\\TransactSQL_fragment.g:657:2: ( ( COMMA )? ( ALL | COLUMNS | INDEX | NORECOMPUTE | INCREMENTAL ASSIGNEQUAL ( ON | OFF ) ) )
    	DebugEnterAlt(1);
    	// E:\\VisualExpertRobot\\Grammars\\TransactSQL_fragment.g:659:3: ( COMMA )? ( ALL | COLUMNS | INDEX | NORECOMPUTE | INCREMENTAL ASSIGNEQUAL ( ON | OFF ) )
    	{
    		DebugLocation(659, 3);
    		// E:\\VisualExpertRobot\\Grammars\\TransactSQL_fragment.g:659:3: ( COMMA )?
    		int alt111 = 2;
    		try { DebugEnterSubRule(111);
    		try { DebugEnterDecision(111, false);
    		// At most one leading COMMA is accepted per call. For example, ALL , NORECOMPUTE is
    		// parsed as two calls, and the second call consumes the comma.
    		int LA111_1 = input.LA(1);

    		if ( (LA111_1 == COMMA) )
    		{
    		    alt111 = 1;
    		}
    		} finally { DebugExitDecision(111); }
    		switch (alt111) 
    		{
    		    case 1 :
    		        DebugEnterAlt(1);
    		        // E:\\VisualExpertRobot\\Grammars\\TransactSQL_fragment.g:659:3: COMMA
    		        {
    		        	DebugLocation(659, 3);
    		        	Match(input,COMMA,Follow._COMMA_in_update_stat_with_option1414); if (state.failed) return ;

    		        }
    		        break;

    		}
    		} finally { DebugExitSubRule(111); }

    		DebugLocation(660, 3);
    		// E:\\VisualExpertRobot\\Grammars\\TransactSQL_fragment.g:660:3: ( ALL | COLUMNS | INDEX | NORECOMPUTE | INCREMENTAL ASSIGNEQUAL ( ON | OFF ) )
    		int alt112 = 5;
    		try { DebugEnterSubRule(112);
    		try { DebugEnterDecision(112, false);
    		// Unlike the stream options, each of these keywords has its own token type, so a
    		// single-token switch chooses the alternative.
    		switch (input.LA(1) )
    		{
    		case ALL:
    			{
    		    alt112 = 1;
    		    }
    		    break;
    		case COLUMNS:
    			{
    		    alt112 = 2;
    		    }
    		    break;
    		case INDEX:
    			{
    		    alt112 = 3;
    		    }
    		    break;
    		case NORECOMPUTE:
    			{
    		    alt112 = 4;
    		    }
    		    break;
    		case INCREMENTAL:
    			{
    		    alt112 = 5;
    		    }
    		    break;
    		// Any other token is an error. A leading comma that was matched above stays consumed.
    		default:
    		    {
    		        if (state.backtracking > 0) {state.failed = true; return;}
    		        NoViableAltException nvae_d112s0 =
    		            new NoViableAltException("", 62, 0, input);

    		        DebugRecognitionException(nvae_d112s0);
    		        throw nvae_d112s0;
    		    }
    		}

    		} finally { DebugExitDecision(112); }
    		switch (alt112) 
    		{
    		case 1 :
    		    DebugEnterAlt(1);
    		    // E:\\VisualExpertRobot\\Grammars\\TransactSQL_fragment.g:661:4: ALL
    		    {
    		    	DebugLocation(661, 4);
    		    	Match(input,ALL,Follow._ALL_in_update_stat_with_option1419); if (state.failed) return ;

    		    }
    		    break;
    		case 2 :
    		    DebugEnterAlt(2);
    		    // E:\\VisualExpertRobot\\Grammars\\TransactSQL_fragment.g:661:8: COLUMNS
    		    {
    		    	DebugLocation(661, 8);
    		    	Match(input,COLUMNS,Follow._COLUMNS_in_update_stat_with_option1423); if (state.failed) return ;

    		    }
    		    break;
    		case 3 :
    		    DebugEnterAlt(3);
    		    // E:\\VisualExpertRobot\\Grammars\\TransactSQL_fragment.g:661:16: INDEX
    		    {
    		    	DebugLocation(661, 16);
    		    	Match(input,INDEX,Follow._INDEX_in_update_stat_with_option1427); if (state.failed) return ;

    		    }
    		    break;
    		case 4 :
    		    DebugEnterAlt(4);
    		    // E:\\VisualExpertRobot\\Grammars\\TransactSQL_fragment.g:661:22: NORECOMPUTE
    		    {
    		    	DebugLocation(661, 22);
    		    	Match(input,NORECOMPUTE,Follow._NORECOMPUTE_in_update_stat_with_option1431); if (state.failed) return ;

    		    }
    		    break;
    		case 5 :
    		    DebugEnterAlt(5);
    		    // E:\\VisualExpertRobot\\Grammars\\TransactSQL_fragment.g:661:35: INCREMENTAL ASSIGNEQUAL ( ON | OFF )
    		    {
    		    	DebugLocation(661, 35);
    		    	// INCREMENTAL is the only option that takes a value. It must be written as
    		    	// INCREMENTAL = ON or INCREMENTAL = OFF.
    		    	Match(input,INCREMENTAL,Follow._INCREMENTAL_in_update_stat_with_option1434); if (state.failed) return ;
    		    	DebugLocation(661, 47);
    		    	Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_update_stat_with_option1436); if (state.failed) return ;
    		    	DebugLocation(661, 57);
    		    	// This is a set match: any token type from OFF through ON is accepted, which
    		    	// is how the rule's (ON | OFF) choice is tested with a single range check.
    		    	if ( (input.LA(1) >= OFF && input.LA(1) <= ON) ) 
    		    	{
    		    	    // After consuming the token, errorRecovery and failed are cleared, as a
    		    	    // successful single-token match does, so a prior recovery does not keep
    		    	    // suppressing error reports.
    		    	    input.Consume();
    		    	    state.errorRecovery = false;state.failed = false;
    		    	}
    		    	else 
    		    	{
    		    	    if (state.backtracking > 0) {state.failed = true; return ;}
    		    	    // The exception carries no expected-token set, only the input position.
    		    	    // The catch block below reports and recovers from it.
    		    	    MismatchedSetException mse = new MismatchedSetException(null,input);
    		    	    DebugRecognitionException(mse);
    		    	    throw mse;
    		    	}


    		    }
    		    break;

    		}
    		} finally { DebugExitSubRule(112); }


    	}

    	}
    	catch (RecognitionException re)
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally
    	{
    		TraceOut("update_stat_with_option", 15);
    		LeaveRule("update_stat_with_option", 15);
    	}
    	DebugLocation(662, 1);
            } finally { DebugExitRule(GrammarFileName, "update_stat_with_option"); }
    	
        }


    // $ANTLR start "table_or_indexed_view_name"
    // E:\\VisualExpertRobot\\Grammars\\TransactSQL_fragment.g:1642:1: table_or_indexed_view_name returns [ParserRuleReturnScope<IToken> retval] : dbObject ;
    [GrammarRule("table_or_indexed_view_name")]
    private Antlr.Runtime.ParserRuleReturnScope<IToken> table_or_indexed_view_name()
    {
    		EnterRule("table_or_indexed_view_name", 16);
    		TraceIn("table_or_indexed_view_name", 16);
    	// Start is captured before dbObject runs. Start and Stop together give the caller the
    	// token span of the name.
    	Antlr.Runtime.ParserRuleReturnScope<IToken> retval = new Antlr.Runtime.ParserRuleReturnScope<IToken>();
    	retval.Start = input.LT(1);

    	try { DebugEnterRule(GrammarFileName, "table_or_indexed_view_name");
    	DebugLocation(1642, 1);
    	try
    	{
    	// E:\\VisualExpertRobot\\Grammars\\TransactSQL_fragment.g:1645:2: ( dbObject )
    	DebugEnterAlt(1);
    	// E:\\VisualExpertRobot\\Grammars\\TransactSQL_fragment.g:1645:4: dbObject
    	{
    		DebugLocation(1645, 4);
    		PushFollow(Follow._dbObject_in_table_or_indexed_view_name1455);
    		dbObject();
    		PopFollow();
    		// On a speculative failure the value is returned with Stop still unset.
    		if (state.failed) return retval;

    		// LT(-1) is the last token consumed, so Stop marks the end of the name that dbObject
    		// read.
    		retval.Stop = input.LT(-1);

    	}

    	}
    	catch (RecognitionException re)
    	{
    		// When recovery happens here, the assignment to Stop has been skipped, so the caller
    		// receives only Start.
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally
    	{
    		TraceOut("table_or_indexed_view_name", 16);
    		LeaveRule("table_or_indexed_view_name", 16);
    	}
    	DebugLocation(1646, 1);
    	} finally { DebugExitRule(GrammarFileName, "table_or_indexed_view_name"); }
    	
    	    return retval;
    	}


    // $ANTLR start "with_xmlnamespaces_statements"
    // E:\\VisualExpertRobot\\Grammars\\TransactSQL_fragment.g:1749:1: with_xmlnamespaces_statements : ( SEMICOLON )? with_key xmlnamespaces_key LPAREN xml_namespace_declaration_item ( COMMA xml_namespace_declaration_item )* RPAREN (a= select_statement | ( COMMA b= common_table_expression )* ) ;
    [GrammarRule("with_xmlnamespaces_statements")]
    private void with_xmlnamespaces_statements()
    {

    		EnterRule("with_xmlnamespaces_statements", 17);
    		TraceIn("with_xmlnamespaces_statements", 17);
    	// a and b hold the results of select_statement and common_table_expression. They keep
    	// their default values when the branch that fills them is not taken.
    	TransactSQLParser.select_statement_return a = default(TransactSQLParser.select_statement_return);
    	TransactSQLParser.common_table_expression_return b = default(TransactSQLParser.common_table_expression_return);

    	 // This list is created fresh on every call and collects the details of each
    	 // comma-separated common table expression after the namespace list.
    	 List<Talmerex.VisualExpert.ParserManagerV2.VETSqlExpressionDetails> commonTableExpressionDetails = new List<Talmerex.VisualExpert.ParserManagerV2.VETSqlExpressionDetails>(); 
    	try { DebugEnterRule(GrammarFileName, "with_xmlnamespaces_statements");
    	DebugLocation(1749, 1);
    	try
    	{
    	// E:\\VisualExpertRobot\\Grammars\\TransactSQL_fragment.g:1750:1: ( ( SEMICOLON )? with_key xmlnamespaces_key LPAREN xml_namespace_declaration_item ( COMMA xml_namespace_declaration_item )* RPAREN (a= select_statement | ( COMMA b= common_table_expression )* ) )
    	DebugEnterAlt(1);
    	// E:\\VisualExpertRobot\\Grammars\\TransactSQL_fragment.g:1750:4: ( SEMICOLON )? with_key xmlnamespaces_key LPAREN xml_namespace_declaration_item ( COMMA xml_namespace_declaration_item )* RPAREN (a= select_statement | ( COMMA b= common_table_expression )* )
    	{
    		DebugLocation(1750, 4);
    		// E:\\VisualExpertRobot\\Grammars\\TransactSQL_fragment.g:1750:4: ( SEMICOLON )?
    		int alt125 = 2;
    		try { DebugEnterSubRule(125);
    		try { DebugEnterDecision(125, false);
    		int LA125_1 = input.LA(1);

    		// One leading SEMICOLON is optional and is consumed before WITH.
    		if ( (LA125_1 == SEMICOLON) )
    		{
    		    alt125 = 1;
    		}
    		} finally { DebugExitDecision(125); }
    		switch (alt125) 
    		{
    		    case 1 :
    		        DebugEnterAlt(1);
    		        // E:\\VisualExpertRobot\\Grammars\\TransactSQL_fragment.g:1750:4: SEMICOLON
    		        {
    		        	DebugLocation(1750, 4);
    		        	Match(input,SEMICOLON,Follow._SEMICOLON_in_with_xmlnamespaces_statements1472); if (state.failed) return ;

    		        }
    		        break;

    		}
    		} finally { DebugExitSubRule(125); }

    		DebugLocation(1751, 4);
    		// WITH and XMLNAMESPACES are matched through key rules, followed by the opening
    		// parenthesis of the declaration list.
    		PushFollow(Follow._with_key_in_with_xmlnamespaces_statements1476);
    		with_key();
    		PopFollow();
    		if (state.failed) return ;
    		DebugLocation(1752, 4);
    		PushFollow(Follow._xmlnamespaces_key_in_with_xmlnamespaces_statements1478);
    		xmlnamespaces_key();
    		PopFollow();
    		if (state.failed) return ;
    		DebugLocation(1753, 4);
    		Match(input,LPAREN,Follow._LPAREN_in_with_xmlnamespaces_statements1480); if (state.failed) return ;
    		DebugLocation(1754, 4);
    		PushFollow(Follow._xml_namespace_declaration_item_in_with_xmlnamespaces_statements1482);
    		// At least one namespace declaration is required before the loop.
    		xml_namespace_declaration_item();
    		PopFollow();
    		if (state.failed) return ;
    		DebugLocation(1755, 4);
    		// E:\\VisualExpertRobot\\Grammars\\TransactSQL_fragment.g:1755:4: ( COMMA xml_namespace_declaration_item )*
    		try { DebugEnterSubRule(126);
    		while (true)
    		{
    			int alt126 = 2;
    			try { DebugEnterDecision(126, false);
    			int LA126_1 = input.LA(1);

    			// The loop continues only while the next token is COMMA. The first other token
    			// ends it, and RPAREN must then follow.
    			if ( (LA126_1 == COMMA) )
    			{
    			    alt126 = 1;
    			}


    			} finally { DebugExitDecision(126); }
    			if ( alt126 != 1 )
    			    break;

    			DebugEnterAlt(1);
    			// E:\\VisualExpertRobot\\Grammars\\TransactSQL_fragment.g:1755:5: COMMA xml_namespace_declaration_item
    			{
    			    DebugLocation(1755, 5);
    			    Match(input,COMMA,Follow._COMMA_in_with_xmlnamespaces_statements1485); if (state.failed) return ;
    			    DebugLocation(1756, 5);
    			    PushFollow(Follow._xml_namespace_declaration_item_in_with_xmlnamespaces_statements1487);
    			    xml_namespace_declaration_item();
    			    PopFollow();
    			    if (state.failed) return ;

    			}
    		}

    		} finally { DebugExitSubRule(126); }

    		DebugLocation(1757, 4);
    		Match(input,RPAREN,Follow._RPAREN_in_with_xmlnamespaces_statements1491); if (state.failed) return ;
    		DebugLocation(1758, 3);
    		// E:\\VisualExpertRobot\\Grammars\\TransactSQL_fragment.g:1758:4: (a= select_statement | ( COMMA b= common_table_expression )* )
    		int alt128 = 2;
    		try { DebugEnterSubRule(128);
    		try { DebugEnterDecision(128, false);
    		// After the closing parenthesis, the rule either parses one query or takes zero or
    		// more comma-prefixed common table expressions.
    		switch (input.LA(1) )
    		{
    		case SELECT:
    			{
    			int LA128_1 = input.LA(2);

    			// SELECT alone does not choose alt 1. The syntactic predicate must speculatively
    			// parse a full select_statement. If it fails, alt 2 is taken, the CTE loop sees no
    			// COMMA, and SELECT is left for the caller.
    			if ( (EvaluatePredicate(synpred52_TransactSQL_fragment)) )
    			{
    			    alt128 = 1;
    			}
    			else
    			{
    			    alt128 = 2;
    			}
    			}
    			break;
    		case LPAREN:
    			{
    			int LA128_2 = input.LA(2);

    			// A leading parenthesis is handled the same way: alt 1 is taken only if a
    			// select_statement can be parsed from it.
    			if ( (EvaluatePredicate(synpred52_TransactSQL_fragment)) )
    			{
    			    alt128 = 1;
    			}
    			else
    			{
    			    alt128 = 2;
    			}
    			}
    			break;
    		// These tokens can follow the statement. For them alt 2 is chosen and its loop may run
    		// zero times, so WITH XMLNAMESPACES (...) with nothing after it is still accepted.
    		case -1:
    		case 6:
    		case AUTO:
    		case BASE64:
    		case BINARY:
    		case BULK:
    		case COLUMNS:
    		case COMMA:
    		case COMMIT:
    		case CONCAT:
    		case CONVERSATION:
    		case CREATE:
    		case 46:
    		case DBCC:
    		case 56:
    		case 58:
    		case 65:
    		case ELEMENTS:
    		case 69:
    		case END:
    		case EXEC:
    		case EXECUTE:
    		case EXPAND:
    		case EXPLICIT:
    		case FAST:
    		case 81:
    		case FETCH:
    		case 84:
    		case FORCE:
    		case GO:
    		case GOTO:
    		case HASH:
    		case IDENTITY:
    		case 136:
    		case IF:
    		case INSERT:
    		case 146:
    		case KEEP:
    		case KEEPFIXED:
    		case LOOP:
    		case MATCHED:
    		case 165:
    		case MERGE:
    		case 172:
    		case 174:
    		case NonQuotedIdentifier:
    		case 188:
    		case 194:
    		case 196:
    		case 202:
    		case 206:
    		case RAISERROR:
    		case RAW:
    		case READPAST:
    		case 214:
    		case 215:
    		case 216:
    		case 217:
    		case 218:
    		case REPEATABLEREAD:
    		case RETURN:
    		case ROBUST:
    		case 226:
    		case 227:
    		case 228:
    		case ROWLOCK:
    		case SAVE:
    		case SEMICOLON:
    		case SERIALIZABLE:
    		case 239:
    		case 244:
    		case TABLOCK:
    		case 252:
    		case TARGET:
    		case 255:
    		case 262:
    		case UPDATE:
    		case 269:
    		case 270:
    		case 271:
    		case USER:
    		case VIEW:
    		case VIEWS:
    		case WHILE:
    		case WITH:
    		case WRITETEXT:
    		case XLOCK:
    		case 290:
    		case XMLDATA:
    			{
    		    alt128 = 2;
    		    }
    		    break;
    		default:
    		    {
    		        // Any token outside that list that is not a SELECT or LPAREN makes the rule
    		        // fail here.
    		        if (state.backtracking > 0) {state.failed = true; return ;}
    		        NoViableAltException nvae_d128s0 =
    		            new NoViableAltException("", 66, 0, input);

    		        DebugRecognitionException(nvae_d128s0);
    		        throw nvae_d128s0;
    		    }
    		}

    		} finally { DebugExitDecision(128); }
    		switch (alt128) 
    		{
    		case 1 :
    		    DebugEnterAlt(1);
    		    // E:\\VisualExpertRobot\\Grammars\\TransactSQL_fragment.g:1758:6: a= select_statement
    		    {
    		    	DebugLocation(1758, 7);
    		    	PushFollow(Follow._select_statement_in_with_xmlnamespaces_statements1502);
    		    	a = select_statement();
    		    	PopFollow();
    		    	if (state.failed) return ;
    		    	// Actions run only when not speculating, so predicate evaluations never
    		    	// generate links or add details twice.
    		    	if ( (state.backtracking == 0) ) 
    		    	{
    		    	   // Links are generated from the statement that select_statement built in its
    		    	   // subQueryOutput.
    		    	   GenerateLinksFromStatement(a.subQueryOutput.Statement); 
    		    	}

    		    }
    		    break;
    		case 2 :
    		    DebugEnterAlt(2);
    		    // E:\\VisualExpertRobot\\Grammars\\TransactSQL_fragment.g:1760:5: ( COMMA b= common_table_expression )*
    		    {
    		    	DebugLocation(1760, 5);
    		    	try { DebugEnterSubRule(127);
    		    	while (true)
    		    	{
    		    		int alt127 = 2;
    		    		try { DebugEnterDecision(127, false);
    		    		int LA127_1 = input.LA(1);

    		    		// A comma starts another iteration only if synpred53 confirms that a
    		    		// common_table_expression follows it. Otherwise the comma is left
    		    		// unconsumed for the caller.
    		    		if ( (LA127_1 == COMMA) && (EvaluatePredicate(synpred53_TransactSQL_fragment)) )
    		    		{
    		    		    alt127 = 1;
    		    		}


    		    		} finally { DebugExitDecision(127); }
    		    		if ( alt127 != 1 )
    		    		    break;

    		    		DebugEnterAlt(1);
    		    		// E:\\VisualExpertRobot\\Grammars\\TransactSQL_fragment.g:1760:6: COMMA b= common_table_expression
    		    		{
    		    		    DebugLocation(1760, 6);
    		    		    Match(input,COMMA,Follow._COMMA_in_with_xmlnamespaces_statements1516); if (state.failed) return ;
    		    		    DebugLocation(1760, 14);
    		    		    PushFollow(Follow._common_table_expression_in_with_xmlnamespaces_statements1521);
    		    		    b = common_table_expression();
    		    		    PopFollow();
    		    		    if (state.failed) return ;
    		    		    if ( (state.backtracking == 0) ) 
    		    		    {
    		    		       // The details of each parsed common table expression are appended
    		    		       // in source order.
    		    		       commonTableExpressionDetails.Add(b.expDetails); 
    		    		    }

    		    		}
    		    	}

    		    	} finally { DebugExitSubRule(127); }


    		    }
    		    break;

    		}
    		} finally { DebugExitSubRule(128); }

    		// This step runs after either branch. A new TSqlStatementReturnValue receives the
    		// collected details through AddExpressionDetails and is then passed to
    		// GenerateLinksFromStatement. After the select branch the list is empty.
    		if ( (state.backtracking == 0) )
    		{
    		   
    				TSqlStatementReturnValue vReturnValue = new TSqlStatementReturnValue();
    				AddExpressionDetails(vReturnValue, commonTableExpressionDetails);
    				GenerateLinksFromStatement(vReturnValue.Statement);
    			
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
    		TraceOut("with_xmlnamespaces_statements", 17);
    		LeaveRule("with_xmlnamespaces_statements", 17);
    	}
    	DebugLocation(1776, 1);
    	} finally { DebugExitRule(GrammarFileName, "with_xmlnamespaces_statements"); }
    	
        }


    // $ANTLR start "xml_namespace_declaration_item"
    // E:\\VisualExpertRobot\\Grammars\\TransactSQL_fragment.g:1778:1: xml_namespace_declaration_item : ( xml_namespace_uri as_key identifier | DEFAULT xml_namespace_uri );
    [GrammarRule("xml_namespace_declaration_item")]
    private void xml_namespace_declaration_item()
    {
    		EnterRule("xml_namespace_declaration_item", 18);
    		TraceIn("xml_namespace_declaration_item", 18);
    	try { DebugEnterRule(GrammarFileName, "xml_namespace_declaration_item");
    	DebugLocation(1778, 1);
    	try
    	{
    	// E:\\VisualExpertRobot\\Grammars\\TransactSQL_fragment.g:1780:2: ( xml_namespace_uri as_key identifier | DEFAULT xml_namespace_uri )
    	int alt129 = 2;
    	try { DebugEnterDecision(129, false);
    	// The first token decides the form of the declaration. A string literal starts the 'uri'
    	// AS prefix form, and DEFAULT starts the DEFAULT 'uri' form.
    	int LA129_1 = input.LA(1);

    	if ( (LA129_1 == ASCIIStringLiteral || LA129_1 == UnicodeStringLiteral) )
    	{
    	    alt129 = 1;
    	}
    	else if ( (LA129_1 == DEFAULT) )
    	{
    	    alt129 = 2;
    	}
    	else 
    	{
    	    // Any other first token, such as an identifier, is rejected here, outside speculation
    	    // as well.
    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	    NoViableAltException nvae_d129s0 =
    	        new NoViableAltException("", 67, 0, input);

    	    DebugRecognitionException(nvae_d129s0);
    	    throw nvae_d129s0;
    	}
    	} finally { DebugExitDecision(129); }
    	switch (alt129) 
    	{
    	case 1 :
    	    DebugEnterAlt(1);
    	    // E:\\VisualExpertRobot\\Grammars\\TransactSQL_fragment.g:1782:3: xml_namespace_uri as_key identifier
    	    {
    	    	DebugLocation(1782, 3);
    	    	PushFollow(Follow._xml_namespace_uri_in_xml_namespace_declaration_item1536);
    	    	// The URI comes first, then AS through as_key, then the prefix name through
    	    	// identifier.
    	    	xml_namespace_uri();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	DebugLocation(1783, 3);
    	    	PushFollow(Follow._as_key_in_xml_namespace_declaration_item1538);
    	    	as_key();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	DebugLocation(1784, 13);
    	    	PushFollow(Follow._identifier_in_xml_namespace_declaration_item1540);
    	    	identifier();
    	    	PopFollow();
    	    	if (state.failed) return ;

    	    }
    	    break;
    	case 2 :
    	    DebugEnterAlt(2);
    	    // E:\\VisualExpertRobot\\Grammars\\TransactSQL_fragment.g:1785:5: DEFAULT xml_namespace_uri
    	    {
    	    	DebugLocation(1785, 5);
    	    	// The default-namespace form has no prefix. Only the URI follows DEFAULT.
    	    	Match(input,DEFAULT,Follow._DEFAULT_in_xml_namespace_declaration_item1544); if (state.failed) return ;
    	    	DebugLocation(1786, 5);
    	    	PushFollow(Follow._xml_namespace_uri_in_xml_namespace_declaration_item1546);
    	    	xml_namespace_uri();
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
    		TraceOut("xml_namespace_declaration_item", 18);
    		LeaveRule("xml_namespace_declaration_item", 18);
    	}
    	DebugLocation(1787, 1);
        } finally { DebugExitRule(GrammarFileName, "xml_namespace_declaration_item"); }
    	
        }


    // $ANTLR start "xml_namespace_uri"
    // E:\\VisualExpertRobot\\Grammars\\TransactSQL_fragment.g:1789:1: xml_namespace_uri : stringLiteral ;
    [GrammarRule("xml_namespace_uri")]
    private void xml_namespace_uri()
    {
    		EnterRule("xml_namespace_uri", 19);
    		TraceIn("xml_namespace_uri", 19);
    	try { DebugEnterRule(GrammarFileName, "xml_namespace_uri");
    	DebugLocation(1789, 1);
    	try
    	{
    	// E:\\VisualExpertRobot\\Grammars\\TransactSQL_fragment.g:1790:2: ( stringLiteral )
    	DebugEnterAlt(1);
    	// E:\\VisualExpertRobot\\Grammars\\TransactSQL_fragment.g:1790:4: stringLiteral
    	{
    		// The whole rule is one stringLiteral. In the DEFAULT form, no literal-type check is
    		// made before this call, so stringLiteral does the checking.
    		DebugLocation(1790, 4);
    		PushFollow(Follow._stringLiteral_in_xml_namespace_uri1555);
    		stringLiteral();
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
    		TraceOut("xml_namespace_uri", 19);
    		LeaveRule("xml_namespace_uri", 19);
    	}
    	DebugLocation(1791, 1);
        } finally { DebugExitRule(GrammarFileName, "xml_namespace_uri"); }
    	
        }


    // $ANTLR start "database_console_command_statement"
    // E:\\VisualExpertRobot\\Grammars\\TransactSQL_fragment.g:2187:1: database_console_command_statement : ( dbcc_checkident | dbcc_dbreindex | dbcc_shrinkdatabase | dbcc_shrinkfile ) ( with_key dbcc_with_options )? ( SEMICOLON )? ;
    [GrammarRule("database_console_command_statement")]
    private void database_console_command_statement()
    {


    		EnterRule("database_console_command_statement", 20);
    		TraceIn("database_console_command_statement", 20);
    	try { DebugEnterRule(GrammarFileName, "database_console_command_statement");
    	DebugLocation(2187, 1);
    	try
    	{
    	// E:\\VisualExpertRobot\\Grammars\\TransactSQL_fragment.g:2188:2: ( ( dbcc_checkident | dbcc_dbreindex | dbcc_shrinkdatabase | dbcc_shrinkfile ) ( with_key dbcc_with_options )? ( SEMICOLON )? )
    	DebugEnterAlt(1);
    	// E:\\VisualExpertRobot\\Grammars\\TransactSQL_fragment.g:2188:4: ( dbcc_checkident | dbcc_dbreindex | dbcc_shrinkdatabase | dbcc_shrinkfile ) ( with_key dbcc_with_options )? ( SEMICOLON )?
    	{
    		DebugLocation(2188, 4);
    		// E:\\VisualExpertRobot\\Grammars\\TransactSQL_fragment.g:2188:4: ( dbcc_checkident | dbcc_dbreindex | dbcc_shrinkdatabase | dbcc_shrinkfile )
    		int alt230 = 4;
    		try { DebugEnterSubRule(230);
    		try { DebugEnterDecision(230, false);
    		// Every command must start with DBCC, and the second token names the command.
    		int LA230_1 = input.LA(1);

    		if ( (LA230_1 == DBCC) )
    		{
    		    int LA230_2 = input.LA(2);

    		    // Each command token is also checked by its syntactic predicate, which
    		    // speculatively runs the full sub-rule. If a command's predicate fails, the s1
    		    // error below is raised, even though the token matched.
    		    if ( (LA230_2 == CHECKIDENT) && (EvaluatePredicate(synpred54_TransactSQL_fragment)) )
    		    {
    		        alt230 = 1;
    		    }
    		    else if ( (LA230_2 == DBREINDEX) && (EvaluatePredicate(synpred55_TransactSQL_fragment)) )
    		    {
    		        alt230 = 2;
    		    }
    		    else if ( (LA230_2 == SHRINKDATABASE) && (EvaluatePredicate(synpred56_TransactSQL_fragment)) )
    		    {
    		        alt230 = 3;
    		    }
    		    else if ( (LA230_2 == SHRINKFILE) && (EvaluatePredicate(synpred57_TransactSQL_fragment)) )
    		    {
    		        alt230 = 4;
    		    }
    		    else 
    		    {
    		        // Reached for DBCC followed by a command other than these four, or when the
    		        // matching predicate fails.
    		        if (state.backtracking > 0) {state.failed = true; return ;}
    		        NoViableAltException nvae_d230s1 =
    		            new NoViableAltException("", 68, 1, input);

    		        DebugRecognitionException(nvae_d230s1);
    		        throw nvae_d230s1;
    		    }
    		}
    		else 
    		{
    		    // Reached when the first token is not DBCC.
    		    if (state.backtracking > 0) {state.failed = true; return ;}
    		    NoViableAltException nvae_d230s0 =
    		        new NoViableAltException("", 68, 0, input);

    		    DebugRecognitionException(nvae_d230s0);
    		    throw nvae_d230s0;
    		}
    		} finally { DebugExitDecision(230); }
    		switch (alt230) 
    		{
    		case 1 :
    		    DebugEnterAlt(1);
    		    // E:\\VisualExpertRobot\\Grammars\\TransactSQL_fragment.g:2189:5: dbcc_checkident
    		    {
    		    	DebugLocation(2189, 5);
    		    	PushFollow(Follow._dbcc_checkident_in_database_console_command_statement1573);
    		    	// The chosen dbcc_ sub-rule re-parses from DBCC, because the decision above
    		    	// only looked ahead.
    		    	dbcc_checkident();
    		    	PopFollow();
    		    	if (state.failed) return ;

    		    }
    		    break;
    		case 2 :
    		    DebugEnterAlt(2);
    		    // E:\\VisualExpertRobot\\Grammars\\TransactSQL_fragment.g:2193:5: dbcc_dbreindex
    		    {
    		    	DebugLocation(2193, 5);
    		    	PushFollow(Follow._dbcc_dbreindex_in_database_console_command_statement1585);
    		    	dbcc_dbreindex();
    		    	PopFollow();
    		    	if (state.failed) return ;

    		    }
    		    break;
    		case 3 :
    		    DebugEnterAlt(3);
    		    // E:\\VisualExpertRobot\\Grammars\\TransactSQL_fragment.g:2198:5: dbcc_shrinkdatabase
    		    {
    		    	DebugLocation(2198, 5);
    		    	PushFollow(Follow._dbcc_shrinkdatabase_in_database_console_command_statement1596);
    		    	dbcc_shrinkdatabase();
    		    	PopFollow();
    		    	if (state.failed) return ;

    		    }
    		    break;
    		case 4 :
    		    DebugEnterAlt(4);
    		    // E:\\VisualExpertRobot\\Grammars\\TransactSQL_fragment.g:2203:5: dbcc_shrinkfile
    		    {
    		    	DebugLocation(2203, 5);
    		    	PushFollow(Follow._dbcc_shrinkfile_in_database_console_command_statement1609);
    		    	dbcc_shrinkfile();
    		    	PopFollow();
    		    	if (state.failed) return ;

    		    }
    		    break;

    		}
    		} finally { DebugExitSubRule(230); }

    		DebugLocation(2208, 3);
    		// E:\\VisualExpertRobot\\Grammars\\TransactSQL_fragment.g:2208:3: ( with_key dbcc_with_options )?
    		int alt231 = 2;
    		try { DebugEnterSubRule(231);
    		try { DebugEnterDecision(231, false);
    		// WITH is taken as the start of DBCC options only if up to five tokens of lookahead
    		// fit an option pattern. Otherwise alt231 stays 2 and WITH is left for the next
    		// statement.
    		switch ( input.LA(1) ) 
    		{
    		    case WITH:
    		    	{
    		        int LA231_1 = input.LA(2);

    		        // The pattern WITH name ( name = is accepted. For example, WITH t (c, d) fails
    		        // the ASSIGNEQUAL test at the fifth token, so it is not consumed here.
    		        if ( (LA231_1 == NonQuotedIdentifier) )
    		        {
    		            int LA231_3 = input.LA(3);

    		            if ( (LA231_3 == LPAREN) )
    		            {
    		                int LA231_6 = input.LA(4);

    		                if ( (LA231_6 == NonQuotedIdentifier) )
    		                {
    		                    int LA231_9 = input.LA(5);

    		                    if ( (LA231_9 == ASSIGNEQUAL) )
    		                    {
    		                        alt231 = 1;
    		                    }
    		                }
    		                else if ( (LA231_6 == LPAREN || LA231_6 == SELECT) )
    		                {
    		                    alt231 = 1;
    		                }
    		            }
    		            else if ( (LA231_3 == -1 || LA231_3 == 6 || LA231_3 == AUTO || LA231_3 == BASE64 || LA231_3 == BINARY || LA231_3 == BULK || (LA231_3 >= COLUMNS && LA231_3 <= COMMIT) || LA231_3 == CONCAT || (LA231_3 >= CONVERSATION && LA231_3 <= CREATE) || LA231_3 == 46 || LA231_3 == DBCC || LA231_3 == 56 || LA231_3 == 58 || LA231_3 == 65 || (LA231_3 >= ELEMENTS && LA231_3 <= END) || (LA231_3 >= EXEC && LA231_3 <= EXECUTE) || (LA231_3 >= EXPAND && LA231_3 <= EXPLICIT) || (LA231_3 >= FAST && LA231_3 <= FETCH) || LA231_3 == FORCE || (LA231_3 >= GO && LA231_3 <= GOTO) || LA231_3 == HASH || (LA231_3 >= IDENTITY && LA231_3 <= IF) || LA231_3 == INSERT || LA231_3 == 146 || (LA231_3 >= KEEP && LA231_3 <= KEEPFIXED) || LA231_3 == LOOP || (LA231_3 >= MATCHED && LA231_3 <= MERGE) || LA231_3 == 172 || LA231_3 == 174 || LA231_3 == NonQuotedIdentifier || LA231_3 == 188 || LA231_3 == 194 || LA231_3 == 196 || LA231_3 == 202 || LA231_3 == 206 || (LA231_3 >= RAISERROR && LA231_3 <= RAW) || (LA231_3 >= READPAST && LA231_3 <= REPEATABLEREAD) || LA231_3 == RETURN || (LA231_3 >= ROBUST && LA231_3 <= ROWLOCK) || LA231_3 == SAVE || (LA231_3 >= SELECT && LA231_3 <= SERIALIZABLE) || LA231_3 == 239 || LA231_3 == 244 || (LA231_3 >= TABLOCK && LA231_3 <= TARGET) || LA231_3 == 255 || LA231_3 == 262 || (LA231_3 >= UPDATE && LA231_3 <= USER) || (LA231_3 >= VIEW && LA231_3 <= VIEWS) || (LA231_3 >= WHILE && LA231_3 <= WRITETEXT) || (LA231_3 >= XLOCK && LA231_3 <= XMLDATA)) )
    		            {
    		                alt231 = 1;
    		            }
    		        }
    		        }
    		        break;
    		}

    		} finally { DebugExitDecision(231); }
    		// No default error branch exists: a WITH that fits none of the patterns is skipped
    		// without an error.
    		switch (alt231) 
    		{
    		    case 1 :
    		        DebugEnterAlt(1);
    		        // E:\\VisualExpertRobot\\Grammars\\TransactSQL_fragment.g:2209:5: with_key dbcc_with_options
    		        {
    		        	DebugLocation(2209, 5);
    		        	PushFollow(Follow._with_key_in_database_console_command_statement1614);
    		        	with_key();
    		        	PopFollow();
    		        	if (state.failed) return ;
    		        	DebugLocation(2210, 4);
    		        	PushFollow(Follow._dbcc_with_options_in_database_console_command_statement1616);
    		        	dbcc_with_options();
    		        	PopFollow();
    		        	if (state.failed) return ;

    		        }
    		        break;

    		}
    		} finally { DebugExitSubRule(231); }

    		DebugLocation(2214, 3);
    		// E:\\VisualExpertRobot\\Grammars\\TransactSQL_fragment.g:2214:3: ( SEMICOLON )?
    		int alt232 = 2;
    		try { DebugEnterSubRule(232);
    		try { DebugEnterDecision(232, false);
    		int LA232_1 = input.LA(1);

    		// A trailing SEMICOLON is consumed only when synpred58 confirms it belongs to this
    		// statement. Otherwise it remains for the caller.
    		if ( (LA232_1 == SEMICOLON) )
    		{
    		    int LA232_2 = input.LA(2);

    		    if ( (EvaluatePredicate(synpred58_TransactSQL_fragment)) )
    		    {
    		        alt232 = 1;
    		    }
    		}
    		} finally { DebugExitDecision(232); }
    		switch (alt232) 
    		{
    		    case 1 :
    		        DebugEnterAlt(1);
    		        // E:\\VisualExpertRobot\\Grammars\\TransactSQL_fragment.g:2214:3: SEMICOLON
    		        {
    		        	DebugLocation(2214, 3);
    		        	Match(input,SEMICOLON,Follow._SEMICOLON_in_database_console_command_statement1626); if (state.failed) return ;

    		        }
    		        break;

    		}
    		} finally { DebugExitSubRule(232); }


    	}

    	}
    	catch (RecognitionException re)
    	{
    		// Failures in the DBCC sub-rules or options are reported and recovered here, so the
    		// exception does not reach the caller.
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally
    	{
    		TraceOut("database_console_command_statement", 20);
    		LeaveRule("database_console_command_statement", 20);
    	}
    	DebugLocation(2215, 1);
        } finally { DebugExitRule(GrammarFileName, "database_console_command_statement"); }
    	
        }

    }
}
