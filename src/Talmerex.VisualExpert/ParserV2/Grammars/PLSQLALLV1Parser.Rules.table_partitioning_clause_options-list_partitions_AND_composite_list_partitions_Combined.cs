/*
 * Parses the partitioning part of a table definition. table_partitioning_clause_options reads the
 * text of the next identifier to choose one of five partitioning forms and calls the matching
 * rule. The range and list rules then read their column list, an optional interval and store-in
 * clause for range, and either an explicit partition list or a subpartition form followed by
 * partition descriptions. All rules share the parser's input stream and state: each sub-rule call
 * is wrapped in PushFollow and PopFollow, and afterwards state.failed is checked, so a failure
 * while backtracking unwinds without throwing. Only the reference alternative passes data back, as
 * a constraint list in the return object. Recognition errors are reported and recovered inside
 * each rule instead of being propagated.
 */
using System.Collections.Generic;

using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;

using IList      		= System.Collections.IList;
using ArrayList  		= System.Collections.ArrayList;

#pragma warning disable 168, 219
#pragma warning disable 162
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;

namespace Talmerex.VisualExpert.ParserV2.Grammars {
using Talmerex.VisualExpert.ParserV2.Model;
	
	using Antlr.Runtime.Tree;
	using RewriteRuleITokenStream = Antlr.Runtime.Tree.RewriteRuleTokenStream;

public partial class PLSQLALLV1Parser : BaseParser
{

    // $ANTLR start "table_partitioning_clause_options"
    // PLSQLALLV1.g:2012:1: table_partitioning_clause_options returns [List<VESqlServerItem> constraints] : ( range_partitions_AND_composite_range_partitions_Combined | list_partitions_AND_composite_list_partitions_Combined | hash_partitions_AND_composite_hash_partitions_Combined | reference_partitioning | system_partitioning ) ;
    [GrammarRule("table_partitioning_clause_options")]
    private PLSQLALLV1Parser.table_partitioning_clause_options_return table_partitioning_clause_options() {
    	// EnterRule and TraceIn pair with TraceOut and LeaveRule in the finally block below, so
    	// entry and exit are recorded once per call whether the rule matches, fails while
    	// backtracking or throws.
    	EnterRule("table_partitioning_clause_options", 251);
    	TraceIn("table_partitioning_clause_options", 251);
    	// The return object carries Start, Stop and the constraint list back to the caller; it is
    	// created before any token is consumed so that every early return has something to hand
    	// back.
    	PLSQLALLV1Parser.table_partitioning_clause_options_return retval = new PLSQLALLV1Parser.table_partitioning_clause_options_return(this);
    	// Start is the first lookahead token, read before matching begins. Together with Stop it
    	// spans the tokens this rule consumed.
    	retval.Start = input.LT(1);
    	// Receives the reference_partitioning result so its constraints can be copied out; it
    	// stays at its default for the other four alternatives.
    	PLSQLALLV1Parser.reference_partitioning_return reference_partitioning162 = default(PLSQLALLV1Parser.reference_partitioning_return);

    	// Starts as an empty list. The range, list, hash and system alternatives never replace it,
    	// and neither does a speculative pass or a failure before the reference branch assigns it,
    	// so in all those cases callers see an empty list rather than null.
    	retval.constraints = new List<VESqlServerItem>();
    	// The outer try/finally ensures DebugExitRule runs even when the inner handler rethrows or
    	// a return happens part way through.
    	try { DebugEnterRule(GrammarFileName, "table_partitioning_clause_options");
    	DebugLocation(2012, 13);
    	try
    	{
    	    // PLSQLALLV1.g:2012:169: ( range_partitions_AND_composite_range_partitions_Combined | list_partitions_AND_composite_list_partitions_Combined | hash_partitions_AND_composite_hash_partitions_Combined | reference_partitioning | system_partitioning )
    	    int alt5 = 5;
    	    // The decision is bracketed by DebugEnterDecision and DebugExitDecision in a finally,
    	    // so the exit is reported even when a NoViableAltException leaves the block.
    	    try { DebugEnterDecision(5, false);
    	    int LA5_0 = input.LA(1);

    	    // Each partitioning form starts with a keyword that arrives here as a REGULAR_ID
    	    // token, so the token type alone cannot tell the forms apart. The token's text is
    	    // tested against the five keywords. Anything else, such as a left parenthesis or an
    	    // unrelated word, goes to the else branch and becomes a syntax error.
    	    if ((LA5_0==REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("list")||input.LT(1).getText().equalsIgnoreCase("hash")||input.LT(1).getText().equalsIgnoreCase("range")||input.LT(1).getText().equalsIgnoreCase("reference")||input.LT(1).getText().equalsIgnoreCase("system"))))
    	    {
    	        int LA5_1 = input.LA(2);

    	        // The same text tests now pick the alternative by keyword. For example, RANGE
    	        // gives 1, LIST gives 2, HASH gives 3, REFERENCE gives 4 and SYSTEM gives 5. The
    	        // switch below then calls the matching rule.
    	        if ((input.LT(1).getText().equalsIgnoreCase("range")))
    	        {
    	            alt5 = 1;
    	        }
    	        else if ((input.LT(1).getText().equalsIgnoreCase("list")))
    	        {
    	            alt5 = 2;
    	        }
    	        else if ((input.LT(1).getText().equalsIgnoreCase("hash")))
    	        {
    	            alt5 = 3;
    	        }
    	        else if ((input.LT(1).getText().equalsIgnoreCase("reference")))
    	        {
    	            alt5 = 4;
    	        }
    	        else if ((input.LT(1).getText().equalsIgnoreCase("system")))
    	        {
    	            alt5 = 5;
    	        }
    	        else
    	        {
    	            // While backtracking, a failed prediction is signalled by setting state.failed
    	            // and returning early instead of throwing, so the speculating caller can
    	            // rewind and try another path. The retval returned here has only Start set.
    	            if ( state.backtracking > 0 ) {state.failed = true; return retval;}
    	            NoViableAltException nvae = new NoViableAltException("", 571, 1, input);

    	            throw nvae;
    	        }
    	    }
    	    else
    	    {
    	        // This branch is reached when the next token is not an identifier or its text is
    	        // none of the five keywords. Outside backtracking, the NoViableAltException is
    	        // thrown and caught by this rule's own RecognitionException handler below.
    	        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
    	        NoViableAltException nvae = new NoViableAltException("", 571, 0, input);

    	        throw nvae;
    	    }
    	    } finally { DebugExitDecision(5); }
    	    // Exactly one alternative runs, chosen by the decision above. Every branch follows the
    	    // same pattern: push a follow set, call the sub-rule, pop the follow set, and stop if
    	    // the call failed.
    	    switch (alt5)
    	    {
    	    	case 1 :
    	    	    DebugEnterAlt(1);
    	    	    // PLSQLALLV1.g:2013:2: range_partitions_AND_composite_range_partitions_Combined
    	    	    {
    	    	    	DebugLocation(2013, 2);
    	    	    	// PushFollow records which tokens may follow this call, so error recovery
    	    	    	// inside the sub-rule can resynchronise on them. PopFollow removes the
    	    	    	// entry again after the call returns.
    	    	    	PushFollow(Follow._range_partitions_AND_composite_range_partitions_Combined_in_table_partitioning_clause_options9853);
    	    	    	range_partitions_AND_composite_range_partitions_Combined();
    	    	    	PopFollow();
    	    	    	// A sub-rule that fails during backtracking leaves state.failed set.
    	    	    	// Returning at once stops any further matching on a path already known not
    	    	    	// to fit, and the flag passes up to the caller.
    	    	    	if (state.failed) return retval;

    	    	    }
    	    	    break;
    	    	case 2 :
    	    	    DebugEnterAlt(2);
    	    	    // PLSQLALLV1.g:2014:2: list_partitions_AND_composite_list_partitions_Combined
    	    	    {
    	    	    	DebugLocation(2014, 2);
    	    	    	PushFollow(Follow._list_partitions_AND_composite_list_partitions_Combined_in_table_partitioning_clause_options9858);
    	    	    	list_partitions_AND_composite_list_partitions_Combined();
    	    	    	PopFollow();
    	    	    	if (state.failed) return retval;

    	    	    }
    	    	    break;
    	    	case 3 :
    	    	    DebugEnterAlt(3);
    	    	    // PLSQLALLV1.g:2016:2: hash_partitions_AND_composite_hash_partitions_Combined
    	    	    {
    	    	    	DebugLocation(2016, 2);
    	    	    	PushFollow(Follow._hash_partitions_AND_composite_hash_partitions_Combined_in_table_partitioning_clause_options9863);
    	    	    	hash_partitions_AND_composite_hash_partitions_Combined();
    	    	    	PopFollow();
    	    	    	if (state.failed) return retval;

    	    	    }
    	    	    break;
    	    	case 4 :
    	    	    DebugEnterAlt(4);
    	    	    // PLSQLALLV1.g:2019:2: reference_partitioning
    	    	    {
    	    	    	DebugLocation(2019, 2);
    	    	    	PushFollow(Follow._reference_partitioning_in_table_partitioning_clause_options9872);
    	    	    	// The reference form is the only one whose result is kept, because it is
    	    	    	// the only alternative that produces constraints.
    	    	    	reference_partitioning162 = reference_partitioning();
    	    	    	PopFollow();
    	    	    	if (state.failed) return retval;
    	    	    	DebugLocation(2020, 15);
    	    	    	// The constraints are copied only when not backtracking, so a speculative
    	    	    	// pass leaves the initial empty list in place. If the sub-rule returned
    	    	    	// null, the field is set to null instead of to an empty list.
    	    	    	if ( (state.backtracking==0) ) {
    	    	    	  retval.constraints =  (reference_partitioning162 != null ? reference_partitioning162.constraints : default(List<VESqlServerItem>)) ;
    	    	    	}

    	    	    }
    	    	    break;
    	    	case 5 :
    	    	    DebugEnterAlt(5);
    	    	    // PLSQLALLV1.g:2028:6: system_partitioning
    	    	    {
    	    	    	DebugLocation(2028, 6);
    	    	    	PushFollow(Follow._system_partitioning_in_table_partitioning_clause_options9878);
    	    	    	// System partitioning needs no data from its sub-rule, so its result is
    	    	    	// ignored like those of the range, list and hash forms.
    	    	    	system_partitioning();
    	    	    	PopFollow();
    	    	    	if (state.failed) return retval;

    	    	    }
    	    	    break;

    	    }
    	    // Stop is the last token consumed, LT(-1). It is set only on this success path, so
    	    // after a caught error it keeps its default value.
    	    retval.Stop = input.LT(-1);

    	}
    	
        catch (RecognitionException re) 
    	{
            // ReportError records the syntax error, and Recover skips input until it reaches a
            // token in the follow sets pushed by the callers. Parsing of the enclosing statement
            // can then continue instead of aborting.
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            // Runs on every exit path, including the early returns while backtracking, so the
            // trace and rule depth stay balanced with EnterRule and TraceIn.
            TraceOut("table_partitioning_clause_options", 251);
            LeaveRule("table_partitioning_clause_options", 251);
        }
        DebugLocation(2030, 5);
        } finally { DebugExitRule(GrammarFileName, "table_partitioning_clause_options"); }
        // retval is returned in every case, including after a recovered error. A caller cannot
        // tell a recovered error from a clean match by the return value alone.
        return retval;
    }
    // $ANTLR end "table_partitioning_clause_options"


	// $ANTLR start "range_partitions_AND_composite_range_partitions_Combined"
	// PLSQLALLV1.g:2032:1: range_partitions_AND_composite_range_partitions_Combined : ( range_key LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN ( interval_key LEFT_PAREN expression RIGHT_PAREN ( store_key in_key LEFT_PAREN tablespace_name ( COMMA tablespace_name )* RIGHT_PAREN )? )? ( LEFT_PAREN partition_key ( partition_name )? range_values_clause table_partition_description_blank_loop ( COMMA partition_key ( partition_name )? range_values_clause table_partition_description_blank_loop )* RIGHT_PAREN | subpartition_by_options LEFT_PAREN range_partition_desc ( COMMA range_partition_desc )* RIGHT_PAREN ) ) ;
	[GrammarRule("range_partitions_AND_composite_range_partitions_Combined")]
	private void range_partitions_AND_composite_range_partitions_Combined()
	{
		// Rule entry and exit bookkeeping mirror the dispatcher above. This rule returns nothing,
		// so every failure exit is a plain return.
		EnterRule("range_partitions_AND_composite_range_partitions_Combined", 252);
		TraceIn("range_partitions_AND_composite_range_partitions_Combined", 252);
		
		try { DebugEnterRule(GrammarFileName, "range_partitions_AND_composite_range_partitions_Combined");
		DebugLocation(2032, 56);
		try
		{
		    // PLSQLALLV1.g:2033:2: ( range_key LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN ( interval_key LEFT_PAREN expression RIGHT_PAREN ( store_key in_key LEFT_PAREN tablespace_name ( COMMA tablespace_name )* RIGHT_PAREN )? )? ( LEFT_PAREN partition_key ( partition_name )? range_values_clause table_partition_description_blank_loop ( COMMA partition_key ( partition_name )? range_values_clause table_partition_description_blank_loop )* RIGHT_PAREN | subpartition_by_options LEFT_PAREN range_partition_desc ( COMMA range_partition_desc )* RIGHT_PAREN ) ) )
		    // PLSQLALLV1.g:2033:4: range_key LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN ( interval_key LEFT_PAREN expression RIGHT_PAREN ( store_key in_key LEFT_PAREN tablespace_name ( COMMA tablespace_name )* RIGHT_PAREN )? )? ( LEFT_PAREN partition_key ( partition_name )? range_values_clause table_partition_description_blank_loop ( COMMA partition_key ( partition_name )? range_values_clause table_partition_description_blank_loop )* RIGHT_PAREN | subpartition_by_options LEFT_PAREN range_partition_desc ( COMMA range_partition_desc )* RIGHT_PAREN ) )
		    {
		    	DebugLocation(2033, 4);
		    	PushFollow(Follow._range_key_in_range_partitions_AND_composite_range_partitions_Combined9887);
		    	// RANGE is followed by one or more partitioning columns in parentheses. For RANGE
		    	// (a, b), the first column_name call reads a and the loop below reads ", b".
		    	range_key();
		    	PopFollow();
		    	if (state.failed) return ;
		    	DebugLocation(2033, 14);
		    	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_range_partitions_AND_composite_range_partitions_Combined9890); if (state.failed) return ;
		    	DebugLocation(2033, 35);
		    	PushFollow(Follow._column_name_in_range_partitions_AND_composite_range_partitions_Combined9892);
		    	column_name();
		    	PopFollow();
		    	if (state.failed) return ;
		    	DebugLocation(2033, 46);
		    	// PLSQLALLV1.g:2033:40: ( COMMA column_name )*
		    	try { DebugEnterSubRule(6);
		    	// The loop repeats while the next token is a comma. Any other token leaves alt6 at
		    	// 2 and jumps to loop6, after which a closing parenthesis is required, so RANGE (a
		    	// b) fails at b.
		    	while (true)
		    	{
		    	    int alt6 = 2;
		    	    try { DebugEnterDecision(6, false);
		    	    int LA6_0 = input.LA(1);

		    	    if ((LA6_0==COMMA))
		    	    {
		    	        alt6 = 1;
		    	    }


		    	    } finally { DebugExitDecision(6); }
		    	    switch ( alt6 ) 
		    		{
		    			case 1 :
		    			    DebugEnterAlt(1);
		    			    // PLSQLALLV1.g:17:46: COMMA column_name
		    			    {
		    			    	DebugLocation(17, 46);
		    			    	Match(input,COMMA,Follow._COMMA_in_range_partitions_AND_composite_range_partitions_Combined9895); if (state.failed) return ;
		    			    	DebugLocation(17, 52);
		    			    	PushFollow(Follow._column_name_in_range_partitions_AND_composite_range_partitions_Combined9897);
		    			    	column_name();
		    			    	PopFollow();
		    			    	if (state.failed) return ;

		    			    }
		    			    break;

		    			default:
		    			    goto loop6;
		    	    }
		    	}

		    	loop6:
		    		;

		    	} finally { DebugExitSubRule(6); }

		    	DebugLocation(2033, 64);
		    	// The closing parenthesis must follow the last column. A missing one is a mismatch
		    	// that is reported and recovered by the handler at the end of the rule.
		    	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_range_partitions_AND_composite_range_partitions_Combined9901); if (state.failed) return ;
		    	DebugLocation(2033, 76);
		    	// PLSQLALLV1.g:2036:2: ( interval_key LEFT_PAREN expression RIGHT_PAREN ( store_key in_key LEFT_PAREN tablespace_name ( COMMA tablespace_name )* RIGHT_PAREN )? )?
		    	int alt9 = 2;
		    	try { DebugEnterSubRule(9);
		    	try { DebugEnterDecision(9, false);
		    	int LA9_0 = input.LA(1);

		    	// INTERVAL also arrives as an identifier. The first text test admits both
		    	// 'interval' and 'subpartition', but only 'interval' followed by a left
		    	// parenthesis selects the optional clause. SUBPARTITION therefore skips it here
		    	// and is handled by the choice further down.
		    	if ((LA9_0==REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("interval")||input.LT(1).getText().equalsIgnoreCase("subpartition"))))
		    	{
		    	    int LA9_1 = input.LA(2);

		    	    if ((LA9_1==LEFT_PAREN) && ((input.LT(1).getText().equalsIgnoreCase("interval"))))
		    	    {
		    	        alt9 = 1;
		    	    }
		    	}
		    	} finally { DebugExitDecision(9); }
		    	switch (alt9) 
		    	{
		    	    case 1 :
		    	        DebugEnterAlt(1);
		    	        // PLSQLALLV1.g:2036:4: interval_key LEFT_PAREN expression RIGHT_PAREN ( store_key in_key LEFT_PAREN tablespace_name ( COMMA tablespace_name )* RIGHT_PAREN )?
		    	        {
		    	        	DebugLocation(2036, 4);
		    	        	PushFollow(Follow._interval_key_in_range_partitions_AND_composite_range_partitions_Combined9909);
		    	        	// For INTERVAL (1000), this step matches the keyword, then the left
		    	        	// parenthesis, the expression 1000 and the right parenthesis, in that
		    	        	// order.
		    	        	interval_key();
		    	        	PopFollow();
		    	        	if (state.failed) return ;
		    	        	DebugLocation(2036, 21);
		    	        	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_range_partitions_AND_composite_range_partitions_Combined9911); if (state.failed) return ;
		    	        	DebugLocation(2036, 32);
		    	        	PushFollow(Follow._expression_in_range_partitions_AND_composite_range_partitions_Combined9913);
		    	        	expression();
		    	        	PopFollow();
		    	        	if (state.failed) return ;
		    	        	DebugLocation(2036, 43);
		    	        	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_range_partitions_AND_composite_range_partitions_Combined9915); if (state.failed) return ;
		    	        	DebugLocation(2037, 4);
		    	        	// PLSQLALLV1.g:2037:4: ( store_key in_key LEFT_PAREN tablespace_name ( COMMA tablespace_name )* RIGHT_PAREN )?
		    	        	int alt8 = 2;
		    	        	try { DebugEnterSubRule(8);
		    	        	try { DebugEnterDecision(8, false);
		    	        	int LA8_0 = input.LA(1);

		    	        	// STORE IN (ts1, ts2) may follow the interval. It is entered only when
		    	        	// the identifier 'store' is followed by the IN token. 'subpartition'
		    	        	// passes the first test but not the second, so alt8 stays 2 and the
		    	        	// clause is skipped.
		    	        	if ((LA8_0==REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("subpartition")||input.LT(1).getText().equalsIgnoreCase("store"))))
		    	        	{
		    	        	    int LA8_1 = input.LA(2);

		    	        	    if ((LA8_1==SQL92_RESERVED_IN) && ((input.LT(1).getText().equalsIgnoreCase("store"))))
		    	        	    {
		    	        	        alt8 = 1;
		    	        	    }
		    	        	}
		    	        	} finally { DebugExitDecision(8); }
		    	        	switch (alt8) 
		    	        	{
		    	        	    case 1 :
		    	        	        DebugEnterAlt(1);
		    	        	        // PLSQLALLV1.g:2037:6: store_key in_key LEFT_PAREN tablespace_name ( COMMA tablespace_name )* RIGHT_PAREN
		    	        	        {
		    	        	        	DebugLocation(2037, 6);
		    	        	        	PushFollow(Follow._store_key_in_range_partitions_AND_composite_range_partitions_Combined9924);
		    	        	        	// STORE and IN are matched through their own keyword
		    	        	        	// rules, and then a parenthesised list of at least one
		    	        	        	// tablespace name follows.
		    	        	        	store_key();
		    	        	        	PopFollow();
		    	        	        	if (state.failed) return ;
		    	        	        	DebugLocation(2037, 17);
		    	        	        	PushFollow(Follow._in_key_in_range_partitions_AND_composite_range_partitions_Combined9926);
		    	        	        	in_key();
		    	        	        	PopFollow();
		    	        	        	if (state.failed) return ;
		    	        	        	DebugLocation(2037, 25);
		    	        	        	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_range_partitions_AND_composite_range_partitions_Combined9928); if (state.failed) return ;
		    	        	        	DebugLocation(2037, 38);
		    	        	        	PushFollow(Follow._tablespace_name_in_range_partitions_AND_composite_range_partitions_Combined9930);
		    	        	        	tablespace_name();
		    	        	        	PopFollow();
		    	        	        	if (state.failed) return ;
		    	        	        	DebugLocation(2037, 52);
		    	        	        	// PLSQLALLV1.g:2037:49: ( COMMA tablespace_name )*
		    	        	        	try { DebugEnterSubRule(7);
		    	        	        	// Further tablespace names are read while a comma follows,
		    	        	        	// so STORE IN (ts1, ts2, ts3) runs the loop twice before
		    	        	        	// the closing parenthesis.
		    	        	        	while (true)
		    	        	        	{
		    	        	        	    int alt7 = 2;
		    	        	        	    try { DebugEnterDecision(7, false);
		    	        	        	    int LA7_0 = input.LA(1);

		    	        	        	    if ((LA7_0==COMMA))
		    	        	        	    {
		    	        	        	        alt7 = 1;
		    	        	        	    }


		    	        	        	    } finally { DebugExitDecision(7); }
		    	        	        	    switch ( alt7 ) 
		    	        	        		{
		    	        	        			case 1 :
		    	        	        			    DebugEnterAlt(1);
		    	        	        			    // PLSQLALLV1.g:17:46: COMMA tablespace_name
		    	        	        			    {
		    	        	        			    	DebugLocation(17, 46);
		    	        	        			    	Match(input,COMMA,Follow._COMMA_in_range_partitions_AND_composite_range_partitions_Combined9933); if (state.failed) return ;
		    	        	        			    	DebugLocation(17, 52);
		    	        	        			    	PushFollow(Follow._tablespace_name_in_range_partitions_AND_composite_range_partitions_Combined9935);
		    	        	        			    	tablespace_name();
		    	        	        			    	PopFollow();
		    	        	        			    	if (state.failed) return ;

		    	        	        			    }
		    	        	        			    break;

		    	        	        			default:
		    	        	        			    goto loop7;
		    	        	        	    }
		    	        	        	}

		    	        	        	loop7:
		    	        	        		;

		    	        	        	} finally { DebugExitSubRule(7); }

		    	        	        	DebugLocation(2037, 69);
		    	        	        	// This closes the STORE IN list. The interval clause is
		    	        	        	// done after this, and control moves on to the partition
		    	        	        	// list or subpartition choice.
		    	        	        	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_range_partitions_AND_composite_range_partitions_Combined9939); if (state.failed) return ;

		    	        	        }
		    	        	        break;

		    	        	}
		    	        	} finally { DebugExitSubRule(8); }


		    	        }
		    	        break;

		    	}
		    	} finally { DebugExitSubRule(9); }

		    	DebugLocation(2038, 3);
		    	// PLSQLALLV1.g:2039:3: ( LEFT_PAREN partition_key ( partition_name )? range_values_clause table_partition_description_blank_loop ( COMMA partition_key ( partition_name )? range_values_clause table_partition_description_blank_loop )* RIGHT_PAREN | subpartition_by_options LEFT_PAREN range_partition_desc ( COMMA range_partition_desc )* RIGHT_PAREN )
		    	int alt12 = 2;
		    	try { DebugEnterSubRule(12);
		    	try { DebugEnterDecision(12, false);
		    	int LA12_0 = input.LA(1);

		    	// After the columns and the optional interval, one of two forms must follow. A
		    	// left parenthesis starts an explicit partition list (alternative 1). The
		    	// identifier 'subpartition' starts the composite form (alternative 2). Any other
		    	// token is a syntax error, so the partition list cannot be left out.
		    	if ((LA12_0==LEFT_PAREN))
		    	{
		    	    alt12 = 1;
		    	}
		    	else if ((LA12_0==REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("subpartition"))))
		    	{
		    	    alt12 = 2;
		    	}
		    	else
		    	{
		    	    // The failure handling matches the dispatcher: when backtracking, the rule
		    	    // flags and returns; otherwise it throws a NoViableAltException, which the
		    	    // rule's own catch reports and recovers from.
		    	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
		    	    NoViableAltException nvae = new NoViableAltException("", 580, 0, input);

		    	    throw nvae;
		    	}
		    	} finally { DebugExitDecision(12); }
		    	switch (alt12) 
		    	{
		    	    case 1 :
		    	        DebugEnterAlt(1);
		    	        // PLSQLALLV1.g:2039:5: LEFT_PAREN partition_key ( partition_name )? range_values_clause table_partition_description_blank_loop ( COMMA partition_key ( partition_name )? range_values_clause table_partition_description_blank_loop )* RIGHT_PAREN
		    	        {
		    	        	DebugLocation(2039, 5);
		    	        	// The explicit list opens with a parenthesis and contains at least one
		    	        	// partition: the partition keyword, an optional name, a values clause
		    	        	// and a description.
		    	        	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_range_partitions_AND_composite_range_partitions_Combined9954); if (state.failed) return ;
		    	        	DebugLocation(2039, 17);
		    	        	PushFollow(Follow._partition_key_in_range_partitions_AND_composite_range_partitions_Combined9959);
		    	        	partition_key();
		    	        	PopFollow();
		    	        	if (state.failed) return ;
		    	        	DebugLocation(2039, 30);
		    	        	// PLSQLALLV1.g:2039:27: ( partition_name )?
		    	        	int alt10 = 2;
		    	        	try { DebugEnterSubRule(10);
		    	        	try { DebugEnterDecision(10, false);
		    	        	int LA10_0 = input.LA(1);

		    	        	// The partition name is optional. It is parsed only when the next
		    	        	// token belongs to the fixed set of token types accepted here as a
		    	        	// name; otherwise parsing goes straight to range_values_clause, so an
		    	        	// unnamed partition is accepted.
		    	        	if ((LA10_0==24||LA10_0==45||LA10_0==81||LA10_0==REGULAR_ID||(LA10_0>=SQL92_RESERVED_CURRENT && LA10_0<=SQL92_RESERVED_CURSOR)||LA10_0==SQL92_RESERVED_DELETE||(LA10_0>=SQL92_RESERVED_EXCEPTION && LA10_0<=SQL92_RESERVED_FETCH)||LA10_0==SQL92_RESERVED_PRIOR||LA10_0==SQL92_RESERVED_TRUE||(LA10_0>=PLSQL_NON_RESERVED_PIVOT && LA10_0<=PLSQL_NON_RESERVED_UNPIVOT)))
		    	        	{
		    	        	    alt10 = 1;
		    	        	}
		    	        	} finally { DebugExitDecision(10); }
		    	        	switch (alt10) 
		    	        	{
		    	        	    case 1 :
		    	        	        DebugEnterAlt(1);
		    	        	        // PLSQLALLV1.g:2039:28: partition_name
		    	        	        {
		    	        	        	DebugLocation(2039, 28);
		    	        	        	PushFollow(Follow._partition_name_in_range_partitions_AND_composite_range_partitions_Combined9961);
		    	        	        	partition_name();
		    	        	        	PopFollow();
		    	        	        	if (state.failed) return ;

		    	        	        }
		    	        	        break;

		    	        	}
		    	        	} finally { DebugExitSubRule(10); }

		    	        	DebugLocation(2039, 46);
		    	        	PushFollow(Follow._range_values_clause_in_range_partitions_AND_composite_range_partitions_Combined9964);
		    	        	// Each partition must carry a range_values_clause before its
		    	        	// description. A missing values clause fails inside that sub-rule.
		    	        	range_values_clause();
		    	        	PopFollow();
		    	        	if (state.failed) return ;
		    	        	DebugLocation(2039, 65);
		    	        	PushFollow(Follow._table_partition_description_blank_in_range_partitions_AND_composite_range_partitions_Combined9966);
		    	        	// Range partitions use table_partition_description_blank_loop, whereas
		    	        	// the list rule below calls table_partition_description_blank for the
		    	        	// same position.
		    	        	table_partition_description_blank_loop();
		    	        	PopFollow();
		    	        	if (state.failed) return ;
		    	        	DebugLocation(2039, 101);
		    	        	// PLSQLALLV1.g:2039:98: ( COMMA partition_key ( partition_name )? range_values_clause table_partition_description_blank_loop )*
		    	        	try { DebugEnterSubRule(11);
		    	        	// Each further partition repeats the whole sequence after a comma. For
		    	        	// (PARTITION p1 ..., PARTITION p2 ...), the loop runs once and stops
		    	        	// when it sees the closing parenthesis.
		    	        	while (true)
		    	        	{
		    	        	    int alt11 = 2;
		    	        	    try { DebugEnterDecision(11, false);
		    	        	    int LA11_0 = input.LA(1);

		    	        	    if ((LA11_0==COMMA))
		    	        	    {
		    	        	        alt11 = 1;
		    	        	    }


		    	        	    } finally { DebugExitDecision(11); }
		    	        	    switch ( alt11 ) 
		    	        		{
		    	        			case 1 :
		    	        			    DebugEnterAlt(1);
		    	        			    // PLSQLALLV1.g:2039:99: COMMA partition_key ( partition_name )? range_values_clause table_partition_description_blank_loop
		    	        			    {
		    	        			    	DebugLocation(2039, 99);
		    	        			    	Match(input,COMMA,Follow._COMMA_in_range_partitions_AND_composite_range_partitions_Combined9971); if (state.failed) return ;
		    	        			    	DebugLocation(2039, 110);
		    	        			    	PushFollow(Follow._partition_key_in_range_partitions_AND_composite_range_partitions_Combined9974);
		    	        			    	partition_key();
		    	        			    	PopFollow();
		    	        			    	if (state.failed) return ;
		    	        			    	DebugLocation(2039, 123);
		    	        			    	// PLSQLALLV1.g:2039:120: ( partition_name )?
		    	        			    	int alt18 = 2;
		    	        			    	try { DebugEnterSubRule(18);
		    	        			    	try { DebugEnterDecision(18, false);
		    	        			    	int LA18_0 = input.LA(1);

		    	        			    	// This is the same optional-name test as for the first
		    	        			    	// partition, applied to each later partition in the
		    	        			    	// list.
		    	        			    	if ((LA18_0==24||LA18_0==45||LA18_0==81||LA18_0==REGULAR_ID||(LA18_0>=SQL92_RESERVED_CURRENT && LA18_0<=SQL92_RESERVED_CURSOR)||LA18_0==SQL92_RESERVED_DELETE||(LA18_0>=SQL92_RESERVED_EXCEPTION && LA18_0<=SQL92_RESERVED_FETCH)||LA18_0==SQL92_RESERVED_PRIOR||LA18_0==SQL92_RESERVED_TRUE||(LA18_0>=PLSQL_NON_RESERVED_PIVOT && LA18_0<=PLSQL_NON_RESERVED_UNPIVOT)))
		    	        			    	{
		    	        			    	    alt18 = 1;
		    	        			    	}
		    	        			    	} finally { DebugExitDecision(18); }
		    	        			    	switch (alt18) 
		    	        			    	{
		    	        			    	    case 1 :
		    	        			    	        DebugEnterAlt(1);
		    	        			    	        // PLSQLALLV1.g:2039:121: partition_name
		    	        			    	        {
		    	        			    	        	DebugLocation(2039, 121);
		    	        			    	        	PushFollow(Follow._partition_name_in_range_partitions_AND_composite_range_partitions_Combined9976);
		    	        			    	        	partition_name();
		    	        			    	        	PopFollow();
		    	        			    	        	if (state.failed) return ;

		    	        			    	        }
		    	        			    	        break;

		    	        			    	}
		    	        			    	} finally { DebugExitSubRule(18); }

		    	        			    	DebugLocation(2039, 139);
		    	        			    	PushFollow(Follow._range_values_clause_in_range_partitions_AND_composite_range_partitions_Combined9979);
		    	        			    	range_values_clause();
		    	        			    	PopFollow();
		    	        			    	if (state.failed) return ;
		    	        			    	DebugLocation(2039, 158);
		    	        			    	PushFollow(Follow._table_partition_description_blank_in_range_partitions_AND_composite_range_partitions_Combined9981);
		    	        			    	table_partition_description_blank_loop();
		    	        			    	PopFollow();
		    	        			    	if (state.failed) return ;

		    	        			    }
		    	        			    break;

		    	        			default:
		    	        			    goto loop11;
		    	        	    }
		    	        	}

		    	        	loop11:
		    	        		;

		    	        	} finally { DebugExitSubRule(11); }

		    	        	DebugLocation(2039, 196);
		    	        	// The partition list must end with a right parenthesis. A trailing
		    	        	// comma leads into partition_key and fails there instead.
		    	        	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_range_partitions_AND_composite_range_partitions_Combined9987); if (state.failed) return ;

		    	        }
		    	        break;
		    	    case 2 :
		    	        DebugEnterAlt(2);
		    	        // PLSQLALLV1.g:2041:5: subpartition_by_options LEFT_PAREN range_partition_desc ( COMMA range_partition_desc )* RIGHT_PAREN
		    	        {
		    	        	DebugLocation(2041, 5);
		    	        	PushFollow(Follow._subpartition_by_options_in_range_partitions_AND_composite_range_partitions_Combined9997);
		    	        	// In the composite form, the subpartition options come first. They are
		    	        	// followed by a parenthesised, comma-separated list of at least one
		    	        	// range_partition_desc.
		    	        	subpartition_by_options();
		    	        	PopFollow();
		    	        	if (state.failed) return ;
		    	        	DebugLocation(2042, 6);
		    	        	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_range_partitions_AND_composite_range_partitions_Combined10014); if (state.failed) return ;
		    	        	DebugLocation(2042, 18);
		    	        	PushFollow(Follow._range_partition_desc_in_range_partitions_AND_composite_range_partitions_Combined10017);
		    	        	range_partition_desc();
		    	        	PopFollow();
		    	        	if (state.failed) return ;
		    	        	DebugLocation(2042, 39);
		    	        	// PLSQLALLV1.g:2042:35: ( COMMA range_partition_desc )*
		    	        	try { DebugEnterSubRule(13);
		    	        	// This loop continues while a comma follows, so each comma must be
		    	        	// followed by another range_partition_desc before the closing
		    	        	// parenthesis.
		    	        	while (true)
		    	        	{
		    	        	    int alt13 = 2;
		    	        	    try { DebugEnterDecision(13, false);
		    	        	    int LA13_0 = input.LA(1);

		    	        	    if ((LA13_0==COMMA))
		    	        	    {
		    	        	        alt13 = 1;
		    	        	    }


		    	        	    } finally { DebugExitDecision(13); }
		    	        	    switch ( alt13 ) 
		    	        		{
		    	        			case 1 :
		    	        			    DebugEnterAlt(1);
		    	        			    // PLSQLALLV1.g:2042:36: COMMA range_partition_desc
		    	        			    {
		    	        			    	DebugLocation(2042, 36);
		    	        			    	Match(input,COMMA,Follow._COMMA_in_range_partitions_AND_composite_range_partitions_Combined10020); if (state.failed) return ;
		    	        			    	DebugLocation(2042, 42);
		    	        			    	PushFollow(Follow._range_partition_desc_in_range_partitions_AND_composite_range_partitions_Combined10022);
		    	        			    	range_partition_desc();
		    	        			    	PopFollow();
		    	        			    	if (state.failed) return ;

		    	        			    }
		    	        			    break;

		    	        			default:
		    	        			    goto loop13;
		    	        	    }
		    	        	}

		    	        	loop13:
		    	        		;

		    	        	} finally { DebugExitSubRule(13); }

		    	        	DebugLocation(2042, 66);
		    	        	// The closing parenthesis ends the composite form and the whole range
		    	        	// rule.
		    	        	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_range_partitions_AND_composite_range_partitions_Combined10027); if (state.failed) return ;

		    	        }
		    	        break;

		    	}
		    	} finally { DebugExitSubRule(12); }


		    }

		}
		
		    catch (RecognitionException re) 
		{
		    // Any RecognitionException from this rule, such as a mismatched token or no viable
		    // alternative, is reported and recovered here. It is not passed on, so the
		    // dispatcher's own handler does not see it.
		    ReportError(re);
		    Recover(input,re);
		}
		finally 
		{
		    	// These calls run on every exit path, including the early returns that follow
		    	// state.failed, so the trace stays balanced.
		    	TraceOut("range_partitions_AND_composite_range_partitions_Combined", 252);
		    	LeaveRule("range_partitions_AND_composite_range_partitions_Combined", 252);
		}
		DebugLocation(2046, 3);
		} finally { DebugExitRule(GrammarFileName, "range_partitions_AND_composite_range_partitions_Combined"); }
		return ;
	}
	// $ANTLR end "range_partitions_AND_composite_range_partitions_Combined"


	// $ANTLR start "list_partitions_AND_composite_list_partitions_Combined"
	// PLSQLALLV1.g:2048:1: list_partitions_AND_composite_list_partitions_Combined : ( list_key LEFT_PAREN column_name RIGHT_PAREN ( LEFT_PAREN partition_key ( partition_name )? list_values_clause table_partition_description_blank ( COMMA partition_key ( partition_name )? list_values_clause table_partition_description_blank )* RIGHT_PAREN | subpartition_by_options LEFT_PAREN list_partition_desc ( COMMA list_partition_desc )* RIGHT_PAREN ) ) ;
	[GrammarRule("list_partitions_AND_composite_list_partitions_Combined")]
	private void list_partitions_AND_composite_list_partitions_Combined()
	{
		// Rule entry and exit bookkeeping mirror the range rule.
		EnterRule("list_partitions_AND_composite_list_partitions_Combined", 253);
		TraceIn("list_partitions_AND_composite_list_partitions_Combined", 253);
		
		try { DebugEnterRule(GrammarFileName, "list_partitions_AND_composite_list_partitions_Combined");
		DebugLocation(2048, 53);
		try
		{
		    // PLSQLALLV1.g:2049:2: ( list_key LEFT_PAREN column_name RIGHT_PAREN ( LEFT_PAREN partition_key ( partition_name )? list_values_clause table_partition_description_blank ( COMMA partition_key ( partition_name )? list_values_clause table_partition_description_blank )* RIGHT_PAREN | subpartition_by_options LEFT_PAREN list_partition_desc ( COMMA list_partition_desc )* RIGHT_PAREN ) )
		    // PLSQLALLV1.g:2049:4: list_key LEFT_PAREN column_name RIGHT_PAREN ( LEFT_PAREN partition_key ( partition_name )? list_values_clause table_partition_description_blank ( COMMA partition_key ( partition_name )? list_values_clause table_partition_description_blank )* RIGHT_PAREN | subpartition_by_options LEFT_PAREN list_partition_desc ( COMMA list_partition_desc )* RIGHT_PAREN )
		    {
		    	DebugLocation(2049, 4);
		    	PushFollow(Follow._list_key_in_list_partitions_AND_composite_list_partitions_Combined10039);
		    	// LIST takes exactly one column in parentheses, with no comma loop as in the range
		    	// rule. LIST (a, b) therefore fails at the comma, where RIGHT_PAREN is expected.
		    	list_key();
		    	PopFollow();
		    	if (state.failed) return ;
		    	DebugLocation(2049, 14);
		    	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_list_partitions_AND_composite_list_partitions_Combined10041); if (state.failed) return ;
		    	DebugLocation(2049, 35);
		    	PushFollow(Follow._column_name_in_list_partitions_AND_composite_list_partitions_Combined10043);
		    	column_name();
		    	PopFollow();
		    	if (state.failed) return ;
		    	DebugLocation(2049, 46);
		    	// The list form goes straight from the column to the partition choice. It has no
		    	// interval or STORE IN step.
		    	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_list_partitions_AND_composite_list_partitions_Combined10045); if (state.failed) return ;
		    	DebugLocation(2050, 3);
		    	// PLSQLALLV1.g:2051:3: ( LEFT_PAREN partition_key ( partition_name )? list_values_clause table_partition_description_blank ( COMMA partition_key ( partition_name )? list_values_clause table_partition_description_blank )* RIGHT_PAREN | subpartition_by_options LEFT_PAREN list_partition_desc ( COMMA list_partition_desc )* RIGHT_PAREN )
		    	int alt16 = 2;
		    	try { DebugEnterSubRule(16);
		    	try { DebugEnterDecision(16, false);
		    	int LA16_0 = input.LA(1);

		    	// As in the range rule, a left parenthesis selects the explicit partition list and
		    	// the identifier 'subpartition' selects the composite form. Any other token is a
		    	// syntax error.
		    	if ((LA16_0==LEFT_PAREN))
		    	{
		    	    alt16 = 1;
		    	}
		    	else if ((LA16_0==REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("subpartition"))))
		    	{
		    	    alt16 = 2;
		    	}
		    	else
		    	{
		    	    // When backtracking, the rule flags and returns; otherwise it throws a
		    	    // NoViableAltException, which this rule's catch block handles.
		    	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
		    	    NoViableAltException nvae = new NoViableAltException("", 585, 0, input);

		    	    throw nvae;
		    	}
		    	} finally { DebugExitDecision(16); }
		    	switch (alt16) 
		    	{
		    	    case 1 :
		    	        DebugEnterAlt(1);
		    	        // PLSQLALLV1.g:2051:5: LEFT_PAREN partition_key ( partition_name )? list_values_clause table_partition_description_blank ( COMMA partition_key ( partition_name )? list_values_clause table_partition_description_blank )* RIGHT_PAREN
		    	        {
		    	        	DebugLocation(2051, 5);
		    	        	// The explicit list holds at least one partition: the partition
		    	        	// keyword, an optional name, a list_values_clause and a description.
		    	        	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_list_partitions_AND_composite_list_partitions_Combined10050); if (state.failed) return ;
		    	        	DebugLocation(2051, 17);
		    	        	PushFollow(Follow._partition_key_in_list_partitions_AND_composite_list_partitions_Combined10055);
		    	        	partition_key();
		    	        	PopFollow();
		    	        	if (state.failed) return ;
		    	        	DebugLocation(2052, 4);
		    	        	// PLSQLALLV1.g:2052:4: ( partition_name )?
		    	        	int alt14 = 2;
		    	        	try { DebugEnterSubRule(14);
		    	        	try { DebugEnterDecision(14, false);
		    	        	int LA14_0 = input.LA(1);

		    	        	// The name is optional and is parsed only when the next token belongs
		    	        	// to the same set of token types that the range rule accepts as a
		    	        	// partition name.
		    	        	if ((LA14_0==24||LA14_0==45||LA14_0==81||LA14_0==REGULAR_ID||(LA14_0>=SQL92_RESERVED_CURRENT && LA14_0<=SQL92_RESERVED_CURSOR)||LA14_0==SQL92_RESERVED_DELETE||(LA14_0>=SQL92_RESERVED_EXCEPTION && LA14_0<=SQL92_RESERVED_FETCH)||LA14_0==SQL92_RESERVED_PRIOR||LA14_0==SQL92_RESERVED_TRUE||(LA14_0>=PLSQL_NON_RESERVED_PIVOT && LA14_0<=PLSQL_NON_RESERVED_UNPIVOT)))
		    	        	{
		    	        	    alt14 = 1;
		    	        	}
		    	        	} finally { DebugExitDecision(14); }
		    	        	switch (alt14) 
		    	        	{
		    	        	    case 1 :
		    	        	        DebugEnterAlt(1);
		    	        	        // PLSQLALLV1.g:2052:5: partition_name
		    	        	        {
		    	        	        	DebugLocation(2052, 5);
		    	        	        	PushFollow(Follow._partition_name_in_list_partitions_AND_composite_list_partitions_Combined10057);
		    	        	        	partition_name();
		    	        	        	PopFollow();
		    	        	        	if (state.failed) return ;

		    	        	        }
		    	        	        break;

		    	        	}
		    	        	} finally { DebugExitSubRule(14); }

		    	        	DebugLocation(2052, 23);
		    	        	PushFollow(Follow._list_values_clause_in_list_partitions_AND_composite_list_partitions_Combined10060);
		    	        	// list_values_clause takes the place of the range rule's
		    	        	// range_values_clause, and each partition must have one.
		    	        	list_values_clause();
		    	        	PopFollow();
		    	        	if (state.failed) return ;
		    	        	DebugLocation(2052, 41);
		    	        	PushFollow(Follow._table_partition_description_blank_in_list_partitions_AND_composite_list_partitions_Combined10062);
		    	        	// List partitions use table_partition_description_blank, not the _loop
		    	        	// form that the range rule uses.
		    	        	table_partition_description_blank();
		    	        	PopFollow();
		    	        	if (state.failed) return ;
		    	        	DebugLocation(2053, 4);
		    	        	// PLSQLALLV1.g:2053:4: ( COMMA partition_key ( partition_name )? list_values_clause table_partition_description_blank )*
		    	        	try { DebugEnterSubRule(15);
		    	        	// Further partitions follow while a comma is next. For (PARTITION a
		    	        	// ..., PARTITION b ..., PARTITION c ...), the loop runs twice.
		    	        	while (true)
		    	        	{
		    	        	    int alt15 = 2;
		    	        	    try { DebugEnterDecision(15, false);
		    	        	    int LA15_0 = input.LA(1);

		    	        	    if ((LA15_0==COMMA))
		    	        	    {
		    	        	        alt15 = 1;
		    	        	    }


		    	        	    } finally { DebugExitDecision(15); }
		    	        	    switch ( alt15 ) 
		    	        		{
		    	        			case 1 :
		    	        			    DebugEnterAlt(1);
		    	        			    // PLSQLALLV1.g:2053:5: COMMA partition_key ( partition_name )? list_values_clause table_partition_description_blank
		    	        			    {
		    	        			    	DebugLocation(2053, 5);
		    	        			    	Match(input,COMMA,Follow._COMMA_in_list_partitions_AND_composite_list_partitions_Combined10067); if (state.failed) return ;
		    	        			    	DebugLocation(2053, 16);
		    	        			    	PushFollow(Follow._partition_key_in_list_partitions_AND_composite_list_partitions_Combined10070);
		    	        			    	partition_key();
		    	        			    	PopFollow();
		    	        			    	if (state.failed) return ;
		    	        			    	DebugLocation(2053, 30);
		    	        			    	// PLSQLALLV1.g:2053:26: ( partition_name )?
		    	        			    	int alt19 = 2;
		    	        			    	try { DebugEnterSubRule(19);
		    	        			    	try { DebugEnterDecision(19, false);
		    	        			    	int LA19_0 = input.LA(1);

		    	        			    	// This is the same optional-name test, repeated for
		    	        			    	// each partition after the first.
		    	        			    	if ((LA19_0==24||LA19_0==45||LA19_0==81||LA19_0==REGULAR_ID||(LA19_0>=SQL92_RESERVED_CURRENT && LA19_0<=SQL92_RESERVED_CURSOR)||LA19_0==SQL92_RESERVED_DELETE||(LA19_0>=SQL92_RESERVED_EXCEPTION && LA19_0<=SQL92_RESERVED_FETCH)||LA19_0==SQL92_RESERVED_PRIOR||LA19_0==SQL92_RESERVED_TRUE||(LA19_0>=PLSQL_NON_RESERVED_PIVOT && LA19_0<=PLSQL_NON_RESERVED_UNPIVOT)))
		    	        			    	{
		    	        			    	    alt19 = 1;
		    	        			    	}
		    	        			    	} finally { DebugExitDecision(19); }
		    	        			    	switch (alt19) 
		    	        			    	{
		    	        			    	    case 1 :
		    	        			    	        DebugEnterAlt(1);
		    	        			    	        // PLSQLALLV1.g:2053:27: partition_name
		    	        			    	        {
		    	        			    	        	DebugLocation(2053, 27);
		    	        			    	        	PushFollow(Follow._partition_name_in_list_partitions_AND_composite_list_partitions_Combined10072);
		    	        			    	        	partition_name();
		    	        			    	        	PopFollow();
		    	        			    	        	if (state.failed) return ;

		    	        			    	        }
		    	        			    	        break;

		    	        			    	}
		    	        			    	} finally { DebugExitSubRule(19); }

		    	        			    	DebugLocation(2053, 45);
		    	        			    	PushFollow(Follow._list_values_clause_in_list_partitions_AND_composite_list_partitions_Combined10075);
		    	        			    	list_values_clause();
		    	        			    	PopFollow();
		    	        			    	if (state.failed) return ;
		    	        			    	DebugLocation(2053, 63);
		    	        			    	PushFollow(Follow._table_partition_description_blank_in_list_partitions_AND_composite_list_partitions_Combined10077);
		    	        			    	table_partition_description_blank();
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

		    	        	DebugLocation(2053, 103);
		    	        	// The closing parenthesis ends the explicit list form.
		    	        	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_list_partitions_AND_composite_list_partitions_Combined10083); if (state.failed) return ;

		    	        }
		    	        break;
		    	    case 2 :
		    	        DebugEnterAlt(2);
		    	        // PLSQLALLV1.g:2055:5: subpartition_by_options LEFT_PAREN list_partition_desc ( COMMA list_partition_desc )* RIGHT_PAREN
		    	        {
		    	        	DebugLocation(2055, 5);
		    	        	PushFollow(Follow._subpartition_by_options_in_list_partitions_AND_composite_list_partitions_Combined10093);
		    	        	// In the composite form, subpartition options come first, followed by
		    	        	// a parenthesised, comma-separated list of at least one
		    	        	// list_partition_desc.
		    	        	subpartition_by_options();
		    	        	PopFollow();
		    	        	if (state.failed) return ;
		    	        	DebugLocation(2056, 4);
		    	        	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_list_partitions_AND_composite_list_partitions_Combined10108); if (state.failed) return ;
		    	        	DebugLocation(2056, 16);
		    	        	PushFollow(Follow._list_partition_desc_in_list_partitions_AND_composite_list_partitions_Combined10111);
		    	        	list_partition_desc();
		    	        	PopFollow();
		    	        	if (state.failed) return ;
		    	        	DebugLocation(2056, 35);
		    	        	// PLSQLALLV1.g:2056:31: ( COMMA list_partition_desc )*
		    	        	try { DebugEnterSubRule(17);
		    	        	// This loop continues while a comma follows. Each comma must be
		    	        	// followed by another list_partition_desc.
		    	        	while (true)
		    	        	{
		    	        	    int alt17 = 2;
		    	        	    try { DebugEnterDecision(17, false);
		    	        	    int LA17_0 = input.LA(1);

		    	        	    if ((LA17_0==COMMA))
		    	        	    {
		    	        	        alt17 = 1;
		    	        	    }


		    	        	    } finally { DebugExitDecision(17); }
		    	        	    switch ( alt17 ) 
		    	        		{
		    	        			case 1 :
		    	        			    DebugEnterAlt(1);
		    	        			    // PLSQLALLV1.g:2056:32: COMMA list_partition_desc
		    	        			    {
		    	        			    	DebugLocation(2056, 32);
		    	        			    	Match(input,COMMA,Follow._COMMA_in_list_partitions_AND_composite_list_partitions_Combined10114); if (state.failed) return ;
		    	        			    	DebugLocation(2056, 38);
		    	        			    	PushFollow(Follow._list_partition_desc_in_list_partitions_AND_composite_list_partitions_Combined10116);
		    	        			    	list_partition_desc();
		    	        			    	PopFollow();
		    	        			    	if (state.failed) return ;

		    	        			    }
		    	        			    break;

		    	        			default:
		    	        			    goto loop17;
		    	        	    }
		    	        	}

		    	        	loop17:
		    	        		;

		    	        	} finally { DebugExitSubRule(17); }

		    	        	DebugLocation(2056, 61);
		    	        	// The closing parenthesis ends the composite list form and the rule.
		    	        	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_list_partitions_AND_composite_list_partitions_Combined10121); if (state.failed) return ;

		    	        }
		    	        break;

		    	}
		    	} finally { DebugExitSubRule(16); }


		    }

		}
		
		    catch (RecognitionException re) 
		{
		    // Errors are reported and recovered locally, the same way as in the range rule, so the
		    // dispatcher continues after this call unless state.failed is set.
		    ReportError(re);
		    Recover(input,re);
		}
		finally 
		{
		    	// These calls run on every exit path, keeping trace and rule bookkeeping balanced
		    	// with the entry calls.
		    	TraceOut("list_partitions_AND_composite_list_partitions_Combined", 253);
		    	LeaveRule("list_partitions_AND_composite_list_partitions_Combined", 253);
		}
		DebugLocation(2059, 3);
		} finally { DebugExitRule(GrammarFileName, "list_partitions_AND_composite_list_partitions_Combined"); }
		return ;
	}
	// $ANTLR end "list_partitions_AND_composite_list_partitions_Combined"

}
}
