/*
 * Recognises the arguments of T-SQL conversion calls and the windowing part of an OVER clause,
 * reading tokens from input with one to three tokens of lookahead and recording cross-reference
 * links as it goes. conversionFunctions is the only rule here that returns data: it builds a
 * VETSqlExpressionDetails and, when not backtracking, links the function name, each argument
 * expression and the target data type. over_clause chains an optional partition list, ordering and
 * frame. row_or_range_clause hands the frame to window_frame_extent_clause, which descends through
 * the between and bound rules to the preceding and following rules. Every rule pairs EnterRule and
 * TraceIn with TraceOut and LeaveRule in a finally block, and reports and recovers from
 * recognition errors instead of letting them escape.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
	
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;
using System.Collections.Generic;
using Talmerex.VisualExpert.ParserV2.Model;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


public partial class TransactSQLParser : BaseParser {
	/// <summary>
	/// Parses either name ( expression AS type [USING culture | PRECISION] ) or name ( data_type ,
	/// expression [, style] ). The returned expDetails collects links from the function name and
	/// the argument expressions, while the data type link goes to AddLinksToCollection instead. Any
	/// early return skips the Stop assignment, so a caller must check state.failed before trusting
	/// the result's span.
	/// </summary>
	[GrammarRule("conversionFunctions")]
	private conversionFunctions_return conversionFunctions()
	{   
	    EnterRule("conversionFunctions", 409);
		TraceIn("conversionFunctions", 409);
		conversionFunctions_return retval = new conversionFunctions_return( this );
		// Start is the first lookahead token, so after success the rule's source span runs from
		// Start to Stop.
		retval.Start = input.LT(1);

		// These hold sub-rule results and stay at their default until assigned; only the ones on
		// the chosen alternative are ever set.
		ParserRuleReturnScope<IToken> conversionFunctionNames732 = default(ParserRuleReturnScope<IToken>);
		expression_return current_address = default(expression_return);

		ParserRuleReturnScope<IToken> data_type733 = default(ParserRuleReturnScope<IToken>);
		expression_return length = default(expression_return);

		expression_return style = default(expression_return);



		// The details object exists before any matching, so the link helpers always get a target
		// even if the rule fails partway through.
		retval.expDetails = new Talmerex.VisualExpert.ParserManagerV2.VETSqlExpressionDetails();
		
		try
		{
		    try
		    {
		        
		    	// PushFollow records what may follow the sub-rule for error recovery, and the
		    	// state._fsp-- after the call pops it again; every push must be paired with
		    	// exactly one pop.
		    	PushFollow(Follow._conversionFunctionNames_in_conversionFunctions33404);
		    	conversionFunctionNames732 = conversionFunctionNames();
		    	state._fsp--;
		    	// During backtracking a failed sub-rule sets state.failed instead of throwing, and
		    	// the rule must stop at once so the caller can try another alternative.
		    	if (state.failed) return retval;
		    	// Link-building actions run only when backtracking is zero, so trial parses made
		    	// by predicates leave no links behind.
		    	if ( state.backtracking == 0 )
		    	{
		    	    
		    	    CreateFunctionLinks(retval.expDetails, conversionFunctionNames732);
		    	
		    	}
		    	Match(input,LPAREN,Follow._LPAREN_in_conversionFunctions33411); if (state.failed) return retval;
		    	// The starting value 2 is always overwritten by dfa1338.Predict. A result of 1
		    	// selects the expression AS form and 2 selects the data_type, expression form. The
		    	// choice comes from the prediction table rather than a single token test.
		    	int alt1338 = 2;
		    	try { DebugEnterSubRule(1338);
		    	try { DebugEnterDecision(1338, false);
		    	try
		    	{
		    	    alt1338 = dfa1338.Predict(input);
		    	}
		    	catch (NoViableAltException nvae)
		    	{
		    	    // An unpredictable argument list goes to the debug hook and is rethrown. The
		    	    // outer catch then reports it and recovers, and the caller still receives
		    	    // retval without a Stop token.
		    	    DebugRecognitionException(nvae);
		    	    throw;
		    	}
		    	} finally { DebugExitDecision(1338); }
		    	switch (alt1338) 
		    	{
		    	    case 1 :
		    	        // TransactSQL.g:1072:21: expression AS type_spec
		    	        {
		    	        	
		    	        	DebugLocation(1072, 33);
		    	        	PushFollow(Follow._expression_in_conversionFunctions33420);
		    	        	current_address = expression();
		    	        	state._fsp--;
		    	        	if (state.failed) return retval;
		    	        	if ( state.backtracking == 0 )
		    	        	{
		    	        	    
		    	        	    // Links from the value being converted are merged into this call's
		    	        	    // details as a function parameter.
		    	        	    AddFunctionParameterLinks(retval.expDetails, current_address.expDetails);
		    	        	
		    	        	}
		    	        	DebugLocation(1074, 20);
		    	        	Match(input,AS,Follow._AS_in_conversionFunctions33439); if (state.failed) return retval;
		    	        	DebugLocation(1074, 23);
		    	        	PushFollow(Follow._type_spec_in_conversionFunctions33441);
		    	        	type_spec();
		    	        	state._fsp--;
		    	        	if (state.failed) return retval;
		    	        	DebugLocation(1075, 25);
		    	        	// alt1336 starts at 3, which no case handles, so the optional suffix
		    	        	// is skipped unless one of the tests below succeeds. USING and
		    	        	// PRECISION are not their own token types: they arrive as
		    	        	// NonQuotedIdentifier and are recognised by case-insensitive text.
		    	        	int alt1336 = 3;
		    	        	try { DebugEnterSubRule(1336);
		    	        	try { DebugEnterDecision(1336, false);
		    	        	int LA1336_1 = input.LA(1);
		    	        	
		    	        	   if ((LA1336_1 == NonQuotedIdentifier) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"using") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"PRECISION"))) 
		    	        	   {int LA1336_3 = input.LA(2);
		    	        		
		    	        		   // USING is taken only when a string literal follows it, ASCII
		    	        		   // or Unicode. For example, x AS date USING 'en-US' gives 1. A
		    	        		   // USING followed by anything else stays in the input.
		    	        		   if (((LA1336_3 == ASCIIStringLiteral) || (LA1336_3 == UnicodeStringLiteral)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"using"))) 
		    	        		   {
		    	        		   	   alt1336 = 1;
		    	        		   }
		    	        		   else if (((LA1336_3 == RPAREN)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"PRECISION"))) 
		    	        		   {
		    	        		   	   alt1336 = 2;
		    	        		   }}
		    	        	} finally { DebugExitDecision(1336); }
		    	        	switch (alt1336) 
		    	        	{
		    	        	    case 1 :
		    	        	        // TransactSQL.g:1075:27: using_key culture
		    	        	        {
		    	        	        	DebugLocation(1075, 27);
		    	        	        	PushFollow(Follow._using_key_in_conversionFunctions33445);
		    	        	        	// The keyword and the culture literal are consumed, but
		    	        	        	// the culture text is not recorded as a link.
		    	        	        	using_key();
		    	        	        	state._fsp--;
		    	        	        	if (state.failed) return retval;
		    	        	        	DebugLocation(1075, 37);
		    	        	        	PushFollow(Follow._culture_in_conversionFunctions33447);
		    	        	        	culture();
		    	        	        	state._fsp--;
		    	        	        	if (state.failed) return retval;
		    	        	        
		    	        	        }
		    	        	        break;
		    	        	    case 2 :
		    	        	        // TransactSQL.g:1076:27: precision_key
		    	        	        {
		    	        	        	DebugLocation(1076, 27);
		    	        	        	PushFollow(Follow._precision_key_in_conversionFunctions33452);
		    	        	        	precision_key();
		    	        	        	state._fsp--;
		    	        	        	if (state.failed) return retval;
		    	        	        
		    	        	        }
		    	        	        break;
		    	        	
		    	        	}
		    	        	
		    	        	} finally { DebugExitSubRule(1336); }


		    	        
		    	        }
		    	        break;
		    	    case 2 :
		    	        // TransactSQL.g:1078:21: data_type COMMA expression ( COMMA expression )?
		    	        {
		    	        	
		    	        	// Second form: the target data type first, then a value, then an
		    	        	// optional style argument.
		    	        	DebugLocation(1078, 21);
		    	        	PushFollow(Follow._data_type_in_conversionFunctions33462);
		    	        	data_type733 = data_type();
		    	        	state._fsp--;
		    	        	if (state.failed) return retval;
		    	        	if ( state.backtracking == 0 )
		    	        	{
		    	        	    // The data type links are handed to AddLinksToCollection rather
		    	        	    // than stored in expDetails, unlike the argument links.
		    	        	    List<VETSqlServerLink> links = CreateDataTypeLink(data_type733);
		    	        	    AddLinksToCollection(links);
		    	        	
		    	        	}
		    	        	DebugLocation(1083, 20);
		    	        	Match(input,COMMA,Follow._COMMA_in_conversionFunctions33466); if (state.failed) return retval;
		    	        	DebugLocation(1083, 26);
		    	        	PushFollow(Follow._expression_in_conversionFunctions33470);
		    	        	// Whatever its label says, this is the call's second argument, and its
		    	        	// links are added as a function parameter just as in the first form.
		    	        	length = expression();
		    	        	state._fsp--;
		    	        	if (state.failed) return retval;
		    	        	if ( state.backtracking == 0 )
		    	        	{
		    	        	    
		    	        	    AddFunctionParameterLinks(retval.expDetails, length.expDetails);
		    	        	
		    	        	}
		    	        	DebugLocation(1089, 21);
		    	        	// A third argument is parsed only when another COMMA follows;
		    	        	// otherwise alt1337 stays at 2 and the closing parenthesis is expected
		    	        	// next. For example, CONVERT(int, x) skips this part and
		    	        	// CONVERT(varchar, d, s) takes it.
		    	        	int alt1337 = 2;
		    	        	try { DebugEnterSubRule(1337);
		    	        	try { DebugEnterDecision(1337, false);
		    	        	int LA1337_1 = input.LA(1);
		    	        	
		    	        	   if ((LA1337_1 == COMMA)) 
		    	        	   {
		    	        	   	   alt1337 = 1;
		    	        	   }
		    	        	} finally { DebugExitDecision(1337); }
		    	        	switch (alt1337) 
		    	        	{
		    	        	    case 1 :
		    	        	        // TransactSQL.g:1090:27: COMMA style= expression
		    	        	        {
		    	        	        	DebugLocation(1090, 27);
		    	        	        	Match(input,COMMA,Follow._COMMA_in_conversionFunctions33486); if (state.failed) return retval;
		    	        	        	DebugLocation(1090, 33);
		    	        	        	PushFollow(Follow._expression_in_conversionFunctions33490);
		    	        	        	style = expression();
		    	        	        	state._fsp--;
		    	        	        	if (state.failed) return retval;
		    	        	        	if ( state.backtracking == 0 )
		    	        	        	{
		    	        	        	    
		    	        	        	    // Style links are added last, so the argument links
		    	        	        	    // reach expDetails in source order.
		    	        	        	    AddFunctionParameterLinks(retval.expDetails, style.expDetails);
		    	        	        	
		    	        	        	}
		    	        	        
		    	        	        }
		    	        	        break;
		    	        	
		    	        	}
		    	        	} finally { DebugExitSubRule(1337); }


		    	        
		    	        }
		    	        break;
		    	
		    	}
		    	} finally { DebugExitSubRule(1338); }
		    	DebugLocation(1098, 17);
		    	// Both forms end here. Stop is set to the last consumed token only after the
		    	// closing parenthesis matches.
		    	Match(input,RPAREN,Follow._RPAREN_in_conversionFunctions33517); if (state.failed) return retval;
		    	retval.Stop = input.LT(-1);
		    
		    }
			catch (RecognitionException re) 
			{
				// ReportError logs the problem and Recover skips tokens so parsing can go on.
				// retval is still returned and holds any links added before the error.
				ReportError(re);
				Recover(input,re);
			}
		}
		finally 
    	{
        	// The finally block runs on every exit, including the early failed returns, so rule
        	// entry and exit tracing stay balanced.
        	TraceOut("conversionFunctions", 409);
        	LeaveRule("conversionFunctions", 409);
        	LeaveRule_conversionFunctions();
        }
		 
		return retval;
	}

	/// <summary>
	/// The culture after USING is a string literal that is consumed without recording anything.
	/// </summary>
	[GrammarRule("culture")]
	private void culture()
	{
		EnterRule("culture", 410);
		TraceIn("culture", 410);
		try 
		{
		    // TransactSQL.g:1101:5: stringLiteral
		    DebugEnterAlt(1);
		    // TransactSQL.g:1101:5: stringLiteral
		    {
		    	DebugLocation(1101, 5);
		    	PushFollow(Follow._stringLiteral_in_culture33528);
		    	stringLiteral();
		    	state._fsp--;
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
        	TraceOut("culture", 410);
        	LeaveRule("culture", 410);
        	LeaveRule_culture();
        }
	}

	/// <summary>
	/// Matches OVER ( [partition list] [ORDER BY] [ROWS or RANGE frame] ). Each optional part is
	/// chosen by one token and tried only in this fixed order. OVER () matches with all three parts
	/// skipped, but OVER (ORDER BY x PARTITION BY y) is not accepted because PARTITION is no longer
	/// tested after ordering.
	/// </summary>
	[GrammarRule("over_clause")]
	private void over_clause()
	{
		EnterRule("over_clause", 411);
		TraceIn("over_clause", 411);
		try 
		{
		    // TransactSQL.g:1104:5: OVER LPAREN ( partition_by_clause )? ( orderByClause )? ( row_or_range_clause )? RPAREN
		    DebugEnterAlt(1);
		    // TransactSQL.g:1104:5: OVER LPAREN ( partition_by_clause )? ( orderByClause )? ( row_or_range_clause )? RPAREN
		    {
		    	DebugLocation(1104, 5);
		    	Match(input,OVER,Follow._OVER_in_over_clause33539); if (state.failed) return ;
		    	DebugLocation(1104, 10);
		    	Match(input,LPAREN,Follow._LPAREN_in_over_clause33541); if (state.failed) return ;
		    	DebugLocation(1104, 17);
		    	 int alt1339 = 2;
		    	try { DebugEnterSubRule(1339);
		    	try { DebugEnterDecision(1339, false);
		    	int LA1339_1 = input.LA(1);
		    	
		    	   // The partition list is entered only when the next token is PARTITION;
		    	   // otherwise alt1339 stays at 2 and the part is skipped.
		    	   if ((LA1339_1 == PARTITION)) 
		    	   {
		    	   	   alt1339 = 1;
		    	   }
		    	} finally { DebugExitDecision(1339); }
		    	switch (alt1339) 
		    	{
		    	    case 1 :
		    	        // TransactSQL.g:1104:17: partition_by_clause
		    	        {
		    	        	DebugLocation(1104, 17);
		    	        	PushFollow(Follow._partition_by_clause_in_over_clause33547);
		    	        	partition_by_clause();
		    	        	state._fsp--;
		    	        	if (state.failed) return ;

		    	        }
		    	        break;
		    	
		    	}
		    	} finally { DebugExitSubRule(1339); }

		    	DebugLocation(1104, 38);
		    	 int alt1340 = 2;
		    	try { DebugEnterSubRule(1340);
		    	try { DebugEnterDecision(1340, false);
		    	int LA1340_1 = input.LA(1);
		    	
		    	   // Ordering is entered only on the ORDER token.
		    	   if ((LA1340_1 == ORDER)) 
		    	   {
		    	   	   alt1340 = 1;
		    	   }
		    	} finally { DebugExitDecision(1340); }
		    	switch (alt1340) 
		    	{
		    	    case 1 :
		    	        // TransactSQL.g:1104:38: orderByClause
		    	        {
		    	        	DebugLocation(1104, 38);
		    	        	PushFollow(Follow._orderByClause_in_over_clause33552);
		    	        	orderByClause();
		    	        	state._fsp--;
		    	        	if (state.failed) return ;

		    	        }
		    	        break;
		    	
		    	}
		    	} finally { DebugExitSubRule(1340); }

		    	DebugLocation(1104, 53);
		    	 int alt1341 = 2;
		    	try { DebugEnterSubRule(1341);
		    	try { DebugEnterDecision(1341, false);
		    	int LA1341_1 = input.LA(1);
		    	
		    	   // ROWS and RANGE arrive as identifiers, so the frame is chosen by
		    	   // case-insensitive text. Any other identifier leaves alt1341 at 2, and RPAREN
		    	   // is expected next.
		    	   if ((LA1341_1 == NonQuotedIdentifier) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"rows") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"RANGE"))) 
		    	   {
		    	   	   alt1341 = 1;
		    	   }
		    	} finally { DebugExitDecision(1341); }
		    	switch (alt1341) 
		    	{
		    	    case 1 :
		    	        // TransactSQL.g:1104:53: row_or_range_clause
		    	        {
		    	        	DebugLocation(1104, 53);
		    	        	PushFollow(Follow._row_or_range_clause_in_over_clause33557);
		    	        	row_or_range_clause();
		    	        	state._fsp--;
		    	        	if (state.failed) return ;

		    	        }
		    	        break;
		    	
		    	}
		    	} finally { DebugExitSubRule(1341); }

		    	DebugLocation(1104, 74);
		    	// The closing parenthesis must come right after the last part that was present.
		    	Match(input,RPAREN,Follow._RPAREN_in_over_clause33561); if (state.failed) return ;

		    }

		}
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 
    	{
        	TraceOut("over_clause", 411);
        	LeaveRule("over_clause", 411);
        	LeaveRule_over_clause();
        }
	}

	/// <summary>
	/// Matches ROWS or RANGE followed by a frame extent. Both keywords lead to the same extent
	/// rule, so nothing here differs between them after the keyword.
	/// </summary>
	[GrammarRule("row_or_range_clause")]
	private void row_or_range_clause()
	{
		EnterRule("row_or_range_clause", 412);
		TraceIn("row_or_range_clause", 412);
		try 
		{
		    // TransactSQL.g:1107:5: ( rows_key | range_key ) window_frame_extent_clause
		    DebugEnterAlt(1);
		    // TransactSQL.g:1107:5: ( rows_key | range_key ) window_frame_extent_clause
		    {
		    	DebugLocation(1107, 5);
		    	// TransactSQL.g:1107:5: ( rows_key | range_key )
		    	int alt1342 = 2;
		    	try { DebugEnterSubRule(1342);
		    	try { DebugEnterDecision(1342, false);
		    	int LA1342_1 = input.LA(1);
		    	
		    	   // The outer test requires an identifier reading rows or RANGE; the inner tests
		    	   // then pick between them by text, in either letter case.
		    	   if ((LA1342_1 == NonQuotedIdentifier) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"rows") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"RANGE"))) 
		    	   {int LA1342_2 = input.LA(2);
		    	   
		    	   	if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"rows"))) 
		    	   	{
		    	   		alt1342 = 1;
		    	   	}
		    	   	else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"RANGE"))) 
		    	   	{
		    	   		alt1342 = 2;
		    	   	}
		    	   	else 
		    	   	{
		    	   	    // When no alternative fits during backtracking, the rule marks failure and
		    	   	    // returns instead of throwing. Only an ordinary parse raises
		    	   	    // NoViableAltException, which the catch below reports.
		    	   	    if (state.backtracking > 0) {state.failed = true; return ;}
		    	   	    NoViableAltException nvae_d1342s1 =
		    	   	        new NoViableAltException("", 1342, 1, input);
		    	   	    DebugRecognitionException(nvae_d1342s1);
		    	   	    throw nvae_d1342s1;
		    	   	}
		    	   }
		    	   else 
		    	   {
		    	       if (state.backtracking > 0) {state.failed = true; return ;}
		    	       NoViableAltException nvae_d1342s0 =
		    	           new NoViableAltException("", 1342, 0, input);
		    	       DebugRecognitionException(nvae_d1342s0);
		    	       throw nvae_d1342s0;
		    	   }
		    	} finally { DebugExitDecision(1342); }
		    	switch (alt1342) 
		    	{
		    	    case 1 :
		    	        // TransactSQL.g:0:0: rows_key
		    	        {
		    	        	DebugLocation(1107, 5);
		    	        	PushFollow(Follow._rows_key_in_row_or_range_clause33571);
		    	        	rows_key();
		    	        	state._fsp--;
		    	        	if (state.failed) return ;

		    	        }
		    	        break;
		    	    case 2 :
		    	        // TransactSQL.g:1107:16: range_key
		    	        {
		    	        	DebugLocation(1107, 16);
		    	        	PushFollow(Follow._range_key_in_row_or_range_clause33575);
		    	        	range_key();
		    	        	state._fsp--;
		    	        	if (state.failed) return ;

		    	        }
		    	        break;
		    	
		    	}
		    	} finally { DebugExitSubRule(1342); }

		    	DebugLocation(1107, 27);
		    	PushFollow(Follow._window_frame_extent_clause_in_row_or_range_clause33578);
		    	window_frame_extent_clause();
		    	state._fsp--;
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
        	TraceOut("row_or_range_clause", 412);
        	LeaveRule("row_or_range_clause", 412);
        	LeaveRule_row_or_range_clause();
        }
	}

	/// <summary>
	/// A frame extent is either a single bound or a BETWEEN pair. The first token decides: ROWS 3
	/// PRECEDING or ROWS UNBOUNDED PRECEDING takes 1, and ROWS BETWEEN ... takes 2. Any other token
	/// is rejected.
	/// </summary>
	[GrammarRule("window_frame_extent_clause")]
	private void window_frame_extent_clause()
	{
		EnterRule("window_frame_extent_clause", 413);
		TraceIn("window_frame_extent_clause", 413);
		try 
		{
		    // TransactSQL.g:1110:5: ( window_frame_preceding_clause | window_frame_between_clause )
		    int alt1343 = 2;
		    try { DebugEnterDecision(1343, false);
		    int LA1343_1 = input.LA(1);
		    
		    // UNBOUNDED is an identifier matched by text, not a token type of its own.
		    if ((LA1343_1 == NonQuotedIdentifier) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"UNBOUNDED")))
		    {
		        alt1343 = 1;
		    }
		    else if ((LA1343_1 == CURRENT || LA1343_1 == Integer))
		    {
		        alt1343 = 1;
		    }
		    else if ((LA1343_1 == BETWEEN))
		    {
		        alt1343 = 2;
		    }
		    else 
		    {
		        if (state.backtracking > 0) {state.failed = true; return ;}
		        NoViableAltException nvae_d1343s0 =
		            new NoViableAltException("", 1343, 0, input);
		        DebugRecognitionException(nvae_d1343s0);
		        throw nvae_d1343s0;
		    }
		    } finally { DebugExitDecision(1343); }
		    switch (alt1343) 
		    {
		        case 1 :
		            DebugEnterAlt(1);
		            // TransactSQL.g:1110:5: window_frame_preceding_clause
		            {
		            	DebugLocation(1110, 5);
		            	PushFollow(Follow._window_frame_preceding_clause_in_window_frame_extent_clause33587);
		            	window_frame_preceding_clause();
		            	state._fsp--;
		            	if (state.failed) return ;

		            }
		            break;
		        case 2 :
		            DebugEnterAlt(2);
		            // TransactSQL.g:1111:5: window_frame_between_clause
		            {
		            	DebugLocation(1111, 5);
		            	PushFollow(Follow._window_frame_between_clause_in_window_frame_extent_clause33590);
		            	window_frame_between_clause();
		            	state._fsp--;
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
        	TraceOut("window_frame_extent_clause", 413);
        	LeaveRule("window_frame_extent_clause", 413);
        	LeaveRule_window_frame_extent_clause();
        }
	}

	/// <summary>
	/// Matches BETWEEN bound AND bound. Each bound is parsed on its own by
	/// window_frame_bound_clause, so this rule does not check that the start bound comes before the
	/// end bound.
	/// </summary>
	[GrammarRule("window_frame_between_clause")]
	private void window_frame_between_clause()
	{
		EnterRule("window_frame_between_clause", 414);
		TraceIn("window_frame_between_clause", 414);
		try 
		{
		    // TransactSQL.g:1113:5: BETWEEN window_frame_bound_clause AND window_frame_bound_clause
		    DebugEnterAlt(1);
		    // TransactSQL.g:1113:5: BETWEEN window_frame_bound_clause AND window_frame_bound_clause
		    {
		    	DebugLocation(1113, 5);
		    	Match(input,BETWEEN,Follow._BETWEEN_in_window_frame_between_clause33600); if (state.failed) return ;
		    	DebugLocation(1113, 13);
		    	// The first bound is fully parsed before the separator is matched, so any error
		    	// inside it is reported before the separator is reached.
		    	PushFollow(Follow._window_frame_bound_clause_in_window_frame_between_clause33602);
		    	window_frame_bound_clause();
		    	state._fsp--;
		    	if (state.failed) return ;
		    	DebugLocation(1113, 37);
		    	Match(input,8,Follow._AND_in_window_frame_between_clause33604); if (state.failed) return ;
		    	DebugLocation(1113, 41);
		    	PushFollow(Follow._window_frame_bound_clause_in_window_frame_between_clause33606);
		    	window_frame_bound_clause();
		    	state._fsp--;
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
        	TraceOut("window_frame_between_clause", 414);
        	LeaveRule("window_frame_between_clause", 414);
        	LeaveRule_window_frame_between_clause();
        }
	}

	/// <summary>
	/// Picks between the preceding and following forms of one bound. Both forms begin with the same
	/// kinds of token (UNBOUNDED, an integer or CURRENT), so the rule looks at up to three tokens
	/// and uses a trial parse to decide.
	/// </summary>
	[GrammarRule("window_frame_bound_clause")]
	private void window_frame_bound_clause()
	{
		EnterRule("window_frame_bound_clause", 415);
		TraceIn("window_frame_bound_clause", 415);
		try 
		{
		    // TransactSQL.g:1116:5: ( window_frame_preceding_clause | window_frame_following_clause )
		    int alt1344 = 2;
		    try { DebugEnterDecision(1344, false);
		    int LA1344_1 = input.LA(1);
		    
		    // On UNBOUNDED, the second token must be an identifier. Any other second token raises
		    // NoViableAltException with state 1.
		    if ((LA1344_1 == NonQuotedIdentifier) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"UNBOUNDED")))
		    {
		        int LA1344_2 = input.LA(2);
		        
		        if ((LA1344_2 == NonQuotedIdentifier) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"UNBOUNDED")))
		        {
		            int LA1344_4 = input.LA(3);
		            
		            // EvaluatePredicate runs synpred670_TransactSQL_fragment as a trial parse. If
		            // it succeeds the bound goes to window_frame_preceding_clause; otherwise,
		            // while the first word still reads UNBOUNDED, it goes to
		            // window_frame_following_clause.
		            if ((EvaluatePredicate(synpred670_TransactSQL_fragment)) && (EvaluatePredicate(synpred670_TransactSQL_fragment)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"UNBOUNDED")))
		            {
		                alt1344 = 1;
		            }
		            else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"UNBOUNDED")))
		            {
		                alt1344 = 2;
		            }
		            else 
		            {
		                if (state.backtracking > 0) {state.failed = true; return ;}
		                NoViableAltException nvae_d1344s4 =
		                    new NoViableAltException("", 1344, 4, input);
		                DebugRecognitionException(nvae_d1344s4);
		                throw nvae_d1344s4;
		            }
		        }
		        else 
		        {
		            if (state.backtracking > 0) {state.failed = true; return ;}
		            NoViableAltException nvae_d1344s1 =
		                new NoViableAltException("", 1344, 1, input);
		            DebugRecognitionException(nvae_d1344s1);
		            throw nvae_d1344s1;
		        }
		    }
		    else if ((LA1344_1 == Integer))
		    {
		        // An integer must be followed by an identifier, such as in 5 FOLLOWING; otherwise
		        // state 2 is rejected. The else branch tests true, so whenever the trial parse
		        // fails the bound is read as following.
		        int LA1344_3 = input.LA(2);
		        
		        if ((LA1344_3 == NonQuotedIdentifier))
		        {
		            int LA1344_5 = input.LA(3);
		            
		            if ((EvaluatePredicate(synpred670_TransactSQL_fragment)))
		            {
		                alt1344 = 1;
		            }
		            else if ((true))
		            {
		                alt1344 = 2;
		            }
		        }
		        else 
		        {
		            if (state.backtracking > 0) {state.failed = true; return ;}
		            NoViableAltException nvae_d1344s2 =
		                new NoViableAltException("", 1344, 2, input);
		            DebugRecognitionException(nvae_d1344s2);
		            throw nvae_d1344s2;
		        }
		    }
		    else if ((LA1344_1 == CURRENT))
		    {
		        // CURRENT takes the same path as an integer. Both the preceding and the following
		        // rules accept CURRENT followed by a row keyword, so CURRENT ROW parses whichever
		        // branch is chosen.
		        int LA1344_4 = input.LA(2);
		        
		        if ((LA1344_4 == NonQuotedIdentifier))
		        {
		            int LA1344_5 = input.LA(3);
		            
		            if ((EvaluatePredicate(synpred670_TransactSQL_fragment)))
		            {
		                alt1344 = 1;
		            }
		            else if ((true))
		            {
		                alt1344 = 2;
		            }
		        }
		        else 
		        {
		            if (state.backtracking > 0) {state.failed = true; return ;}
		            NoViableAltException nvae_d1344s3 =
		                new NoViableAltException("", 1344, 3, input);
		            DebugRecognitionException(nvae_d1344s3);
		            throw nvae_d1344s3;
		        }
		    }
		    else 
		    {
		        // Any other first token, such as a column name, has no bound form and is rejected
		        // with state 0.
		        if (state.backtracking > 0) {state.failed = true; return ;}
		        NoViableAltException nvae_d1344s0 =
		            new NoViableAltException("", 1344, 0, input);
		        DebugRecognitionException(nvae_d1344s0);
		        throw nvae_d1344s0;
		    }
		    } finally { DebugExitDecision(1344); }
		    switch (alt1344) 
		    {
		        case 1 :
		            DebugEnterAlt(1);
		            // TransactSQL.g:1116:5: window_frame_preceding_clause
		            {
		            	DebugLocation(1116, 5);
		            	PushFollow(Follow._window_frame_preceding_clause_in_window_frame_bound_clause33619);
		            	window_frame_preceding_clause();
		            	state._fsp--;
		            	if (state.failed) return ;

		            }
		            break;
		        case 2 :
		            DebugEnterAlt(2);
		            // TransactSQL.g:1117:5: window_frame_following_clause
		            {
		            	DebugLocation(1117, 5);
		            	PushFollow(Follow._window_frame_following_clause_in_window_frame_bound_clause33623);
		            	window_frame_following_clause();
		            	state._fsp--;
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
        	TraceOut("window_frame_bound_clause", 415);
        	LeaveRule("window_frame_bound_clause", 415);
        	LeaveRule_window_frame_bound_clause();
        }
	}

	/// <summary>
	/// Reads UNBOUNDED, an integer or CURRENT by the first token alone. The word after it is left
	/// to preceding_key or row_key, which are what reject a mismatched second word.
	/// </summary>
	[GrammarRule("window_frame_preceding_clause")]
	private void window_frame_preceding_clause()
	{
		EnterRule("window_frame_preceding_clause", 416);
		TraceIn("window_frame_preceding_clause", 416);
		try 
		{
		    // TransactSQL.g:1120:5: ( unbounded_key preceding_key | Integer preceding_key | CURRENT row_key )
		    int alt1345 = 3;
		    try { DebugEnterDecision(1345, false);
		    int LA1345_1 = input.LA(1);
		    
		    if ((LA1345_1 == NonQuotedIdentifier) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"UNBOUNDED")))
		    {
		        alt1345 = 1;
		    }
		    else if ((LA1345_1 == Integer))
		    {
		        alt1345 = 2;
		    }
		    else if ((LA1345_1 == CURRENT))
		    {
		        alt1345 = 3;
		    }
		    else 
		    {
		        if (state.backtracking > 0) {state.failed = true; return ;}
		        NoViableAltException nvae_d1345s0 =
		            new NoViableAltException("", 1345, 0, input);
		        DebugRecognitionException(nvae_d1345s0);
		        throw nvae_d1345s0;
		    }
		    } finally { DebugExitDecision(1345); }
		    switch (alt1345) 
		    {
		        case 1 :
		            DebugEnterAlt(1);
		            // TransactSQL.g:1120:5: unbounded_key preceding_key
		            {
		            	DebugLocation(1120, 5);
		            	PushFollow(Follow._unbounded_key_in_window_frame_preceding_clause33633);
		            	unbounded_key();
		            	state._fsp--;
		            	if (state.failed) return ;
		            	DebugLocation(1120, 21);
		            	PushFollow(Follow._preceding_key_in_window_frame_preceding_clause33635);
		            	preceding_key();
		            	state._fsp--;
		            	if (state.failed) return ;

		            }
		            break;
		        case 2 :
		            DebugEnterAlt(2);
		            // TransactSQL.g:1121:5: Integer preceding_key
		            {
		            	DebugLocation(1121, 5);
		            	// The integer offset is matched as a token only: its value is neither
		            	// range-checked nor recorded.
		            	Match(input,Integer,Follow._Integer_in_window_frame_preceding_clause33639); if (state.failed) return ;
		            	DebugLocation(1121, 13);
		            	PushFollow(Follow._preceding_key_in_window_frame_preceding_clause33641);
		            	preceding_key();
		            	state._fsp--;
		            	if (state.failed) return ;

		            }
		            break;
		        case 3 :
		            DebugEnterAlt(3);
		            // TransactSQL.g:1122:5: CURRENT row_key
		            {
		            	DebugLocation(1122, 5);
		            	Match(input,CURRENT,Follow._CURRENT_in_window_frame_preceding_clause33645); if (state.failed) return ;
		            	DebugLocation(1122, 13);
		            	PushFollow(Follow._row_key_in_window_frame_preceding_clause33647);
		            	row_key();
		            	state._fsp--;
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
        	TraceOut("window_frame_preceding_clause", 416);
        	LeaveRule("window_frame_preceding_clause", 416);
        	LeaveRule_window_frame_preceding_clause();
        }
	}

	/// <summary>
	/// Mirrors the preceding rule with following_key in place of preceding_key. The CURRENT row_key
	/// form appears in both rules, which is why the bound rule can send CURRENT to either one.
	/// </summary>
	[GrammarRule("window_frame_following_clause")]
	private void window_frame_following_clause()
	{
		EnterRule("window_frame_following_clause", 417);
		TraceIn("window_frame_following_clause", 417);
		try 
		{
		    // TransactSQL.g:1125:5: ( unbounded_key following_key | Integer following_key | CURRENT row_key )
		    int alt1346 = 3;
		    try { DebugEnterDecision(1346, false);
		    int LA1346_1 = input.LA(1);
		    
		    // As in the preceding rule, UNBOUNDED is recognised by case-insensitive text.
		    if ((LA1346_1 == NonQuotedIdentifier) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"UNBOUNDED")))
		    {
		        alt1346 = 1;
		    }
		    else if ((LA1346_1 == Integer))
		    {
		        alt1346 = 2;
		    }
		    else if ((LA1346_1 == CURRENT))
		    {
		        alt1346 = 3;
		    }
		    else 
		    {
		        if (state.backtracking > 0) {state.failed = true; return ;}
		        NoViableAltException nvae_d1346s0 =
		            new NoViableAltException("", 1346, 0, input);
		        DebugRecognitionException(nvae_d1346s0);
		        throw nvae_d1346s0;
		    }
		    } finally { DebugExitDecision(1346); }
		    switch (alt1346) 
		    {
		        case 1 :
		            DebugEnterAlt(1);
		            // TransactSQL.g:1125:5: unbounded_key following_key
		            {
		            	DebugLocation(1125, 5);
		            	PushFollow(Follow._unbounded_key_in_window_frame_following_clause33660);
		            	unbounded_key();
		            	state._fsp--;
		            	if (state.failed) return ;
		            	DebugLocation(1125, 21);
		            	PushFollow(Follow._following_key_in_window_frame_following_clause33662);
		            	following_key();
		            	state._fsp--;
		            	if (state.failed) return ;

		            }
		            break;
		        case 2 :
		            DebugEnterAlt(2);
		            // TransactSQL.g:1126:5: Integer following_key
		            {
		            	DebugLocation(1126, 5);
		            	// As with the preceding offset, the integer is neither checked nor kept.
		            	Match(input,Integer,Follow._Integer_in_window_frame_following_clause33666); if (state.failed) return ;
		            	DebugLocation(1126, 13);
		            	PushFollow(Follow._following_key_in_window_frame_following_clause33668);
		            	following_key();
		            	state._fsp--;
		            	if (state.failed) return ;

		            }
		            break;
		        case 3 :
		            DebugEnterAlt(3);
		            // TransactSQL.g:1127:5: CURRENT row_key
		            {
		            	DebugLocation(1127, 5);
		            	Match(input,CURRENT,Follow._CURRENT_in_window_frame_following_clause33672); if (state.failed) return ;
		            	DebugLocation(1127, 13);
		            	PushFollow(Follow._row_key_in_window_frame_following_clause33674);
		            	row_key();
		            	state._fsp--;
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
        	TraceOut("window_frame_following_clause", 417);
        	LeaveRule("window_frame_following_clause", 417);
        	LeaveRule_window_frame_following_clause();
        }
	}

	/// <summary>
	/// Matches PARTITION BY with one or more comma-separated expressions. The expression results
	/// are discarded, so unlike conversionFunctions this rule records no links of its own.
	/// </summary>
	[GrammarRule("partition_by_clause")]
	private void partition_by_clause()
	{
		EnterRule("partition_by_clause", 418);
		TraceIn("partition_by_clause", 418);
		try 
		{
		    // TransactSQL.g:1130:5: PARTITION BY expression ( COMMA expression )*
		    DebugEnterAlt(1);
		    // TransactSQL.g:1130:5: PARTITION BY expression ( COMMA expression )*
		    {
		    	DebugLocation(1130, 5);
		    	Match(input,PARTITION,Follow._PARTITION_in_partition_by_clause33689); if (state.failed) return ;
		    	DebugLocation(1130, 15);
		    	Match(input,BY,Follow._BY_in_partition_by_clause33691); if (state.failed) return ;
		    	DebugLocation(1130, 20);
		    	PushFollow(Follow._expression_in_partition_by_clause33695);
		    	// At least one expression is required, so PARTITION BY followed directly by ORDER
		    	// fails here.
		    	expression();
		    	state._fsp--;
		    	if (state.failed) return ;
		    	DebugLocation(1131, 9);
		    	// TransactSQL.g:1131:9: ( COMMA expression )*
		    	try { DebugEnterSubRule(1347);
		    	// The loop repeats while the next token is COMMA. For example, PARTITION BY a, b,
		    	// c reads a first, then loops twice and exits when a non-COMMA token such as ORDER
		    	// or RPAREN comes up.
		    	while (true)
		    	{
		    	    int alt1347 = 2;
		    	    try { DebugEnterDecision(1347, false);
		    	    int LA1347_1 = input.LA(1);
		    	    
		    	    if ((LA1347_1 == COMMA))
		    	    {
		    	        alt1347 = 1;
		    	    }
		    	    
		    	
		    	    } finally { DebugExitDecision(1347); }
		    	    // Any token other than COMMA ends the list; the token is not consumed here and
		    	    // is left for over_clause.
		    	    if (alt1347 != 1)
		    	        break;

		    	    DebugEnterAlt(1);
		    	    // TransactSQL.g:1131:13: COMMA expression
		    	    {
		    	    	DebugLocation(1131, 13);
		    	    	// A trailing comma is consumed here, and the expression call that follows
		    	    	// then fails on the token after it.
		    	    	Match(input,COMMA,Follow._COMMA_in_partition_by_clause33698); if (state.failed) return ;
		    	    	DebugLocation(1131, 19);
		    	    	PushFollow(Follow._expression_in_partition_by_clause33700);
		    	    	expression();
		    	    	state._fsp--;
		    	    	if (state.failed) return ;

		    	    }
		    	}
		    	
		    	} finally { DebugExitSubRule(1347); }


		    }

		}
		catch (RecognitionException re) 
		{
			// Errors inside the list are reported and recovered here, so over_clause goes on with
			// the token Recover left next.
			ReportError(re);
			Recover(input,re);
		}
		finally 
    	{
        	TraceOut("partition_by_clause", 418);
        	LeaveRule("partition_by_clause", 418);
        	LeaveRule_partition_by_clause();
        }
	}
}
}
