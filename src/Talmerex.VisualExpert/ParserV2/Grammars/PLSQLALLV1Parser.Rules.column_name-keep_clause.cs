/*
 * Recognizes dotted names in the token stream by recursive descent: each rule records its first
 * token, consumes one leading identifier, repeats a period-plus-identifier step only while a
 * speculative predicate confirms that step would parse, and on success records the last token
 * consumed. tableview_name wraps table_View_Name, keeps that name's token span, and then chooses a
 * database link, a partition extension or nothing; dblink can itself end in a further link name.
 * keep_clause checks KEEP ( DENSE_RANK FIRST|LAST order-by ) with an optional OVER clause and
 * returns the expression links gathered from the order-by and over parts. Every rule shares the
 * parser's input stream and backtracking state, so values are stored only when the parser is not
 * speculating.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System.Collections.Generic;
using Talmerex.VisualExpert.ParserManagerV2;


using System;
using Antlr.Runtime;
using ConditionalAttribute = System.Diagnostics.ConditionalAttribute;
using Console = System.Console;
using DateTime = System.DateTime;
using List = System.Collections.IList;
using StringComparison = System.StringComparison;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class PLSQLALLV1Parser : BaseParser
{

    /// <summary>
    /// Parses a column reference of one or more dot-separated identifiers, reserved SQL keywords
    /// allowed, and returns only its start and stop tokens.
    /// </summary>
    [GrammarRuleAttribute("column_name")]
    private Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> column_name()
    	{
    		// Paired with LeaveRule in the finally block, so the rule index 955 is left on every
    		// exit path, early returns and caught errors included.
    		EnterRule("column_name", 955);
    		ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
    		// Start is taken before anything is consumed, so it is the first token of the name
    		// even if parsing later fails.
    		retval.Start = input.LT(1);
    		try 
    		    {
    		    	// PLSQLALLV1.g:1493:5: id_with_SQL_Reserved_Keywords ( ( PERIOD id_expression_with_SQL_Reserved_Keywords )=> PERIOD id_expression_with_SQL_Reserved_Keywords )*
    		    	PushFollow(Follow._id_with_SQL_Reserved_Keywords_in_column_name59625);
    		    	id_with_SQL_Reserved_Keywords();
    		    	PopFollow();
    		    	// During backtracking a failing sub-rule sets state.failed instead of
    		    	// throwing, and this rule returns at once with Stop still unset.
    		    	if (state.failed) return retval;
    		    	// PLSQLALLV1.g:1494:5: ( ( PERIOD id_expression_with_SQL_Reserved_Keywords )=> PERIOD id_expression_with_SQL_Reserved_Keywords )*
    		    	try 
    		    	{
    		    	    // Each pass consumes at most one period and identifier; for "a.b.c" the
    		    	    // loop runs twice and stops when the token after c is not a period.
    		    	    while ( true )
    		    	    {
    		    	        int alt2971 = 2;
    		    	        try 
    		    	        {
    		    	            int LA2971_0 = input.LA(1);

    		    	            if ( ( LA2971_0 == PERIOD ) )
    		    	            {
    		    	                // A period alone is not enough: the fragment is tried
    		    	                // speculatively, and a period not followed by a parsable
    		    	                // identifier is left for the calling rule rather than consumed
    		    	                // and reported as an error.
    		    	                if ( (EvaluatePredicate(synpred422_PLSQLALLV1_fragment)) )
    		    	                {
    		    	                    alt2971 = 1;
    		    	                }

    		    	            }
    		    	        }
    		    		finally 
    		    	    	{
    		    	    	}
    		    	        switch ( alt2971 ) 
    		    		{
    		    			case 1 :
    		    			    // PLSQLALLV1.g:1495:6: ( PERIOD id_expression_with_SQL_Reserved_Keywords )=> PERIOD id_expression_with_SQL_Reserved_Keywords
    		    			    {
    		    			    	Match(input,PERIOD,Follow._PERIOD_in_column_name59635); if (state.failed) return retval;
    		    			    	PushFollow(Follow._id_expression_with_SQL_Reserved_Keywords_in_column_name59637);
    		    			    	id_expression_with_SQL_Reserved_Keywords();
    		    			    	PopFollow();
    		    			    	if (state.failed) return retval;

    		    			    }
    		    			    // Goes back to look for another period; only the default case
    		    			    // reaches the break below and ends the loop.
    		    			    continue;
    		    	        }
    		    	        break;
    		    	    }

    		    	}
    		    	finally 
    		    		{
    		    		}

    		    	// LT(-1) is the last token consumed, so for "a.b.c" Stop is c; this line is
    		    	// reached only when no sub-rule failed.
    		    	retval.Stop = input.LT(-1);

    		    }
    		    	catch (RecognitionException re)
    			{
    			// The error is reported and Recover skips tokens so parsing can resume, and the
    			// partly filled retval is still returned to the caller.
    			ReportError(re);
    			Recover(input,re);
    			}
    		finally 
    	    	{
    	        LeaveRule("column_name", 955);
    	    	}
    	    	return retval;

    	}

    /// <summary>
    /// Parses a table or view name, keeps the name's own result in tableViewName, and then takes
    /// one of three tails decided by prediction: a database link, a partition extension clause, or
    /// nothing.
    /// </summary>
    [GrammarRuleAttribute("tableview_name")]
    private PLSQLALLV1Parser.tableview_name_return tableview_name()
    	{
    		EnterRule("tableview_name", 956);
    		tableview_name_return retval = new tableview_name_return(this);
    		retval.Start = input.LT(1);
    		// Left as the default until table_View_Name returns; only the name's result is kept
    		// past this method.
    		ParserRuleReturnScope<IToken> table_View_Name66 = default(ParserRuleReturnScope<IToken>);
    		ParserRuleReturnScope<IToken> dblink67 = default(ParserRuleReturnScope<IToken>);

    		try 
    		    {
    		    	// PLSQLALLV1.g:1499:9: table_View_Name ( AT_SIGN dblink |{...}? partition_extension_clause | )
    		    	{
    		    		PushFollow(Follow._table_View_Name_in_tableview_name59670);
    		    		table_View_Name66 = table_View_Name();
    		    		PopFollow();
    		    		if (state.failed) return retval;
    		    		// Results are stored only at backtracking level zero, so speculative
    		    		// passes through this rule do not set tableViewName.
    		    		if ( state.backtracking == 0 )
    		    		{
    		    		  retval.tableViewName = table_View_Name66;
    		    		}
    		    		// PLSQLALLV1.g:1500:9: ( AT_SIGN dblink |{...}? partition_extension_clause | )
    		    		int alt2972 = 3;
    		    	try 
    		    	{
    		    	    // The DFA looks ahead to pick alternative 1, 2 or 3; alternative 3 is
    		    	    // empty and has no case below, so the rule ends right after the name.
    		    	    alt2972 = dfa2078.Predict(input);
    		    	}
    		    	catch (NoViableAltException nvae) 
    		    	{
    		    		// A rethrown NoViableAltException is a RecognitionException, so the outer
    		    		// catch reports it and recovers.
    		    		throw;
    		    	}
    		    	switch (alt2972) 
    		    	{
    		    	    case 1 :
    		    	        // PLSQLALLV1.g:1500:11: AT_SIGN dblink
    		    	        {
    		    	        	// Matches the token type that opens this alternative and then the
    		    	        	// dblink rule.
    		    	        	Match(input,9,Follow._AT_SIGN_in_tableview_name59682); if (state.failed) return retval;
    		    	        	PushFollow(Follow._dblink_in_tableview_name59688);
    		    	        	dblink67 = dblink();
    		    	        	PopFollow();
    		    	        	if (state.failed) return retval;

    		    	        }
    		    	        break;
    		    	    case 2 :
    		    	        // PLSQLALLV1.g:1501:11: {...}? partition_extension_clause
    		    	        {
    		    	        	// The partition clause is taken only when the second token ahead
    		    	        	// is not SQL92_RESERVED_BY.
    		    	        	if (!((input.LA(2) != SQL92_RESERVED_BY)))
    		    	        	{
    		    	        	    // While speculating, a false predicate just marks failure;
    		    	        	    // otherwise it becomes a FailedPredicateException, which the
    		    	        	    // outer catch reports.
    		    	        	    if (state.backtracking > 0) {state.failed = true; return retval;}
    		    	        	    throw new FailedPredicateException(input, "tableview_name", "!(input.LA(2) == SQL92_RESERVED_BY)");
    		    	        	}
    		    	        	PushFollow(Follow._partition_extension_clause_in_tableview_name59710);
    		    	        	// The partition clause's return value is not kept, so only the
    		    	        	// name's span reaches the caller.
    		    	        	partition_extension_clause();
    		    	        	PopFollow();
    		    	        	if (state.failed) return retval;

    		    	        }
    		    	        break;

    		    	}


    		    	}

    		    	// Stop covers the whole name and any tail, so it can lie past the Stop of
    		    	// tableViewName.
    		    	retval.Stop = input.LT(-1);

    		    }
    	        catch (RecognitionException re)
    	    {
    	        ReportError(re);
    	        Recover(input,re);
    	    }
    		finally 
    	    {
    	        LeaveRule("tableview_name", 956);
    	    }
    	    return retval;

    	}

    /// <summary>
    /// Parses the dotted name part of a table or view reference, reserved keywords allowed;
    /// tableview_name keeps this rule's start and stop tokens as the name.
    /// </summary>
    [GrammarRuleAttribute("table_View_Name")]
    private Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> table_View_Name()
    	{
    		EnterRule("table_View_Name", 957);
    		ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
    		retval.Start = input.LT(1);
    		try 
    		    {
    		    	// PLSQLALLV1.g:1506:5: id_with_SQL_Reserved_Keywords ( ( PERIOD id_expression_with_SQL_Reserved_Keywords )=> PERIOD id_expression_with_SQL_Reserved_Keywords )*
    		    	PushFollow(Follow._id_with_SQL_Reserved_Keywords_in_table_View_Name59734);
    		    	id_with_SQL_Reserved_Keywords();
    		    	PopFollow();
    		    	if (state.failed) return retval;
    		    	// PLSQLALLV1.g:1507:5: ( ( PERIOD id_expression_with_SQL_Reserved_Keywords )=> PERIOD id_expression_with_SQL_Reserved_Keywords )*
    		    	try 
    		    	{
    		    	    while ( true )
    		    	    {
    		    	        int alt2973 = 2;
    		    	        try 
    		    	        {
    		    	            // One token of lookahead decides whether another dotted part may
    		    	            // follow.
    		    	            int LA2973_0 = input.LA(1);

    		    	            if ( ( LA2973_0 == PERIOD ) )
    		    	            {
    		    	                int LA2973_1 = input.LA(2);

    		    	                // The second token ahead is first checked against a fixed set
    		    	                // of token types, so the costlier speculative predicate runs
    		    	                // only when an identifier can begin there.
    		    	                if ( (LA2973_1 == REGULAR_ID || LA2973_1 == 24 || LA2973_1 == 70 || LA2973_1 == 71 || LA2973_1 == 79 || LA2973_1 == 81 || LA2973_1 == 144 || LA2973_1 == 148 || LA2973_1 == 149 || LA2973_1 == 153 || (LA2973_1 >= 158 && LA2973_1 <= 162) || LA2973_1 == 183 || LA2973_1 == 184 || LA2973_1 == 191 || LA2973_1 == 196) && (EvaluatePredicate(synpred423_PLSQLALLV1_fragment)))
    		    	                {
    		    	                    alt2973 = 1;
    		    	                }

    		    	            }
    		    	        }
    		    		finally 
    		    	    	{
    		    	    	}
    		    	        switch ( alt2973 ) 
    		    		{
    		    			case 1 :
    		    			    // PLSQLALLV1.g:1508:6: ( PERIOD id_expression_with_SQL_Reserved_Keywords )=> PERIOD id_expression_with_SQL_Reserved_Keywords
    		    			    {
    		    			    	Match(input,PERIOD,Follow._PERIOD_in_table_View_Name59744); if (state.failed) return retval;
    		    			    	PushFollow(Follow._id_expression_with_SQL_Reserved_Keywords_in_table_View_Name59746);
    		    			    	id_expression_with_SQL_Reserved_Keywords();
    		    			    	PopFollow();
    		    			    	if (state.failed) return retval;

    		    			    }
    		    			    // Repeats for each further part; any other token ends the loop
    		    			    // with the period left unconsumed.
    		    			    continue;
    		    	        }
    		    	        break;
    		    	    }

    		    	}
    		    	finally 
    		    		{
    		    		}

    		    	// Stop is the last identifier matched, which is where the stored table or view
    		    	// name ends.
    		    	retval.Stop = input.LT(-1);

    		    }
    		    	catch (RecognitionException re)
    			{
    			ReportError(re);
    			Recover(input,re);
    			}
    		finally 
    	    	{
    	        LeaveRule("table_View_Name", 957);
    	    	}
    	    	return retval;

    	}

    /// <summary>
    /// Parses a link name: an id, any number of period-plus-id_expression parts, and optionally one
    /// more marked link name.
    /// </summary>
    [GrammarRuleAttribute("dblink")]
    private Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> dblink()
    	{
    		EnterRule("dblink", 958);
    		ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
    		retval.Start = input.LT(1);
    		try 
    		    {
    		    	// PLSQLALLV1.g:1512:5: id ( ( PERIOD id_expression )=> PERIOD id_expression )* (++ AT_SIGN link_name )?
    		    	PushFollow(Follow._id_in_dblink59766);
    		    	id();
    		    	PopFollow();
    		    	if (state.failed) return retval;
    		    	// PLSQLALLV1.g:1513:5: ( ( PERIOD id_expression )=> PERIOD id_expression )*
    		    	try 
    		    	{
    		    	    // Works like the table_View_Name loop, but the parts are plain
    		    	    // id_expression and the set of token types checked before the predicate is
    		    	    // different.
    		    	    while ( true )
    		    	    {
    		    	        int alt2974 = 2;
    		    	        try 
    		    	        {
    		    	            int LA2974_0 = input.LA(1);

    		    	            if ( ( LA2974_0 == PERIOD ) )
    		    	            {
    		    	                int LA2974_1 = input.LA(2);

    		    	                if ( (LA2974_1 == REGULAR_ID || LA2974_1 == 24 || LA2974_1 == 70 || LA2974_1 == 71 || LA2974_1 == 81 || LA2974_1 == 148 || LA2974_1 == 149 || LA2974_1 == 153 || (LA2974_1 >= 159 && LA2974_1 <= 162) || LA2974_1 == 183 || LA2974_1 == 196) && (EvaluatePredicate(synpred424_PLSQLALLV1_fragment)))
    		    	                {
    		    	                    alt2974 = 1;
    		    	                }

    		    	            }
    		    	        }
    		    		finally 
    		    	    	{
    		    	    	}
    		    	        switch ( alt2974 ) 
    		    		{
    		    			case 1 :
    		    			    // PLSQLALLV1.g:1514:6: ( PERIOD id_expression )=> PERIOD id_expression
    		    			    {
    		    			    	Match(input,PERIOD,Follow._PERIOD_in_dblink59776); if (state.failed) return retval;
    		    			    	PushFollow(Follow._id_expression_in_dblink59778);
    		    			    	id_expression();
    		    			    	PopFollow();
    		    			    	if (state.failed) return retval;

    		    			    }
    		    			    // Continues with the next dotted part; the first token that is not
    		    			    // a period followed by an accepted identifier ends the loop.
    		    			    continue;
    		    	        }
    		    	        break;
    		    	    }

    		    	}
    		    	finally 
    		    		{
    		    		}

    		    	// PLSQLALLV1.g:1516:5: (++ AT_SIGN link_name )?
    		    	int alt2975 = 2;
    		    	try 
    		    	{
    		    	    // Only one token is checked here, with no predicate, so whenever token
    		    	    // type 9 follows the dotted parts it is consumed together with a
    		    	    // link_name.
    		    	    int LA2975_0 = input.LA(1);

    		    	    if ( (LA2975_0 == 9) )
    		    	    {
    		    	        alt2975 = 1;
    		    	    }
    		    	}
    		    	finally 
    		    	{
    		    	}
    		    	switch (alt2975) 
    		    	{
    		    	    case 1 :
    		    	        // PLSQLALLV1.g:1517:6: ++ AT_SIGN link_name
    		    	        {
    		    	        	// If link_name fails while speculating, the rule returns with
    		    	        	// state.failed set and Stop unset.
    		    	        	Match(input,9,Follow._AT_SIGN_in_dblink59783); if (state.failed) return retval;
    		    	        	PushFollow(Follow._link_name_in_dblink59785);
    		    	        	link_name();
    		    	        	PopFollow();
    		    	        	if (state.failed) return retval;


    		    	        }
    		    	        break;

    		    	}

    		    	// Stop is the last token of link_name when the optional part was taken,
    		    	// otherwise the last dotted part.
    		    	retval.Stop = input.LT(-1);

    		    }
    		    	catch (RecognitionException re)
    			{
    			ReportError(re);
    			Recover(input,re);
    			}
    		finally 
    	    	{
    	        LeaveRule("dblink", 958);
    	    	}
    	    	return retval;

    	}

    /// <summary>
    /// Parses a character set name as one id_expression followed by any number of
    /// period-plus-id_expression parts, each part allowed only when its speculative predicate
    /// succeeds.
    /// </summary>
    [GrammarRuleAttribute("char_set_name")]
    private Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> char_set_name()
    	{
    		EnterRule("char_set_name", 959);
    		ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
    		retval.Start = input.LT(1);
    		try 
    		    {
    		    	// PLSQLALLV1.g:1526:5: id_expression ( ( PERIOD id_expression )=> PERIOD id_expression )*
    		    	PushFollow(Follow._id_expression_in_char_set_name59807);
    		    	id_expression();
    		    	PopFollow();
    		    	if (state.failed) return retval;
    		    	// PLSQLALLV1.g:1527:5: ( ( PERIOD id_expression )=> PERIOD id_expression )*
    		    	try 
    		    	{
    		    	    while ( true )
    		    	    {
    		    	        int alt2976 = 2;
    		    	        try 
    		    	        {
    		    	            int LA2976_0 = input.LA(1);

    		    	            if ( ( LA2976_0 == PERIOD ) )
    		    	            {
    		    	                // Unlike the name rules above, no token set is checked first;
    		    	                // any period triggers the speculative predicate.
    		    	                if ( (EvaluatePredicate(synpred425_PLSQLALLV1_fragment)) )
    		    	                {
    		    	                    alt2976 = 1;
    		    	                }

    		    	            }
    		    	        }
    		    		finally 
    		    	    	{
    		    	    	}
    		    	        switch ( alt2976 ) 
    		    		{
    		    			case 1 :
    		    			    // PLSQLALLV1.g:1528:6: ( PERIOD id_expression )=> PERIOD id_expression
    		    			    {
    		    			    	Match(input,PERIOD,Follow._PERIOD_in_char_set_name59817); if (state.failed) return retval;
    		    			    	PushFollow(Follow._id_expression_in_char_set_name59819);
    		    			    	id_expression();
    		    			    	PopFollow();
    		    			    	if (state.failed) return retval;

    		    			    }
    		    			    continue;
    		    	        }
    		    	        break;
    		    	    }

    		    	}
    		    	finally 
    		    		{
    		    		}

    		    	// Stop is the final part consumed; for a single-part name it is the same token
    		    	// as Start.
    		    	retval.Stop = input.LT(-1);

    		    }
    		    	catch (RecognitionException re)
    			{
    			ReportError(re);
    			Recover(input,re);
    			}
    		finally 
    	    	{
    	        LeaveRule("char_set_name", 959);
    	    	}
    	    	return retval;

    	}

    /// <summary>
    /// Parses KEEP ( DENSE_RANK FIRST|LAST order-by ) plus an optional OVER clause, and returns the
    /// expression links of the order-by and over parts in keepClauseLinks.
    /// </summary>
    [GrammarRuleAttribute("keep_clause")]
    private PLSQLALLV1Parser.keep_clause_return keep_clause()
    	{
    		EnterRule("keep_clause", 960);
    		keep_clause_return retval = new keep_clause_return(this);
    		retval.Start = input.LT(1);
    		PLSQLALLV1Parser.order_by_clause_return o = default(PLSQLALLV1Parser.order_by_clause_return);
    		PLSQLALLV1Parser.over_clause_return over_clause69 = default(PLSQLALLV1Parser.over_clause_return);

    		// Filled before anything is parsed, so a caller still gets a details object when the
    		// rule returns early on failure.
    		retval.keepClauseLinks = new PlSqlExpressionDetails();
    		try 
    		    {
    		    	// PLSQLALLV1.g:1535:9: keep_key LEFT_PAREN dense_rank_key ( first_key | last_key ) o= order_by_clause RIGHT_PAREN ( over_clause )?
    		    	{
    		    		PushFollow(Follow._keep_key_in_keep_clause59855);
    		    		keep_key();
    		    		PopFollow();
    		    		if (state.failed) return retval;
    		    		Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_keep_clause59865); if (state.failed) return retval;
    		    		PushFollow(Follow._dense_rank_key_in_keep_clause59879);
    		    		dense_rank_key();
    		    		PopFollow();
    		    		if (state.failed) return retval;
    		    		// PLSQLALLV1.g:1537:9: ( first_key | last_key )
    		    		int alt2977 = 2;
    		    		try 
    		    		{
    		    		    int LA2977_0 = input.LA(1);

    		    		    // FIRST and LAST arrive as REGULAR_ID tokens and are told apart by
    		    		    // their text, ignoring case; "First" selects alternative 1 and "LAST"
    		    		    // alternative 2.
    		    		    if ( (LA2977_0 == REGULAR_ID) && ((input.LT(1).Text).Equals("first", StringComparison.OrdinalIgnoreCase) || (input.LT(1).Text).Equals("last", StringComparison.OrdinalIgnoreCase)) )
    		    		    {
    		    		        int LA2977_1 = input.LA(2);

    		    		        if ( ((input.LT(1).Text).Equals("first", StringComparison.OrdinalIgnoreCase)) )
    		    		        {
    		    		            alt2977 = 1;
    		    		        }
    		    		        else if ( ((input.LT(1).Text).Equals("last", StringComparison.OrdinalIgnoreCase)) )
    		    		        {
    		    		            alt2977 = 2;
    		    		        }
    		    		        else 
    		    		        {
    		    		            if (state.backtracking > 0) {state.failed = true; return retval;}
    		    		            NoViableAltException nvae_d2977s1 =
    		    		                new NoViableAltException("", 2083, 1, input);

    		    		            throw nvae_d2977s1;
    		    		        }
    		    		    }
    		    		    else 
    		    		    {
    		    		        // Any token that is not REGULAR_ID with text first or last ends
    		    		        // the rule: while speculating it only marks failure, otherwise the
    		    		        // NoViableAltException is caught and reported below.
    		    		        if (state.backtracking > 0) {state.failed = true; return retval;}
    		    		        NoViableAltException nvae_d2977s0 =
    		    		            new NoViableAltException("", 2083, 0, input);

    		    		        throw nvae_d2977s0;
    		    		    }
    		    		}
    		    		finally 
    		    		{
    		    		}
    		    		switch (alt2977) 
    		    		{
    		    		    case 1 :
    		    		        // PLSQLALLV1.g:1538:13: first_key
    		    		        {
    		    		        	PushFollow(Follow._first_key_in_keep_clause59882);
    		    		        	first_key();
    		    		        	PopFollow();
    		    		        	if (state.failed) return retval;


    		    		        }
    		    		        break;
    		    		    case 2 :
    		    		        // PLSQLALLV1.g:1539:13: last_key
    		    		        {
    		    		        	PushFollow(Follow._last_key_in_keep_clause59884);
    		    		        	last_key();
    		    		        	PopFollow();
    		    		        	if (state.failed) return retval;


    		    		        }
    		    		        break;

    		    		}

    		    		PushFollow(Follow._order_by_clause_in_keep_clause59904);
    		    		o = order_by_clause();
    		    		PopFollow();
    		    		if (state.failed) return retval;
    		    		if ( state.backtracking == 0 )
    		    		{
    		    		  // The order-by links replace the object made at entry instead of being
    		    		  // added to it, and are null if o is null.
    		    		  retval.keepClauseLinks = (o != null ? o.orderByLinks : null);
    		    		}
    		    		Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_keep_clause59916); if (state.failed) return retval;
    		    		// PLSQLALLV1.g:1542:9: ( over_clause )?
    		    		int alt2978 = 2;
    		    		try 
    		    		{
    		    		    // The DFA decides whether an over clause follows the closing
    		    		    // parenthesis; a NoViableAltException from it goes to the outer catch.
    		    		    alt2978 = dfa2084.Predict(input);
    		    		}
    		    		catch (NoViableAltException nvae) 
    		    		{
    		    			throw;
    		    		}
    		    		switch (alt2978) 
    		    		{
    		    		    case 1 :
    		    		        // PLSQLALLV1.g:1542:11: over_clause
    		    		        {
    		    		        	PushFollow(Follow._over_clause_in_keep_clause59932);
    		    		        	over_clause69 = over_clause();
    		    		        	PopFollow();
    		    		        	if (state.failed) return retval;
    		    		        	if ( state.backtracking == 0 )
    		    		        	{
    		    		        	  // The field is passed by reference so the merge method can
    		    		        	  // replace it; the over links are passed as null when
    		    		        	  // over_clause returned nothing.
    		    		        	  MergePlSqlExpressionDetails(ref retval.keepClauseLinks, over_clause69 != null ? over_clause69.expLinks : null);
    		    		        	}

    		    		        }
    		    		        break;

    		    		}

    		    	}

    		    	// Stop is the closing parenthesis when no over clause follows, otherwise the
    		    	// last token of the over clause.
    		    	retval.Stop = input.LT(-1);

    		    }
    	        catch (RecognitionException re)
    	    {
    	        ReportError(re);
    	        Recover(input,re);
    	    }
    		finally 
    	    {
    	        LeaveRule("keep_clause", 960);
    	    }
    	    return retval;

    	}
}
}
