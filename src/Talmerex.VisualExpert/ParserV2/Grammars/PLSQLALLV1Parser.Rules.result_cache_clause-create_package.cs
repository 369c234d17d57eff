/*
 * Recognises a group of PL/SQL clauses and package statements by recursive descent over an ANTLR 3
 * token stream. Each rule method peeks at upcoming token types with LA and at token text with LT.
 * From that it picks an alternative, then calls sub-rule methods in grammar order and returns at
 * once whenever state.failed is set. All methods share the parser's input stream, its state object
 * (failed and backtracking) and the follow-set stack kept by PushFollow and PopFollow, which error
 * recovery reads. Only relies_on_part has a side effect beyond consuming tokens: it turns each
 * listed table or view name into links for the current scope, and it does so only when not
 * backtracking. The package rules check the shape of DROP, ALTER and CREATE statements, and
 * create_package hands the rest of the statement to package_spec or package_body after deciding
 * between them with up to four tokens of lookahead.
 */
namespace  Talmerex.VisualExpert.ParserV2.Grammars {

using System.Collections.Generic;


using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


#line 27 "PLSQLALLV1Parser.g3"

using System.Collections.Generic;


#line default


using System.Diagnostics.CodeAnalysis;

public partial class PLSQLALLV1Parser : BaseParser {
	// $ANTLR start "result_cache_clause"
	// PLSQLALLV1Parser.g3:5639:1: result_cache_clause : result_cache_key ( relies_on_part )? ;
	[GrammarRule("result_cache_clause")]
	private void result_cache_clause()
	{
		// Partial-method hook paired with LeaveRule_result_cache_clause in the finally block. If
		// no part of this partial class implements it, C# drops the call, so adding behaviour here
		// needs only an implementing declaration.
		EnterRule_result_cache_clause();
		// The rule name and number passed here must match those given to TraceOut and LeaveRule in
		// the finally block below. That block runs on every exit, including early returns and
		// caught exceptions, so each entry is paired with exactly one leave.
		EnterRule("result_cache_clause", 554);

    	// The outer try exists so DebugExitRule runs last, after the inner finally has already
    	// left the rule, on every path out of the method.
    	try {
    	    DebugEnterRule(GrammarFileName, "result_cache_clause");
    	    DebugLocation(5639, 5);
    	    try
    	    {
    	    	// PLSQLALLV1Parser.g3:5640:5: ( result_cache_key ( relies_on_part )? )
    	    	DebugEnterAlt(1);
    	    	// PLSQLALLV1Parser.g3:5640:7: result_cache_key ( relies_on_part )?
    	    	{
    	    		DebugLocation(5640, 7);
    	    		// PushFollow records what may follow result_cache_key, so Recover can
    	    		// resynchronise if that sub-rule fails. PopFollow must run on the normal path
    	    		// as well, or the follow stack grows by one entry per call.
    	    		PushFollow(Follow._result_cache_key_in_result_cache_clause23375);
    	    		result_cache_key();
    	    		PopFollow();
    	    		// While backtracking, a failing sub-rule sets state.failed instead of
    	    		// throwing. Returning at once passes that failure up to the caller, and the
    	    		// finally blocks still leave the rule cleanly.
    	    		if (state.failed)
    	    			return ;
    	    		DebugLocation(5641, 7);
    	    		// PLSQLALLV1Parser.g3:5641:7: ( relies_on_part )?
    	    		int alt1122 = 2;
    	    		try
    	    		{
    	    		DebugEnterSubRule(1122);
    	    		try
    	    		{
    	    			DebugEnterDecision(1122, false);
    	    			int LA1122_0 = ((Antlr.Runtime.IIntStream)input).LA(1);

    	    			// RELIES_ON has no token type of its own and arrives as REGULAR_ID, so the
    	    			// token type alone cannot decide. The text of that same token is tested
    	    			// next.
    	    			if ((LA1122_0 == REGULAR_ID))
    	    			{
    	    				int LA1122_1 = ((Antlr.Runtime.IIntStream)input).LA(2);

    	    				// Only the first token's text matters. For example, 'RELIES_ON (emp)'
    	    				// selects alternative 1, while any other identifier leaves the clause
    	    				// ending right after result_cache_key.
    	    				if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "relies_on")))
    	    				{
    	    					alt1122 = 1;
    	    				}
    	    			}
    	    		}
    	    		finally
    	    		{
    	    			DebugExitDecision(1122);
    	    		}
    	    		// When alt1122 is still 2, no case matches and nothing more is consumed, which
    	    		// is how the optional part is skipped.
    	    		switch (alt1122)
    	    		{
    	    			case 1 :
    	    				DebugEnterAlt(1);
    	    				// PLSQLALLV1Parser.g3:0:0: relies_on_part
    	    				{
    	    					DebugLocation(5641, 7);
    	    					PushFollow(Follow._relies_on_part_in_result_cache_clause23377);
    	    					relies_on_part();
    	    					PopFollow();
    	    					if (state.failed)
    	    						return ;
    	    				}
    	    				break;

    	    		}
    	    		}
    	    		finally
    	    		{
    	    			DebugExitSubRule(1122);
    	    		}
    	    	}

    	    }
    	    catch (RecognitionException re)
    	    {
    	         // ReportError records the syntax error and Recover skips tokens until one in the
    	         // follow set, so parsing of the enclosing statement goes on instead of stopping
    	         // at the first bad token.
    	         ReportError(re);
    	         Recover(input,re);
    	    }
    	    finally
    	    {
    	        TraceOut("result_cache_clause", 554);
    	        LeaveRule("result_cache_clause", 554);
    	        LeaveRule_result_cache_clause();
    	    }
     	    DebugLocation(5642, 5);

    	}
    	finally {
            DebugExitRule(GrammarFileName, "result_cache_clause");
        }
    }

	partial void EnterRule_result_cache_clause();
	partial void LeaveRule_result_cache_clause();


	// $ANTLR start "relies_on_part"
	// PLSQLALLV1Parser.g3:5644:1: relies_on_part : relies_on_key LEFT_PAREN tableview_name ( COMMA tableview_name )* RIGHT_PAREN ;
	[GrammarRule("relies_on_part")]
	private void relies_on_part()
	{
		// Hook paired with LeaveRule_relies_on_part. The rule number 555 must stay the same across
		// EnterRule, TraceOut and LeaveRule.
		EnterRule_relies_on_part();
		EnterRule("relies_on_part", 555);

		// Holds the first table name, the one right after the opening parenthesis. Its links are
		// created before the loop over the remaining names begins.
		PLSQLALLV1Parser.tableview_name_return tableview_name597 = default(PLSQLALLV1Parser.tableview_name_return);
		// Reused on every pass of the comma loop. Each pass overwrites it and turns it into links
		// before the next name is parsed, so earlier values are never needed again.
		PLSQLALLV1Parser.tableview_name_return tableview_name598 = default(PLSQLALLV1Parser.tableview_name_return);

    	try {
    	    DebugEnterRule(GrammarFileName, "relies_on_part");
    	    DebugLocation(5644, 1);
    	    try
    	    {
    	    	// PLSQLALLV1Parser.g3:5645:5: ( relies_on_key LEFT_PAREN tableview_name ( COMMA tableview_name )* RIGHT_PAREN )
    	    	DebugEnterAlt(1);
    	    	// PLSQLALLV1Parser.g3:5645:7: relies_on_key LEFT_PAREN tableview_name ( COMMA tableview_name )* RIGHT_PAREN
    	    	{
    	    		DebugLocation(5645, 7);
    	    		// The keyword must come first. If relies_on_key fails while backtracking, the
    	    		// return below stops before any parenthesis is consumed.
    	    		PushFollow(Follow._relies_on_key_in_relies_on_part23398);
    	    		relies_on_key();
    	    		PopFollow();
    	    		if (state.failed)
    	    			return ;
    	    		DebugLocation(5646, 7);
    	    		// A missing '(' is handled by the runtime's mismatch handling. While
    	    		// backtracking it sets state.failed, and the inline return then leaves the
    	    		// rule.
    	    		Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_relies_on_part23400); if (state.failed) return ;
    	    		DebugLocation(5647, 7);
    	    		PushFollow(Follow._tableview_name_in_relies_on_part23406);
    	    		// At least one name is required; an empty list '()' fails here because
    	    		// tableview_name meets RIGHT_PAREN.
    	    		tableview_name597 = tableview_name();
    	    		PopFollow();
    	    		if (state.failed)
    	    			return ;
    	    		DebugLocation(5648, 7);
    	    		// Links are recorded only when state.backtracking is 0. During speculative
    	    		// parsing the same tokens may later be parsed again for real, and recording
    	    		// them both times would add each table twice or add tables from an alternative
    	    		// that is then rejected.
    	    		if ( (state.backtracking == 0) )
    	    		{

    	    			  				// Each name is linked as soon as it is parsed. For
    	    			  				// RELIES_ON (a, b, c) this block handles a, and the loop
    	    			  				// below then handles b and then c, each with its own pair
    	    			  				// of calls.
    	    			  				List<Talmerex.VisualExpert.ParserV2.Model.VEPlSqlServerLink> links = CreateTableOrViewLinks(tableview_name597);
    	    			  				AddLinksToCurrentScope(links); 
    	    			  			
    	    		}
    	    		DebugLocation(5653, 7);
    	    		// PLSQLALLV1Parser.g3:5653:7: ( COMMA tableview_name )*
    	    		try
    	    		{
    	    			DebugEnterSubRule(1123);
    	    			// Consumes one ', name' pair per pass while the next token is COMMA. For
    	    			// '(a, b)' it runs once for b, then sees RIGHT_PAREN, leaves alt1123 at 2
    	    			// and exits.
    	    			while (true)
    	    			{
    	    				int alt1123 = 2;
    	    				try
    	    				{
    	    					DebugEnterDecision(1123, false);
    	    					int LA1123_0 = ((Antlr.Runtime.IIntStream)input).LA(1);

    	    					if ((LA1123_0 == COMMA))
    	    					{
    	    						alt1123 = 1;
    	    					}


    	    				}
    	    				finally
    	    				{
    	    					DebugExitDecision(1123);
    	    				}

    	    				switch (alt1123)
    	    				{
    	    				case 1 :
    	    					DebugEnterAlt(1);
    	    					// PLSQLALLV1Parser.g3:5654:9: COMMA tableview_name
    	    					{
    	    						DebugLocation(5654, 9);
    	    						// The COMMA was already seen by the decision above, so this
    	    						// Match only consumes it.
    	    						Match(input,COMMA,Follow._COMMA_in_relies_on_part23411); if (state.failed) return ;
    	    						DebugLocation(5655, 9);
    	    						PushFollow(Follow._tableview_name_in_relies_on_part23417);
    	    						tableview_name598 = tableview_name();
    	    						PopFollow();
    	    						if (state.failed)
    	    							return ;
    	    						DebugLocation(5656, 9);
    	    						// Same backtracking guard as for the first name, so every
    	    						// table in the list is linked under the same rule and none is
    	    						// linked during speculation.
    	    						if ( (state.backtracking == 0) )
    	    						{

    	    						  							List<Talmerex.VisualExpert.ParserV2.Model.VEPlSqlServerLink> links = CreateTableOrViewLinks(tableview_name598);
    	    						  							AddLinksToCurrentScope(links); 
    	    						  						
    	    						}

    	    					}
    	    					break;

    	    				default:
    	    					// break would leave only the switch, so goto is the way out of the
    	    					// while(true) loop.
    	    					goto loop1123;
    	    				}
    	    			}

    	    			loop1123:
    	    				;

    	    		}
    	    		finally
    	    		{
    	    			DebugExitSubRule(1123);
    	    		}

    	    		DebugLocation(5660, 7);
    	    		// The list must close with ')'. A trailing comma as in '(a,)' fails earlier,
    	    		// inside tableview_name, because the loop commits to a name once it has
    	    		// consumed a comma.
    	    		Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_relies_on_part23423); if (state.failed) return ;

    	    	}

    	    }
    	    catch (RecognitionException re)
    	    {
    	         ReportError(re);
    	         Recover(input,re);
    	    }
    	    finally
    	    {
    	        TraceOut("relies_on_part", 555);
    	        LeaveRule("relies_on_part", 555);
    	        LeaveRule_relies_on_part();
    	    }
     	    DebugLocation(5661, 5);

    	}
    	finally {
            DebugExitRule(GrammarFileName, "relies_on_part");
        }
    }

	partial void EnterRule_relies_on_part();
	partial void LeaveRule_relies_on_part();


	// $ANTLR start "streaming_clause"
	// PLSQLALLV1Parser.g3:5664:1: streaming_clause : ( order_key | cluster_key ) expression by_key LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN ;
	[GrammarRule("streaming_clause")]
	private void streaming_clause()
	{
		// Hook paired with LeaveRule_streaming_clause; 556 identifies this rule in EnterRule,
		// TraceOut and LeaveRule.
		EnterRule_streaming_clause();
		EnterRule("streaming_clause", 556);

    	try {
    	    DebugEnterRule(GrammarFileName, "streaming_clause");
    	    DebugLocation(5664, 1);
    	    try
    	    {
    	    	// PLSQLALLV1Parser.g3:5665:5: ( ( order_key | cluster_key ) expression by_key LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN )
    	    	DebugEnterAlt(1);
    	    	// PLSQLALLV1Parser.g3:5665:7: ( order_key | cluster_key ) expression by_key LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN
    	    	{
    	    		DebugLocation(5665, 7);
    	    		// PLSQLALLV1Parser.g3:5665:7: ( order_key | cluster_key )
    	    		int alt1124 = 2;
    	    		try
    	    		{
    	    			DebugEnterSubRule(1124);
    	    			try
    	    			{
    	    				DebugEnterDecision(1124, false);
    	    				int LA1124_0 = ((Antlr.Runtime.IIntStream)input).LA(1);

    	    				// ORDER is reserved and has its own token type, while CLUSTER arrives
    	    				// as REGULAR_ID and is recognised by its text.
    	    				if ((LA1124_0 == SQL92_RESERVED_ORDER))
    	    				{
    	    					alt1124 = 1;
    	    				}
    	    				else if ((LA1124_0 == REGULAR_ID))
    	    				{
    	    					if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cluster")))
    	    					{
    	    						alt1124 = 2;
    	    					}
    	    					else
    	    					{
    	    						// While backtracking, the failure is signalled through
    	    						// state.failed and a return instead of an exception. This lets
    	    						// the probing caller move on to another alternative without an
    	    						// error being reported.
    	    						if ((state.backtracking > 0)) {state.failed = true; return ;}
    	    						// The exception is caught by this rule's own catch block,
    	    						// which reports it and resynchronises. Callers therefore see a
    	    						// normal return.
    	    						NoViableAltException nvae = new NoViableAltException("", 1193, 0, input);

    	    						DebugRecognitionException(nvae);
    	    						throw nvae;
    	    					}
    	    				}
    	    				else
    	    				{
    	    					// Reached for any first token that is neither ORDER nor an
    	    					// identifier, with the same backtracking rule as above.
    	    					if ((state.backtracking > 0)) {state.failed = true; return ;}
    	    					NoViableAltException nvae = new NoViableAltException("", 1193, 0, input);

    	    					DebugRecognitionException(nvae);
    	    					throw nvae;
    	    				}
    	    			}
    	    			finally
    	    			{
    	    				DebugExitDecision(1124);
    	    			}
    	    			switch (alt1124)
    	    			{
    	    				case 1 :
    	    					DebugEnterAlt(1);
    	    					// PLSQLALLV1Parser.g3:5665:11: order_key
    	    					{
    	    						DebugLocation(5665, 11);
    	    						PushFollow(Follow._order_key_in_streaming_clause23444);
    	    						order_key();
    	    						PopFollow();
    	    						if (state.failed)
    	    							return ;

    	    					}
    	    					break;
    	    				case 2 :
    	    					DebugEnterAlt(2);
    	    					// PLSQLALLV1Parser.g3:5665:22: cluster_key
    	    					{
    	    						DebugLocation(5665, 22);
    	    						PushFollow(Follow._cluster_key_in_streaming_clause23446);
    	    						cluster_key();
    	    						PopFollow();
    	    						if (state.failed)
    	    							return ;

    	    					}
    	    					break;

    	    			}
    	    		}
    	    		finally
    	    		{
    	    			DebugExitSubRule(1124);
    	    		}

    	    		DebugLocation(5665, 35);
    	    		PushFollow(Follow._expression_in_streaming_clause23449);
    	    		// The expression sits between the keyword and BY. In 'ORDER c1 BY (c2, c3)',
    	    		// c1 is parsed here, and c2 and c3 are parsed as column names below.
    	    		expression();
    	    		PopFollow();
    	    		if (state.failed)
    	    			return ;
    	    		DebugLocation(5666, 7);
    	    		PushFollow(Follow._by_key_in_streaming_clause23451);
    	    		by_key();
    	    		PopFollow();
    	    		if (state.failed)
    	    			return ;
    	    		DebugLocation(5667, 7);
    	    		Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_streaming_clause23462); if (state.failed) return ;
    	    		DebugLocation(5668, 7);
    	    		PushFollow(Follow._column_name_in_streaming_clause23464);
    	    		// Column names are only checked for syntax. Their results are not kept, and
    	    		// this rule records no links.
    	    		column_name();
    	    		PopFollow();
    	    		if (state.failed)
    	    			return ;
    	    		DebugLocation(5669, 7);
    	    		// PLSQLALLV1Parser.g3:5669:7: ( COMMA column_name )*
    	    		try
    	    		{
    	    			DebugEnterSubRule(1125);
    	    			// Works like the table list in relies_on_part. After the first column,
    	    			// each COMMA pulls in another column_name, and the first token that is not
    	    			// COMMA ends the loop before the closing ')' is matched.
    	    			while (true)
    	    			{
    	    				int alt1125 = 2;
    	    				try
    	    				{
    	    					DebugEnterDecision(1125, false);
    	    					int LA1125_0 = ((Antlr.Runtime.IIntStream)input).LA(1);

    	    					if ((LA1125_0 == COMMA))
    	    					{
    	    						alt1125 = 1;
    	    					}


    	    				}
    	    				finally
    	    				{
    	    					DebugExitDecision(1125);
    	    				}

    	    				switch (alt1125)
    	    				{
    	    				case 1 :
    	    					DebugEnterAlt(1);
    	    					// PLSQLALLV1Parser.g3:5670:9: COMMA column_name
    	    					{
    	    						DebugLocation(5670, 9);
    	    						Match(input,COMMA,Follow._COMMA_in_streaming_clause23467); if (state.failed) return ;
    	    						DebugLocation(5671, 9);
    	    						PushFollow(Follow._column_name_in_streaming_clause23469);
    	    						column_name();
    	    						PopFollow();
    	    						if (state.failed)
    	    							return ;

    	    					}
    	    					break;

    	    				default:
    	    					goto loop1125;
    	    				}
    	    			}

    	    			loop1125:
    	    				;

    	    		}
    	    		finally
    	    		{
    	    			DebugExitSubRule(1125);
    	    		}

    	    		DebugLocation(5672, 7);
    	    		// The closing parenthesis is required, so '(c2, c3' with nothing after it is
    	    		// reported here and Recover resynchronises.
    	    		Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_streaming_clause23473); if (state.failed) return ;

    	    	}

    	    }
    	    catch (RecognitionException re)
    	    {
    	         ReportError(re);
    	         Recover(input,re);
    	    }
    	    finally
    	    {
    	        TraceOut("streaming_clause", 556);
    	        LeaveRule("streaming_clause", 556);
    	        LeaveRule_streaming_clause();
    	    }
     	    DebugLocation(5673, 5);

    	}
    	finally {
            DebugExitRule(GrammarFileName, "streaming_clause");
        }
    }

	partial void EnterRule_streaming_clause();
	partial void LeaveRule_streaming_clause();


	// $ANTLR start "sql_macro_clause"
	// PLSQLALLV1Parser.g3:5676:1: sql_macro_clause : sql_macro_key ;
	[GrammarRule("sql_macro_clause")]
	private void sql_macro_clause()
	{
		// Hook paired with LeaveRule_sql_macro_clause; 557 is used consistently for this rule.
		EnterRule_sql_macro_clause();
		EnterRule("sql_macro_clause", 557);

    	try {
    	    DebugEnterRule(GrammarFileName, "sql_macro_clause");
    	    DebugLocation(5676, 1);
    	    try
    	    {
    	    	// PLSQLALLV1Parser.g3:5677:5: ( sql_macro_key )
    	    	DebugEnterAlt(1);
    	    	// PLSQLALLV1Parser.g3:5677:7: sql_macro_key
    	    	{
    	    		DebugLocation(5677, 7);
    	    		PushFollow(Follow._sql_macro_key_in_sql_macro_clause23498);
    	    		// The whole clause is the single sub-rule sql_macro_key. Any check on the
    	    		// keyword's text happens inside that rule, so this wrapper adds only error
    	    		// handling and enter and leave bookkeeping.
    	    		sql_macro_key();
    	    		PopFollow();
    	    		if (state.failed)
    	    			return ;

    	    	}

    	    }
    	    catch (RecognitionException re)
    	    {
    	         ReportError(re);
    	         Recover(input,re);
    	    }
    	    finally
    	    {
    	        TraceOut("sql_macro_clause", 557);
    	        LeaveRule("sql_macro_clause", 557);
    	        LeaveRule_sql_macro_clause();
    	    }
     	    DebugLocation(5788, 5);

    	}
    	finally {
            DebugExitRule(GrammarFileName, "sql_macro_clause");
        }
    }

	partial void EnterRule_sql_macro_clause();
	partial void LeaveRule_sql_macro_clause();


	// $ANTLR start "drop_package"
	// PLSQLALLV1Parser.g3:5791:1: drop_package : drop_key package_key ( body_key )? package_name ;
	[GrammarRule("drop_package")]
	private void drop_package()
	{
		// Hook paired with LeaveRule_drop_package; 558 identifies this rule. No actions run in
		// this rule, so it only checks the statement's shape.
		EnterRule_drop_package();
		EnterRule("drop_package", 558);

		ParserRuleReturnScope<IToken> package_name599 = default(ParserRuleReturnScope<IToken>);

    	try {
    	    DebugEnterRule(GrammarFileName, "drop_package");
    	    DebugLocation(5791, 1);
    	    try
    	    {
    	    	// PLSQLALLV1Parser.g3:5792:5: ( drop_key package_key ( body_key )? package_name )
    	    	DebugEnterAlt(1);
    	    	// PLSQLALLV1Parser.g3:5792:7: drop_key package_key ( body_key )? package_name
    	    	{
    	    		DebugLocation(5792, 7);
    	    		PushFollow(Follow._drop_key_in_drop_package23523);
    	    		drop_key();
    	    		PopFollow();
    	    		if (state.failed)
    	    			return ;
    	    		DebugLocation(5793, 7);
    	    		PushFollow(Follow._package_key_in_drop_package23525);
    	    		package_key();
    	    		PopFollow();
    	    		if (state.failed)
    	    			return ;
    	    		DebugLocation(5794, 7);
    	    		// PLSQLALLV1Parser.g3:5794:7: ( body_key )?
    	    		int alt1126 = 2;
    	    		try
    	    		{
    	    		DebugEnterSubRule(1126);
    	    		try
    	    		{
    	    			DebugEnterDecision(1126, false);
    	    			int LA1126_0 = ((Antlr.Runtime.IIntStream)input).LA(1);

    	    			if ((LA1126_0 == REGULAR_ID))
    	    			{
    	    				int LA1126_1 = ((Antlr.Runtime.IIntStream)input).LA(2);

    	    				// The set is built up across three assignments to cond1250. The range
    	    				// tests such as PIVOT..UNPIVOT include every token type numbered
    	    				// between their bounds, so renumbering token constants changes what
    	    				// this test accepts.
    	    				bool cond1250 = (LA1126_1 == 24) || (LA1126_1 == 45) || (LA1126_1 >= PLSQL_NON_RESERVED_PIVOT && LA1126_1 <= PLSQL_NON_RESERVED_UNPIVOT) || (LA1126_1 == PLSQL_RESERVED_LOCK) || (LA1126_1 == REGULAR_ID);
    	    				cond1250 = cond1250 || (LA1126_1 >= SQL92_RESERVED_CURRENT && LA1126_1 <= SQL92_RESERVED_CURSOR) || (LA1126_1 == SQL92_RESERVED_DELETE) || (LA1126_1 >= SQL92_RESERVED_EXCEPTION && LA1126_1 <= SQL92_RESERVED_FETCH);
    	    				cond1250 = cond1250 || (LA1126_1 == SQL92_RESERVED_PRIOR) || (LA1126_1 == SQL92_RESERVED_TRUE);
    	    				// For 'DROP PACKAGE BODY pkg', LA(1) and LA(2) are both REGULAR_ID, so
    	    				// BODY is consumed. When the statement is 'DROP PACKAGE pkg' and pkg
    	    				// is the last token, LA(2) is EOF, which is not in the set, so pkg
    	    				// becomes the name.
    	    				if ((cond1250))
    	    				{
    	    					alt1126 = 1;
    	    				}
    	    			}
    	    		}
    	    		finally
    	    		{
    	    			DebugExitDecision(1126);
    	    		}
    	    		switch (alt1126)
    	    		{
    	    			case 1 :
    	    				DebugEnterAlt(1);
    	    				// PLSQLALLV1Parser.g3:0:0: body_key
    	    				{
    	    					DebugLocation(5794, 7);
    	    					PushFollow(Follow._body_key_in_drop_package23527);
    	    					// The decision above did not look at the token's text, so any rule
    	    					// on the word itself belongs to body_key.
    	    					body_key();
    	    					PopFollow();
    	    					if (state.failed)
    	    						return ;
    	    				}
    	    				break;

    	    		}
    	    		}
    	    		finally
    	    		{
    	    			DebugExitSubRule(1126);
    	    		}
    	    		DebugLocation(5795, 7);
    	    		PushFollow(Follow._package_name_in_drop_package23530);
    	    		// The name is always parsed last, after the optional BODY has been decided.
    	    		package_name599 = package_name();
    	    		PopFollow();
    	    		if (state.failed)
    	    			return ;

    	    	}

    	    }
    	    catch (RecognitionException re)
    	    {
    	         ReportError(re);
    	         Recover(input,re);
    	    }
    	    finally
    	    {
    	        TraceOut("drop_package", 558);
    	        LeaveRule("drop_package", 558);
    	        LeaveRule_drop_package();
    	    }
     	    DebugLocation(5796, 5);

    	}
    	finally {
            DebugExitRule(GrammarFileName, "drop_package");
        }
    }

	partial void EnterRule_drop_package();
	partial void LeaveRule_drop_package();


	// $ANTLR start "alter_package"
	// PLSQLALLV1Parser.g3:5799:1: alter_package : alter_key package_key package_name ( editionable_options | compile_key ( debug_key )? ( package_key | body_key | specification_key )? ( compiler_parameters_clause )* ( reuse_key settings_key )? ( timestamp_key quoted_string )? ) ;
	[GrammarRule("alter_package")]
	private void alter_package()
	{
		// Hook paired with LeaveRule_alter_package; 559 is this rule's number.
		EnterRule_alter_package();
		EnterRule("alter_package", 559);

		ParserRuleReturnScope<IToken> package_name600 = default(ParserRuleReturnScope<IToken>);

    	try {
    	    DebugEnterRule(GrammarFileName, "alter_package");
    	    DebugLocation(5799, 1);
    	    try
    	    {
    	    	// PLSQLALLV1Parser.g3:5800:5: ( alter_key package_key package_name ( editionable_options | compile_key ( debug_key )? ( package_key | body_key | specification_key )? ( compiler_parameters_clause )* ( reuse_key settings_key )? ( timestamp_key quoted_string )? ) )
    	    	DebugEnterAlt(1);
    	    	// PLSQLALLV1Parser.g3:5800:7: alter_key package_key package_name ( editionable_options | compile_key ( debug_key )? ( package_key | body_key | specification_key )? ( compiler_parameters_clause )* ( reuse_key settings_key )? ( timestamp_key quoted_string )? )
    	    	{
    	    		DebugLocation(5800, 7);
    	    		PushFollow(Follow._alter_key_in_alter_package23559);
    	    		alter_key();
    	    		PopFollow();
    	    		if (state.failed)
    	    			return ;
    	    		DebugLocation(5801, 7);
    	    		PushFollow(Follow._package_key_in_alter_package23561);
    	    		package_key();
    	    		PopFollow();
    	    		if (state.failed)
    	    			return ;
    	    		DebugLocation(5802, 7);
    	    		PushFollow(Follow._package_name_in_alter_package23563);
    	    		// Name comes before the required tail, so 'ALTER PACKAGE pkg' with nothing
    	    		// after it fails in the decision below.
    	    		package_name600 = package_name();
    	    		PopFollow();
    	    		if (state.failed)
    	    			return ;
    	    		DebugLocation(5803, 7);
    	    		// PLSQLALLV1Parser.g3:5803:7: ( editionable_options | compile_key ( debug_key )? ( package_key | body_key | specification_key )? ( compiler_parameters_clause )* ( reuse_key settings_key )? ( timestamp_key quoted_string )? )
    	    		int alt1133 = 2;
    	    		try
    	    		{
    	    			DebugEnterSubRule(1133);
    	    			try
    	    			{
    	    				DebugEnterDecision(1133, false);
    	    				int LA1133_0 = ((Antlr.Runtime.IIntStream)input).LA(1);

    	    				if ((LA1133_0 == REGULAR_ID))
    	    				{
    	    					int LA1133_1 = ((Antlr.Runtime.IIntStream)input).LA(2);

    	    					// EDITIONABLE, NONEDITIONABLE and EDITIONING select alternative 1.
    	    					// COMPILE selects 2. Any other identifier, or any non-identifier,
    	    					// raises NoViableAltException unless the parser is backtracking.
    	    					if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "editionable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noneditionable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "editioning")))
    	    					{
    	    						alt1133 = 1;
    	    					}
    	    					else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "compile")))
    	    					{
    	    						alt1133 = 2;
    	    					}
    	    					else
    	    					{
    	    						if ((state.backtracking > 0)) {state.failed = true; return ;}
    	    						NoViableAltException nvae = new NoViableAltException("", 1201, 1, input);

    	    						DebugRecognitionException(nvae);
    	    						throw nvae;
    	    					}
    	    				}
    	    				else
    	    				{
    	    					if ((state.backtracking > 0)) {state.failed = true; return ;}
    	    					NoViableAltException nvae = new NoViableAltException("", 1201, 0, input);

    	    					DebugRecognitionException(nvae);
    	    					throw nvae;
    	    				}
    	    			}
    	    			finally
    	    			{
    	    				DebugExitDecision(1133);
    	    			}
    	    			switch (alt1133)
    	    			{
    	    				case 1 :
    	    					DebugEnterAlt(1);
    	    					// PLSQLALLV1Parser.g3:5803:11: editionable_options
    	    					{
    	    						DebugLocation(5803, 11);
    	    						PushFollow(Follow._editionable_options_in_alter_package23575);
    	    						editionable_options();
    	    						PopFollow();
    	    						if (state.failed)
    	    							return ;

    	    					}
    	    					break;
    	    				case 2 :
    	    					DebugEnterAlt(2);
    	    					// PLSQLALLV1Parser.g3:5804:9: compile_key ( debug_key )? ( package_key | body_key | specification_key )? ( compiler_parameters_clause )* ( reuse_key settings_key )? ( timestamp_key quoted_string )?
    	    					{
    	    						DebugLocation(5804, 9);
    	    						PushFollow(Follow._compile_key_in_alter_package23579);
    	    						compile_key();
    	    						PopFollow();
    	    						if (state.failed)
    	    							return ;
    	    						DebugLocation(5805, 9);
    	    						// PLSQLALLV1Parser.g3:5805:9: ( debug_key )?
    	    						int alt1129 = 2;
    	    						try
    	    						{
    	    						DebugEnterSubRule(1129);
    	    						try
    	    						{
    	    							DebugEnterDecision(1129, false);
    	    							int LA1129_0 = ((Antlr.Runtime.IIntStream)input).LA(1);

    	    							if ((LA1129_0 == REGULAR_ID))
    	    							{
    	    								int LA1129_1 = ((Antlr.Runtime.IIntStream)input).LA(2);

    	    								if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "debug")))
    	    								{
    	    									alt1129 = 1;
    	    								}
    	    							}
    	    						}
    	    						finally
    	    						{
    	    							DebugExitDecision(1129);
    	    						}
    	    						switch (alt1129)
    	    						{
    	    							case 1 :
    	    								DebugEnterAlt(1);
    	    								// PLSQLALLV1Parser.g3:0:0: debug_key
    	    								{
    	    									DebugLocation(5805, 9);
    	    									PushFollow(Follow._debug_key_in_alter_package23581);
    	    									debug_key();
    	    									PopFollow();
    	    									if (state.failed)
    	    										return ;
    	    								}
    	    								break;

    	    						}
    	    						}
    	    						finally
    	    						{
    	    							DebugExitSubRule(1129);
    	    						}
    	    						DebugLocation(5806, 9);
    	    						// PLSQLALLV1Parser.g3:5806:9: ( package_key | body_key | specification_key )?
    	    						int alt1130 = 4;
    	    						try
    	    						{
    	    						DebugEnterSubRule(1130);
    	    						try
    	    						{
    	    							DebugEnterDecision(1130, false);
    	    							int LA1130_0 = ((Antlr.Runtime.IIntStream)input).LA(1);

    	    							if ((LA1130_0 == REGULAR_ID))
    	    							{
    	    								int LA1130_1 = ((Antlr.Runtime.IIntStream)input).LA(2);

    	    								if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "package")))
    	    								{
    	    									alt1130 = 1;
    	    								}
    	    								else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "body")))
    	    								{
    	    									alt1130 = 2;
    	    								}
    	    								else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "specification")))
    	    								{
    	    									alt1130 = 3;
    	    								}
    	    							}
    	    						}
    	    						finally
    	    						{
    	    							DebugExitDecision(1130);
    	    						}
    	    						switch (alt1130)
    	    						{
    	    							case 1 :
    	    								DebugEnterAlt(1);
    	    								// PLSQLALLV1Parser.g3:5806:13: package_key
    	    								{
    	    									DebugLocation(5806, 13);
    	    									PushFollow(Follow._package_key_in_alter_package23585);
    	    									package_key();
    	    									PopFollow();
    	    									if (state.failed)
    	    										return ;

    	    								}
    	    								break;
    	    							case 2 :
    	    								DebugEnterAlt(2);
    	    								// PLSQLALLV1Parser.g3:5806:28: body_key
    	    								{
    	    									DebugLocation(5806, 28);
    	    									PushFollow(Follow._body_key_in_alter_package23587);
    	    									body_key();
    	    									PopFollow();
    	    									if (state.failed)
    	    										return ;

    	    								}
    	    								break;
    	    							case 3 :
    	    								DebugEnterAlt(3);
    	    								// PLSQLALLV1Parser.g3:5806:39: specification_key
    	    								{
    	    									DebugLocation(5806, 39);
    	    									PushFollow(Follow._specification_key_in_alter_package23589);
    	    									specification_key();
    	    									PopFollow();
    	    									if (state.failed)
    	    										return ;

    	    								}
    	    								break;

    	    						}
    	    						}
    	    						finally
    	    						{
    	    							DebugExitSubRule(1130);
    	    						}
    	    						DebugLocation(5808, 9);
    	    						// PLSQLALLV1Parser.g3:5808:9: ( compiler_parameters_clause )*
    	    						try
    	    						{
    	    							DebugEnterSubRule(1131);
    	    							// Repeats while a compiler parameter seems to start. An
    	    							// identifier counts only when the next token is EQUALS_OP,
    	    							// as in 'opt = 2'. An identifier followed by anything else
    	    							// ends the loop, so REUSE or TIMESTAMP can be tried next.
    	    							while (true)
    	    							{
    	    								int alt1131 = 2;
    	    								try
    	    								{
    	    									DebugEnterDecision(1131, false);
    	    									int LA1131_0 = ((Antlr.Runtime.IIntStream)input).LA(1);

    	    									if ((LA1131_0 == REGULAR_ID))
    	    									{
    	    										int LA1131_2 = ((Antlr.Runtime.IIntStream)input).LA(2);

    	    										if ((LA1131_2 == EQUALS_OP))
    	    										{
    	    											alt1131 = 1;
    	    										}

    	    									}
    	    									else if ((LA1131_0 == 24 || LA1131_0 == 45 || (LA1131_0 >= PLSQL_NON_RESERVED_PIVOT && LA1131_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA1131_0 == PLSQL_RESERVED_LOCK || (LA1131_0 >= SQL92_RESERVED_CURRENT && LA1131_0 <= SQL92_RESERVED_CURSOR) || LA1131_0 == SQL92_RESERVED_DELETE || (LA1131_0 >= SQL92_RESERVED_EXCEPTION && LA1131_0 <= SQL92_RESERVED_FETCH) || LA1131_0 == SQL92_RESERVED_PRIOR || LA1131_0 == SQL92_RESERVED_TRUE))
    	    									{
    	    										alt1131 = 1;
    	    									}


    	    								}
    	    								finally
    	    								{
    	    									DebugExitDecision(1131);
    	    								}

    	    								switch (alt1131)
    	    								{
    	    								case 1 :
    	    									DebugEnterAlt(1);
    	    									// PLSQLALLV1Parser.g3:0:0: compiler_parameters_clause
    	    									{
    	    										DebugLocation(5808, 9);
    	    										PushFollow(Follow._compiler_parameters_clause_in_alter_package23593);
    	    										compiler_parameters_clause();
    	    										PopFollow();
    	    										if (state.failed)
    	    											return ;

    	    									}
    	    									break;

    	    								default:
    	    									// The first token that starts no parameter ends the
    	    									// loop. Zero parameters is allowed.
    	    									goto loop1131;
    	    								}
    	    							}

    	    							loop1131:
    	    								;

    	    						}
    	    						finally
    	    						{
    	    							DebugExitSubRule(1131);
    	    						}

    	    						DebugLocation(5809, 9);
    	    						// PLSQLALLV1Parser.g3:5809:9: ( reuse_key settings_key )?
    	    						int alt1132 = 2;
    	    						try
    	    						{
    	    						DebugEnterSubRule(1132);
    	    						try
    	    						{
    	    							DebugEnterDecision(1132, false);
    	    							int LA1132_0 = ((Antlr.Runtime.IIntStream)input).LA(1);

    	    							if ((LA1132_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "reuse")))
    	    							{
    	    								alt1132 = 1;
    	    							}
    	    						}
    	    						finally
    	    						{
    	    							DebugExitDecision(1132);
    	    						}
    	    						switch (alt1132)
    	    						{
    	    							case 1 :
    	    								DebugEnterAlt(1);
    	    								// PLSQLALLV1Parser.g3:5809:11: reuse_key settings_key
    	    								{
    	    									DebugLocation(5809, 11);
    	    									PushFollow(Follow._reuse_key_in_alter_package23597);
    	    									reuse_key();
    	    									PopFollow();
    	    									if (state.failed)
    	    										return ;
    	    									DebugLocation(5809, 19);
    	    									PushFollow(Follow._settings_key_in_alter_package23599);
    	    									settings_key();
    	    									PopFollow();
    	    									if (state.failed)
    	    										return ;

    	    								}
    	    								break;

    	    						}
    	    						}
    	    						finally
    	    						{
    	    							DebugExitSubRule(1132);
    	    						}

    	    						DebugLocation(5810, 9);
    	    						// PLSQLALLV1Parser.g3:5810:9: ( timestamp_key quoted_string )?
    	    						int alt1134 = 2;
    	    						try
    	    						{
    	    						DebugEnterSubRule(1134);
    	    						try
    	    						{
    	    							DebugEnterDecision(1134, false);
    	    							int LA1134_0 = ((Antlr.Runtime.IIntStream)input).LA(1);

    	    							if ((LA1134_0 == REGULAR_ID))
    	    							{
    	    								alt1134 = 1;
    	    							}
    	    						}
    	    						finally
    	    						{
    	    							DebugExitDecision(1134);
    	    						}
    	    						switch (alt1134)
    	    						{
    	    							case 1 :
    	    								DebugEnterAlt(1);
    	    								// PLSQLALLV1Parser.g3:5810:11: timestamp_key quoted_string
    	    								{
    	    									DebugLocation(5810, 11);
    	    									PushFollow(Follow._timestamp_key_in_alter_package23602);
    	    									timestamp_key();
    	    									PopFollow();
    	    									if (state.failed)
    	    										return ;
    	    									DebugLocation(5810, 23);
    	    									PushFollow(Follow._quoted_string_in_alter_package23604);
    	    									quoted_string();
    	    									PopFollow();
    	    									if (state.failed)
    	    										return ;

    	    								}
    	    								break;

    	    						}
    	    						}
    	    						finally
    	    						{
    	    							DebugExitSubRule(1134);
    	    						}

    	    					}
    	    					break;

    	    			}
    	    		}
    	    		finally
    	    		{
    	    			DebugExitSubRule(1133);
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
    	        TraceOut("alter_package", 559);
    	        LeaveRule("alter_package", 559);
    	        LeaveRule_alter_package();
    	    }
     	    DebugLocation(5812, 5);

    	}
    	finally {
            DebugExitRule(GrammarFileName, "alter_package");
        }
    }

	partial void EnterRule_alter_package();
	partial void LeaveRule_alter_package();


	// $ANTLR start "create_package"
	// PLSQLALLV1Parser.g3:5815:1: create_package : ( create_key ( or_key replace_key )? )? ( editionable_options )? package_key ( package_spec | package_body ) ;
	[GrammarRule("create_package")]
	private void create_package()
	{
		// Hook paired with LeaveRule_create_package; 560 identifies this rule.
		EnterRule_create_package();
		EnterRule("create_package", 560);

		ParserRuleReturnScope<IToken> package_spec601 = default(ParserRuleReturnScope<IToken>);

		ParserRuleReturnScope<IToken> package_body602 = default(ParserRuleReturnScope<IToken>);


    	try {
    	    DebugEnterRule(GrammarFileName, "create_package");
    	    DebugLocation(5815, 1);
    	    try
    	    {
    	    	// PLSQLALLV1Parser.g3:5816:5: ( ( create_key ( or_key replace_key )? )? ( editionable_options )? package_key ( package_spec | package_body ) )
    	    	DebugEnterAlt(1);
    	    	// PLSQLALLV1Parser.g3:5816:7: ( create_key ( or_key replace_key )? )? ( editionable_options )? package_key ( package_spec | package_body )
    	    	{
    	    		DebugLocation(5816, 7);
    	    		// PLSQLALLV1Parser.g3:5816:7: ( create_key ( or_key replace_key )? )?
    	    		int alt1136 = 2;
    	    		try
    	    		{
    	    		DebugEnterSubRule(1136);
    	    		try
    	    		{
    	    			DebugEnterDecision(1136, false);
    	    			int LA1136_0 = ((Antlr.Runtime.IIntStream)input).LA(1);

    	    			if ((LA1136_0 == SQL92_RESERVED_CREATE))
    	    			{
    	    				alt1136 = 1;
    	    			}
    	    		}
    	    		finally
    	    		{
    	    			DebugExitDecision(1136);
    	    		}
    	    		switch (alt1136)
    	    		{
    	    			case 1 :
    	    				DebugEnterAlt(1);
    	    				// PLSQLALLV1Parser.g3:5816:8: create_key ( or_key replace_key )?
    	    				{
    	    					DebugLocation(5816, 8);
    	    					PushFollow(Follow._create_key_in_create_package23640);
    	    					create_key();
    	    					PopFollow();
    	    					if (state.failed)
    	    						return ;
    	    					DebugLocation(5816, 19);
    	    					// PLSQLALLV1Parser.g3:5816:19: ( or_key replace_key )?
    	    					int alt1134 = 2;
    	    					try
    	    					{
    	    					DebugEnterSubRule(1134);
    	    					try
    	    					{
    	    						DebugEnterDecision(1134, false);
    	    						int LA1134_0 = ((Antlr.Runtime.IIntStream)input).LA(1);

    	    						if ((LA1134_0 == SQL92_RESERVED_OR))
    	    						{
    	    							alt1134 = 1;
    	    						}
    	    					}
    	    					finally
    	    					{
    	    						DebugExitDecision(1134);
    	    					}
    	    					switch (alt1134)
    	    					{
    	    						case 1 :
    	    							DebugEnterAlt(1);
    	    							// PLSQLALLV1Parser.g3:5816:22: or_key replace_key
    	    							{
    	    								DebugLocation(5816, 22);
    	    								PushFollow(Follow._or_key_in_create_package23644);
    	    								or_key();
    	    								PopFollow();
    	    								if (state.failed)
    	    									return ;
    	    								DebugLocation(5816, 27);
    	    								PushFollow(Follow._replace_key_in_create_package23646);
    	    								replace_key();
    	    								PopFollow();
    	    								if (state.failed)
    	    									return ;

    	    							}
    	    							break;

    	    					}
    	    					}
    	    					finally
    	    					{
    	    						DebugExitSubRule(1134);
    	    					}

    	    				}
    	    				break;

    	    		}
    	    		}
    	    		finally
    	    		{
    	    			DebugExitSubRule(1136);
    	    		}

    	    		DebugLocation(5817, 7);
    	    		// PLSQLALLV1Parser.g3:5817:7: ( editionable_options )?
    	    		int alt1137 = 2;
    	    		try
    	    		{
    	    		DebugEnterSubRule(1137);
    	    		try
    	    		{
    	    			DebugEnterDecision(1137, false);
    	    			int LA1137_0 = ((Antlr.Runtime.IIntStream)input).LA(1);

    	    			if ((LA1137_0 == REGULAR_ID))
    	    			{
    	    				int LA1137_1 = ((Antlr.Runtime.IIntStream)input).LA(2);

    	    				// Same text test as in alter_package. Here the option is optional and
    	    				// sits between the prefix and PACKAGE.
    	    				if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "editionable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noneditionable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "editioning")))
    	    				{
    	    					alt1137 = 1;
    	    				}
    	    			}
    	    		}
    	    		finally
    	    		{
    	    			DebugExitDecision(1137);
    	    		}
    	    		switch (alt1137)
    	    		{
    	    			case 1 :
    	    				DebugEnterAlt(1);
    	    				// PLSQLALLV1Parser.g3:0:0: editionable_options
    	    				{
    	    					DebugLocation(5817, 7);
    	    					PushFollow(Follow._editionable_options_in_create_package23657);
    	    					editionable_options();
    	    					PopFollow();
    	    					if (state.failed)
    	    						return ;
    	    				}
    	    				break;

    	    		}
    	    		}
    	    		finally
    	    		{
    	    			DebugExitSubRule(1137);
    	    		}
    	    		DebugLocation(5818, 7);
    	    		// PACKAGE is always required, with or without the prefix and edition option.
    	    		PushFollow(Follow._package_key_in_create_package23665);
    	    		package_key();
    	    		PopFollow();
    	    		if (state.failed)
    	    			return ;
    	    		DebugLocation(5819, 7);
    	    		// PLSQLALLV1Parser.g3:5819:7: ( package_spec | package_body )
    	    		int alt1138 = 3;
    	    		try
    	    		{
    	    			DebugEnterSubRule(1138);
    	    			try
    	    			{
    	    				DebugEnterDecision(1138, false);
    	    				int LA1138_0 = ((Antlr.Runtime.IIntStream)input).LA(1);

    	    				// A first token of one of these non-identifier types always selects
    	    				// package_spec.
    	    				if ((LA1138_0 == 24 || LA1138_0 == 45 || (LA1138_0 >= PLSQL_NON_RESERVED_PIVOT && LA1138_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA1138_0 == PLSQL_RESERVED_LOCK || (LA1138_0 >= SQL92_RESERVED_CURRENT && LA1138_0 <= SQL92_RESERVED_CURSOR) || LA1138_0 == SQL92_RESERVED_DELETE || (LA1138_0 >= SQL92_RESERVED_EXCEPTION && LA1138_0 <= SQL92_RESERVED_FETCH) || LA1138_0 == SQL92_RESERVED_PRIOR || LA1138_0 == SQL92_RESERVED_TRUE))
    	    				{
    	    					alt1138 = 1;
    	    				}
    	    				else if ((LA1138_0 == REGULAR_ID))
    	    				{
    	    					// When LA(1) is an identifier, LA(2) decides. For 'PACKAGE pkg
    	    					// IS', LA(2) is SQL92_RESERVED_IS, so the name is complete and
    	    					// package_spec is chosen. The same holds for the numbered types
    	    					// listed with it.
    	    					switch (input.LA(2))
    	    					{
    	    					case 66:
    	    					case 92:
    	    					case 139:
    	    					case SQL92_RESERVED_IS:
    	    						{
    	    						alt1138 = 1;
    	    						}
    	    						break;
    	    					case REGULAR_ID:
    	    						{
    	    						// Two identifiers in a row, as in 'PACKAGE BODY pkg IS'. LA(3)
    	    						// is IS, which selects package_body. EQUALS_OP or 143 at LA(3)
    	    						// selects package_spec instead.
    	    						switch (input.LA(3))
    	    						{
    	    						case EQUALS_OP:
    	    						case 143:
    	    							{
    	    							alt1138 = 1;
    	    							}
    	    							break;
    	    						case REGULAR_ID:
    	    							{
    	    							// Three identifiers in a row. A fourth token that is
    	    							// REGULAR_ID, 139 or IS selects package_spec, and
    	    							// EQUALS_OP selects package_body. Any other fourth token
    	    							// leaves alt1138 at 3.
    	    							switch (input.LA(4))
    	    							{
    	    							case REGULAR_ID:
    	    							case 139:
    	    							case SQL92_RESERVED_IS:
    	    								{
    	    								alt1138 = 1;
    	    								}
    	    								break;
    	    							case EQUALS_OP:
    	    								{
    	    								alt1138 = 2;
    	    								}
    	    								break;
    	    							}

    	    							}
    	    							break;
    	    						case 66:
    	    						case 92:
    	    						case 139:
    	    						case SQL92_RESERVED_IS:
    	    							{
    	    							alt1138 = 2;
    	    							}
    	    							break;
    	    						}

    	    						}
    	    						break;
    	    					// An identifier followed by one of these types selects
    	    					// package_body. The list is close to the set drop_package accepts
    	    					// after BODY, written here as case labels.
    	    					case 24:
    	    					case 45:
    	    					case PLSQL_NON_RESERVED_PIVOT:
    	    					case PLSQL_NON_RESERVED_UNPIVOT:
    	    					case PLSQL_RESERVED_LOCK:
    	    					case SQL92_RESERVED_CURRENT:
    	    					case SQL92_RESERVED_CURSOR:
    	    					case SQL92_RESERVED_DELETE:
    	    					case SQL92_RESERVED_EXCEPTION:
    	    					case 160:
    	    					case 161:
    	    					case SQL92_RESERVED_FETCH:
    	    					case SQL92_RESERVED_PRIOR:
    	    					case SQL92_RESERVED_TRUE:
    	    						{
    	    						alt1138 = 2;
    	    						}
    	    						break;
    	    					}

    	    				}
    	    			}
    	    			finally
    	    			{
    	    				DebugExitDecision(1138);
    	    			}
    	    			switch (alt1138)
    	    			{
    	    				case 1 :
    	    					DebugEnterAlt(1);
    	    					// PLSQLALLV1Parser.g3:5819:11: package_spec
    	    					{
    	    						DebugLocation(5819, 11);
    	    						PushFollow(Follow._package_spec_in_create_package23677);
    	    						// package_spec consumes the rest of the statement, including
    	    						// whatever content it parses.
    	    						package_spec();
    	    						PopFollow();
    	    						if (state.failed)
    	    							return ;

    	    					}
    	    					break;
    	    				case 2 :
    	    					DebugEnterAlt(2);
    	    					// PLSQLALLV1Parser.g3:5828:11: package_body
    	    					{
    	    						DebugLocation(5828, 11);
    	    						PushFollow(Follow._package_body_in_create_package23681);
    	    						// package_body is entered with the current token still the
    	    						// first one after PACKAGE, so it must consume the BODY keyword
    	    						// itself.
    	    						package_body();
    	    						PopFollow();
    	    						if (state.failed)
    	    							return ;

    	    					}
    	    					break;

    	    			}
    	    		}
    	    		finally
    	    		{
    	    			DebugExitSubRule(1138);
    	    		}

    	    	}

    	    }
    	    catch (RecognitionException re)
    	    {
    	         // Errors raised anywhere in the prefix, the option or the spec/body decision are
    	         // reported and recovered here, once per failed statement.
    	         ReportError(re);
    	         Recover(input,re);
    	    }
    	    finally
    	    {
    	        TraceOut("create_package", 560);
    	        LeaveRule("create_package", 560);
    	        LeaveRule_create_package();
    	    }
     	    DebugLocation(5832, 5);

    	}
    	finally {
            DebugExitRule(GrammarFileName, "create_package");
        }
    }

	partial void EnterRule_create_package();
	partial void LeaveRule_create_package();

}
}
