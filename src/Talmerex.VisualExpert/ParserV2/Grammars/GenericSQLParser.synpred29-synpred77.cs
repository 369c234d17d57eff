/*
 * Each method is a lookahead test that tries one short token or sub-rule pattern at the current
 * stream position and reports the outcome only through state.failed, since every method returns
 * void. Single tokens are checked with Match. Sub-rules are called between PushFollow and a
 * decrement of state._fsp, which keeps the follow stack balanced. Choices between tokens such as
 * DATE or TIMESTAMP read input.LA(1) directly and consume the token by hand. While
 * state.backtracking is above zero, a mismatch sets state.failed and returns instead of throwing.
 * The methods advance the token stream and never move it back, so a caller must mark and restore
 * the position around each call.
 */
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
using System.Diagnostics.CodeAnalysis;
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using Antlr.Runtime.Tree;


public partial class GenericSQLParser : BaseParser
{
    #region synpreds

    /// <summary>
    /// Succeeds only when the next token is WITH. Match consumes it on success, and while
    /// backtracking a mismatch sets state.failed rather than throwing, so the caller reads the
    /// result from that flag.
    /// </summary>
    public void synpred29_GenericSQL_fragment() 
    {
        // The name and number given here must match the pair passed to LeaveRule in the finally
        // block, so trace hooks always see balanced enter and leave calls, even when the body
        // returns early on failure.
        EnterRule("synpred29_GenericSQL_fragment", 308);
        try
        {
        // Grammars/GenericSQL.g:3679:4: ( WITH )
        // Grammars/GenericSQL.g:3679:4: WITH
        {
        	Match(input,WITH,Follow._WITH_in_synpred29_GenericSQL3679); if (state.failed) return ;
        }
        }
        finally
        {
            LeaveRule("synpred29_GenericSQL_fragment", 308);
        }

    }


    /// <summary>
    /// A two-step test: first a semantic gate that consumes no input, then the as_alias_predicate
    /// sub-rule. state.failed stays clear only when both pass.
    /// </summary>
    public void synpred30_GenericSQL_fragment() 
    {
        EnterRule("synpred30_GenericSQL_fragment", 309);
        try
        {
        // Grammars/GenericSQL.g:3850:4: ( {...}? as_alias_predicate )
        // Grammars/GenericSQL.g:3850:4: {...}? as_alias_predicate
        {
        	// The gate is evaluated before any token is read, so a false result leaves the stream
        	// exactly where the caller found it.
        	if ( !(IsNotStartClause()) ) 
        	{
        	    // Inside backtracking a false gate is a quiet failure. Only a caller with
        	    // state.backtracking at zero gets the exception, and it carries the predicate text
        	    // so the error shows which gate blocked the parse.
        	    if ( state.backtracking > 0 )
        	    {
        	        state.failed = true;
        	        return ;
        	    }
        	
        		throw new FailedPredicateException(input, "synpred30_GenericSQL", "IsNotStartClause()");
        	}

        	// The follow set tells the sub-rule which tokens may legally come next, for error
        	// recovery when it is not backtracking. It is pushed just before the call and popped
        	// just after.
        	PushFollow(Follow._as_alias_predicate_in_synpred30_GenericSQL3851);
        	as_alias_predicate();
        	// This pops the entry pushed above. It runs before the failed check, so a sub-rule
        	// that fails quietly still leaves the follow stack at its earlier depth.
        	state._fsp--;
        	// Returning as soon as the sub-rule fails stops any later step from running on a
        	// stream position the sub-rule may have left part way through.
        	if (state.failed) return ;

        }
        }
        finally
        {
            LeaveRule("synpred30_GenericSQL_fragment", 309);
        }

    }


    /// <summary>
    /// A one-token lookahead for USING. On success the stream is one token further on when the
    /// method returns.
    /// </summary>
    public void synpred31_GenericSQL_fragment() 
    {
        EnterRule("synpred31_GenericSQL_fragment", 310);
        try
        {
        // Grammars/GenericSQL.g:4163:6: ( USING )
        // Grammars/GenericSQL.g:4163:6: USING
        {
        	Match(input,USING,Follow._USING_in_synpred31_GenericSQL4164); if (state.failed) return ;
        }
        }
        finally
        {
            LeaveRule("synpred31_GenericSQL_fragment", 310);
        }

    }


    /// <summary>
    /// TABLE must be followed at once by LPAREN. For example, TABLE ( passes, while TABLE t fails
    /// at the second Match after TABLE has already been consumed, which is why the caller's restore
    /// of the position matters.
    /// </summary>
    public void synpred32_GenericSQL_fragment() 
    {
        EnterRule("synpred32_GenericSQL_fragment", 311);
        try
        {
        // Grammars/GenericSQL.g:4275:13: ( TABLE LPAREN )
        // Grammars/GenericSQL.g:4275:13: TABLE LPAREN
        {
        	// If this first Match fails, the return skips the LPAREN check entirely, so only one
        	// token is ever examined in that case.
        	Match(input,TABLE,Follow._TABLE_in_synpred32_GenericSQL4276); if (state.failed) return ;
        	Match(input,LPAREN,Follow._LPAREN_in_synpred32_GenericSQL4279); if (state.failed) return ;

        }
        }
        finally
        {
            LeaveRule("synpred32_GenericSQL_fragment", 311);
        }

    }


    /// <summary>
    /// Tries a complete function-call parse, passing null as funCall's argument. Because funCall is
    /// a full rule, this lookahead may run across many tokens, including nested parentheses, before
    /// it decides.
    /// </summary>
    public void synpred33_GenericSQL_fragment() 
    {
        EnterRule("synpred33_GenericSQL_fragment", 312);
        try
        {
        // Grammars/GenericSQL.g:4340:8: ( funCall[null] )
        // Grammars/GenericSQL.g:4340:8: funCall[null]
        {
        	PushFollow(Follow._funCall_in_synpred33_GenericSQL4340);
        	// Any tree or side effects funCall builds during this trial belong to a backtracking
        	// pass; the result that matters here is only whether state.failed is set afterwards.
        	funCall(null);
        	state._fsp--;
        	if (state.failed) return ;

        }
        }
        finally
        {
            LeaveRule("synpred33_GenericSQL_fragment", 312);
        }

    }


    /// <summary>
    /// Makes the same funCall(null) test as synpred33. Only the fragment number and follow set
    /// differ, so each call site keeps its own trace entry and recovery set.
    /// </summary>
    public void synpred34_GenericSQL_fragment() 
    {
        EnterRule("synpred34_GenericSQL_fragment", 313);
        try
        {
        // Grammars/GenericSQL.g:4372:8: ( funCall[null] )
        // Grammars/GenericSQL.g:4372:8: funCall[null]
        {
        	PushFollow(Follow._funCall_in_synpred34_GenericSQL4372);
        	funCall(null);
        	state._fsp--;
        	if (state.failed) return ;

        }
        }
        finally
        {
            LeaveRule("synpred34_GenericSQL_fragment", 313);
        }

    }


    /// <summary>
    /// Another funCall(null) trial with its own number and follow set. Its result depends only on
    /// whether the upcoming tokens form a function call.
    /// </summary>
    public void synpred35_GenericSQL_fragment() 
    {
        EnterRule("synpred35_GenericSQL_fragment", 314);
        try
        {
        // Grammars/GenericSQL.g:4400:8: ( funCall[null] )
        // Grammars/GenericSQL.g:4400:8: funCall[null]
        {
        	PushFollow(Follow._funCall_in_synpred35_GenericSQL4400);
        	funCall(null);
        	state._fsp--;
        	if (state.failed) return ;

        }
        }
        finally
        {
            LeaveRule("synpred35_GenericSQL_fragment", 314);
        }

    }


    /// <summary>
    /// Tries funCall(null) once more for a further decision point; success means the whole call
    /// parsed without state.failed being set.
    /// </summary>
    public void synpred36_GenericSQL_fragment() 
    {
        EnterRule("synpred36_GenericSQL_fragment", 315);
        try
        {
        // Grammars/GenericSQL.g:4422:5: ( funCall[null] )
        // Grammars/GenericSQL.g:4422:5: funCall[null]
        {
        	PushFollow(Follow._funCall_in_synpred36_GenericSQL4422);
        	funCall(null);
        	state._fsp--;
        	if (state.failed) return ;

        }
        }
        finally
        {
            LeaveRule("synpred36_GenericSQL_fragment", 315);
        }

    }


    /// <summary>
    /// The last of the identical funCall(null) trials. As in the others, the stream has moved past
    /// the call when it succeeds.
    /// </summary>
    public void synpred37_GenericSQL_fragment() 
    {
        EnterRule("synpred37_GenericSQL_fragment", 316);
        try
        {
        // Grammars/GenericSQL.g:4453:4: ( funCall[null] )
        // Grammars/GenericSQL.g:4453:4: funCall[null]
        {
        	PushFollow(Follow._funCall_in_synpred37_GenericSQL4453);
        	funCall(null);
        	state._fsp--;
        	if (state.failed) return ;

        }
        }
        finally
        {
            LeaveRule("synpred37_GenericSQL_fragment", 316);
        }

    }


    /// <summary>
    /// Follows the same gate-then-alias pattern as synpred30, under its own fragment number and
    /// follow set.
    /// </summary>
    public void synpred38_GenericSQL_fragment() 
    {
        EnterRule("synpred38_GenericSQL_fragment", 317);
        try
        {
        // Grammars/GenericSQL.g:4597:4: ( {...}? as_alias_predicate )
        // Grammars/GenericSQL.g:4597:4: {...}? as_alias_predicate
        {
        	// As in synpred30, a false gate during backtracking fails before as_alias_predicate
        	// runs, so no alias tokens are read.
        	if ( !(IsNotStartClause()) ) 
        	{
        	    if ( state.backtracking > 0 )
        	    {
        	        state.failed = true;
        	        return ;
        	    }
        	
        		// The exception names synpred38 rather than synpred30, so a failure outside
        		// backtracking can be traced to this site.
        		throw new FailedPredicateException(input, "synpred38_GenericSQL", "IsNotStartClause()");
        	}

        	PushFollow(Follow._as_alias_predicate_in_synpred38_GenericSQL4598);
        	as_alias_predicate();
        	state._fsp--;
        	if (state.failed) return ;

        }
        }
        finally
        {
            LeaveRule("synpred38_GenericSQL_fragment", 317);
        }

    }


    /// <summary>
    /// Passes only if from_table_with_clause parses in full at the current position. A partial
    /// parse that then fails still counts as failure.
    /// </summary>
    public void synpred39_GenericSQL_fragment() 
    {
        EnterRule("synpred39_GenericSQL_fragment", 318);
        try
        {
        // Grammars/GenericSQL.g:4621:4: ( from_table_with_clause )
        // Grammars/GenericSQL.g:4621:4: from_table_with_clause
        {
        	PushFollow(Follow._from_table_with_clause_in_synpred39_GenericSQL4622);
        	from_table_with_clause();
        	state._fsp--;
        	if (state.failed) return ;

        }
        }
        finally
        {
            LeaveRule("synpred39_GenericSQL_fragment", 318);
        }

    }


    /// <summary>
    /// Tries with_option_clause as a whole. The outcome is whatever state.failed holds after the
    /// sub-rule returns.
    /// </summary>
    public void synpred40_GenericSQL_fragment() 
    {
        EnterRule("synpred40_GenericSQL_fragment", 319);
        try
        {
        // Grammars/GenericSQL.g:4640:3: ( with_option_clause )
        // Grammars/GenericSQL.g:4640:3: with_option_clause
        {
        	PushFollow(Follow._with_option_clause_in_synpred40_GenericSQL4641);
        	with_option_clause();
        	state._fsp--;
        	if (state.failed) return ;

        }
        }
        finally
        {
            LeaveRule("synpred40_GenericSQL_fragment", 319);
        }

    }


    /// <summary>
    /// Tests whether a type specification starts here, by running the type_spec rule itself rather
    /// than peeking at one token.
    /// </summary>
    public void synpred41_GenericSQL_fragment() 
    {
        EnterRule("synpred41_GenericSQL_fragment", 320);
        try
        {
        // Grammars/GenericSQL.g:4669:3: ( type_spec )
        // Grammars/GenericSQL.g:4669:3: type_spec
        {
        	PushFollow(Follow._type_spec_in_synpred41_GenericSQL4670);
        	type_spec();
        	state._fsp--;
        	if (state.failed) return ;

        }
        }
        finally
        {
            LeaveRule("synpred41_GenericSQL_fragment", 320);
        }

    }


    /// <summary>
    /// Makes the same type_spec trial as synpred41, but at another decision point with its own
    /// follow set.
    /// </summary>
    public void synpred42_GenericSQL_fragment() 
    {
        EnterRule("synpred42_GenericSQL_fragment", 321);
        try
        {
        // Grammars/GenericSQL.g:4686:5: ( type_spec )
        // Grammars/GenericSQL.g:4686:5: type_spec
        {
        	PushFollow(Follow._type_spec_in_synpred42_GenericSQL4687);
        	type_spec();
        	state._fsp--;
        	if (state.failed) return ;

        }
        }
        finally
        {
            LeaveRule("synpred42_GenericSQL_fragment", 321);
        }

    }


    /// <summary>
    /// Succeeds only when the next token has type TOUTID, consuming exactly one token.
    /// </summary>
    public void synpred43_GenericSQL_fragment() 
    {
        EnterRule("synpred43_GenericSQL_fragment", 322);
        try
        {
        // Grammars/GenericSQL.g:4700:6: ( TOUTID )
        // Grammars/GenericSQL.g:4700:6: TOUTID
        {
        	Match(input,TOUTID,Follow._TOUTID_in_synpred43_GenericSQL4704); if (state.failed) return ;
        }
        }
        finally
        {
            LeaveRule("synpred43_GenericSQL_fragment", 322);
        }

    }


    /// <summary>
    /// Runs identifier_esc_seq as a trial. Success means that rule consumed its whole sequence
    /// without setting state.failed.
    /// </summary>
    public void synpred44_GenericSQL_fragment() 
    {
        EnterRule("synpred44_GenericSQL_fragment", 323);
        try
        {
        // Grammars/GenericSQL.g:4757:4: ( identifier_esc_seq )
        // Grammars/GenericSQL.g:4757:4: identifier_esc_seq
        {
        	PushFollow(Follow._identifier_esc_seq_in_synpred44_GenericSQL4758);
        	identifier_esc_seq();
        	state._fsp--;
        	if (state.failed) return ;

        }
        }
        finally
        {
            LeaveRule("synpred44_GenericSQL_fragment", 323);
        }

    }


    /// <summary>
    /// A three-step sequence, checked in order, that stops at the first step that fails. For
    /// example, WITH followed by a token that auto_key rejects fails before NAME is ever checked.
    /// </summary>
    public void synpred45_GenericSQL_fragment() 
    {
        EnterRule("synpred45_GenericSQL_fragment", 324);
        try
        {
        // Grammars/GenericSQL.g:4777:6: ( WITH auto_key NAME )
        // Grammars/GenericSQL.g:4777:6: WITH auto_key NAME
        {
        	Match(input,WITH,Follow._WITH_in_synpred45_GenericSQL4778); if (state.failed) return ;
        	PushFollow(Follow._auto_key_in_synpred45_GenericSQL4780);
        	// auto_key is a sub-rule rather than a single token, so it runs between a push and a
        	// pop of the follow stack like any other rule call.
        	auto_key();
        	state._fsp--;
        	if (state.failed) return ;
        	// NAME is checked only after both WITH and auto_key have succeeded, so reaching this
        	// line means two steps have already consumed input.
        	Match(input,NAME,Follow._NAME_in_synpred45_GenericSQL4782); if (state.failed) return ;

        }
        }
        finally
        {
            LeaveRule("synpred45_GenericSQL_fragment", 324);
        }

    }


    /// <summary>
    /// Trials the from_table_without_exec rule. Any failure inside that rule makes the whole
    /// lookahead fail.
    /// </summary>
    public void synpred46_GenericSQL_fragment() 
    {
        EnterRule("synpred46_GenericSQL_fragment", 325);
        try
        {
        // Grammars/GenericSQL.g:4845:7: ( from_table_without_exec )
        // Grammars/GenericSQL.g:4845:7: from_table_without_exec
        {
        	PushFollow(Follow._from_table_without_exec_in_synpred46_GenericSQL4846);
        	from_table_without_exec();
        	state._fsp--;
        	if (state.failed) return ;

        }
        }
        finally
        {
            LeaveRule("synpred46_GenericSQL_fragment", 325);
        }

    }


    /// <summary>
    /// Succeeds only if on_existing_with_auto_clause parses completely from the current token.
    /// </summary>
    public void synpred47_GenericSQL_fragment() 
    {
        EnterRule("synpred47_GenericSQL_fragment", 326);
        try
        {
        // Grammars/GenericSQL.g:4997:21: ( on_existing_with_auto_clause )
        // Grammars/GenericSQL.g:4997:21: on_existing_with_auto_clause
        {
        	PushFollow(Follow._on_existing_with_auto_clause_in_synpred47_GenericSQL4998);
        	on_existing_with_auto_clause();
        	state._fsp--;
        	if (state.failed) return ;

        }
        }
        finally
        {
            LeaveRule("synpred47_GenericSQL_fragment", 326);
        }

    }


    /// <summary>
    /// A single-token test for an opening parenthesis, consumed on success.
    /// </summary>
    public void synpred48_GenericSQL_fragment() 
    {
        EnterRule("synpred48_GenericSQL_fragment", 327);
        try
        {
        // Grammars/GenericSQL.g:5031:27: ( LPAREN )
        // Grammars/GenericSQL.g:5031:27: LPAREN
        {
        	Match(input,LPAREN,Follow._LPAREN_in_synpred48_GenericSQL5033); if (state.failed) return ;
        }
        }
        finally
        {
            LeaveRule("synpred48_GenericSQL_fragment", 327);
        }

    }


    /// <summary>
    /// Makes the same from_table_with_clause trial as synpred39, under another fragment number and
    /// follow set.
    /// </summary>
    public void synpred49_GenericSQL_fragment() 
    {
        EnterRule("synpred49_GenericSQL_fragment", 328);
        try
        {
        // Grammars/GenericSQL.g:5596:20: ( from_table_with_clause )
        // Grammars/GenericSQL.g:5596:20: from_table_with_clause
        {
        	PushFollow(Follow._from_table_with_clause_in_synpred49_GenericSQL5599);
        	from_table_with_clause();
        	state._fsp--;
        	if (state.failed) return ;

        }
        }
        finally
        {
            LeaveRule("synpred49_GenericSQL_fragment", 328);
        }

    }


    /// <summary>
    /// A third trial of from_table_with_clause, giving its decision point a separate trace entry.
    /// </summary>
    public void synpred50_GenericSQL_fragment() 
    {
        EnterRule("synpred50_GenericSQL_fragment", 329);
        try
        {
        // Grammars/GenericSQL.g:5639:17: ( from_table_with_clause )
        // Grammars/GenericSQL.g:5639:17: from_table_with_clause
        {
        	PushFollow(Follow._from_table_with_clause_in_synpred50_GenericSQL5642);
        	from_table_with_clause();
        	state._fsp--;
        	if (state.failed) return ;

        }
        }
        finally
        {
            LeaveRule("synpred50_GenericSQL_fragment", 329);
        }

    }


    /// <summary>
    /// Repeats the with_option_clause trial of synpred40 for a different decision point.
    /// </summary>
    public void synpred51_GenericSQL_fragment() 
    {
        EnterRule("synpred51_GenericSQL_fragment", 330);
        try
        {
        // Grammars/GenericSQL.g:5651:5: ( with_option_clause )
        // Grammars/GenericSQL.g:5651:5: with_option_clause
        {
        	PushFollow(Follow._with_option_clause_in_synpred51_GenericSQL5652);
        	with_option_clause();
        	state._fsp--;
        	if (state.failed) return ;

        }
        }
        finally
        {
            LeaveRule("synpred51_GenericSQL_fragment", 330);
        }

    }


    /// <summary>
    /// TABLE followed by tablePart. Unlike synpred32, the token after TABLE is handed to a sub-rule
    /// instead of being required to be a parenthesis.
    /// </summary>
    public void synpred52_GenericSQL_fragment() 
    {
        EnterRule("synpred52_GenericSQL_fragment", 331);
        try
        {
        // Grammars/GenericSQL.g:6176:14: ( TABLE tablePart )
        // Grammars/GenericSQL.g:6176:14: TABLE tablePart
        {
        	Match(input,TABLE,Follow._TABLE_in_synpred52_GenericSQL6179); if (state.failed) return ;
        	PushFollow(Follow._tablePart_in_synpred52_GenericSQL6181);
        	tablePart();
        	state._fsp--;
        	if (state.failed) return ;

        }
        }
        finally
        {
            LeaveRule("synpred52_GenericSQL_fragment", 331);
        }

    }


    /// <summary>
    /// Succeeds for DISTINCT immediately followed by TOP. DISTINCT alone, or DISTINCT followed by
    /// anything else, fails at the second Match.
    /// </summary>
    public void synpred53_GenericSQL_fragment() 
    {
        EnterRule("synpred53_GenericSQL_fragment", 332);
        try
        {
        // Grammars/GenericSQL.g:6207:16: ( DISTINCT TOP )
        // Grammars/GenericSQL.g:6207:16: DISTINCT TOP
        {
        	Match(input,DISTINCT,Follow._DISTINCT_in_synpred53_GenericSQL6210); if (state.failed) return ;
        	Match(input,TOP,Follow._TOP_in_synpred53_GenericSQL6212); if (state.failed) return ;

        }
        }
        finally
        {
            LeaveRule("synpred53_GenericSQL_fragment", 332);
        }

    }


    /// <summary>
    /// DISTINCT followed by either FIRST or LAST. The second token is tested as a set, not through
    /// two separate alternatives.
    /// </summary>
    public void synpred54_GenericSQL_fragment() 
    {
        EnterRule("synpred54_GenericSQL_fragment", 333);
        try
        {
        // Grammars/GenericSQL.g:6226:12: ( DISTINCT ( FIRST | LAST ) )
        // Grammars/GenericSQL.g:6226:12: DISTINCT ( FIRST | LAST )
        {
        	Match(input,DISTINCT,Follow._DISTINCT_in_synpred54_GenericSQL6226); if (state.failed) return ;
        	// The inline set match consumes FIRST or LAST and clears errorRecovery and failed,
        	// leaving state as it would be after a successful Match.
        	if ( input.LA(1)==FIRST||input.LA(1)==LAST ) 
        	{
        	    input.Consume();
        	    state.errorRecovery = false;
        	    state.failed = false;
        	}
        	else 
        	{
        	    // While backtracking, a token outside the set is a quiet failure. Outside
        	    // backtracking, a MismatchedSetException is thrown with no expected set attached.
        	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
        	    MismatchedSetException mse = new MismatchedSetException(null,input);
        	    throw mse;
        	}


        }
        }
        finally
        {
            LeaveRule("synpred54_GenericSQL_fragment", 333);
        }

    }


    /// <summary>
    /// CONCAT, then an optional ANY, then optional range operators, and finally a mandatory
    /// expInternal. Each optional part is decided by looking ahead before anything is consumed.
    /// </summary>
    public void synpred55_GenericSQL_fragment() 
    {
        EnterRule("synpred55_GenericSQL_fragment", 334);
        try
        {
        // Grammars/GenericSQL.g:6299:8: ( CONCAT ( ANY )? ( range_operators )? expInternal )
        // Grammars/GenericSQL.g:6299:8: CONCAT ( ANY )? ( range_operators )? expInternal
        {
        	Match(input,CONCAT,Follow._CONCAT_in_synpred55_GenericSQL6299); if (state.failed) return ;
        	// Grammars/GenericSQL.g:6299:0: ( ANY )?
        	int alt459 = 2;
        	// alt459 starts at 2, which skips the optional ANY. Only an ANY as the very next token
        	// switches it to 1. The empty finally block changes nothing.
        	try 
        	{
        	    int LA459_0 = input.LA(1);

        	    if ( (LA459_0==ANY) )
        	    {
        	        alt459 = 1;
        	    }
        	}
        	finally 
        	{
        	}
        	switch (alt459) 
        	{
        	    // Reached only when LA(1) was ANY, so this Match consumes that token.
        	    case 1 :
        	        // Grammars/GenericSQL.g:0:0: ANY
        	        {
        	        	Match(input,ANY,Follow._ANY_in_synpred55_GenericSQL6301); if (state.failed) return ;
        	        }
        	        break;

        	}

        	// Grammars/GenericSQL.g:6299:5: ( range_operators )?
        	int alt460 = 2;
        	// alt460 likewise defaults to 2, which skips range_operators. It becomes 1 only on one
        	// of the token patterns tested below.
        	try 
        	{
        	    int LA460_0 = input.LA(1);

        	    // A leading NOT is ambiguous on its own, so the second token decides whether
        	    // range_operators should take it.
        	    if ( (LA460_0==NOT) )
        	    {
        	        // Take CONCAT NOT LIKE as an example: LA(1) is NOT and LA(2) is LIKE, so
        	        // alt460 becomes 1 and range_operators is called at NOT. If LA(2) is any type
        	        // other than the four listed, alt460 stays 2 and NOT is left for expInternal.
        	        switch ( input.LA(2) ) 
        	        {
        	            case 15:
        	                {
        	                alt460 = 1;
        	                }
        	                break;
        	            case 60:
        	                {
        	                alt460 = 1;
        	                }
        	                break;
        	            case 90:
        	                {
        	                alt460 = 1;
        	                }
        	                break;
        	            case LIKE:
        	                {
        	                alt460 = 1;
        	                }
        	                break;
        	        }

        	    }
        	    else if ( (LA460_0==15||LA460_0==60||LA460_0==90||LA460_0==LIKE) )
        	    {
        	        // Without NOT, one of the same four token types as the first token is enough
        	        // to choose range_operators.
        	        alt460 = 1;
        	    }
        	}
        	finally 
        	{
        	}
        	switch (alt460) 
        	{
        	    case 1 :
        	        // Grammars/GenericSQL.g:0:0: range_operators
        	        {
        	        	PushFollow(Follow._range_operators_in_synpred55_GenericSQL6305);
        	        	range_operators();
        	        	state._fsp--;
        	        	if (state.failed) return ;

        	        }
        	        break;

        	}

        	// expInternal is required. A CONCAT with no expression after it fails here even when
        	// ANY and the operators matched.
        	PushFollow(Follow._expInternal_in_synpred55_GenericSQL6308);
        	expInternal();
        	state._fsp--;
        	if (state.failed) return ;

        }
        }
        finally
        {
            LeaveRule("synpred55_GenericSQL_fragment", 334);
        }

    }


    public void synpred56_GenericSQL_fragment() 
    {
        EnterRule("synpred56_GenericSQL_fragment", 335);
        try
        {
        // Grammars/GenericSQL.g:6372:5: ( operators_predicate )
        // Grammars/GenericSQL.g:6372:5: operators_predicate
        {
        	PushFollow(Follow._operators_predicate_in_synpred56_GenericSQL6373);
        	operators_predicate();
        	state._fsp--;
        	if (state.failed) return ;

        }
        }
        finally
        {
            LeaveRule("synpred56_GenericSQL_fragment", 335);
        }

    }


    /// <summary>
    /// The same CONCAT pattern as synpred55, with its own decision variables and follow sets for a
    /// separate call site.
    /// </summary>
    public void synpred57_GenericSQL_fragment() 
    {
        EnterRule("synpred57_GenericSQL_fragment", 336);
        try
        {
        // Grammars/GenericSQL.g:6382:8: ( CONCAT ( ANY )? ( range_operators )? expInternal )
        // Grammars/GenericSQL.g:6382:8: CONCAT ( ANY )? ( range_operators )? expInternal
        {
        	Match(input,CONCAT,Follow._CONCAT_in_synpred57_GenericSQL6383); if (state.failed) return ;
        	// Grammars/GenericSQL.g:6382:0: ( ANY )?
        	int alt463 = 2;
        	try 
        	{
        	    int LA463_0 = input.LA(1);

        	    if ( (LA463_0==ANY) )
        	    {
        	        alt463 = 1;
        	    }
        	}
        	finally 
        	{
        	}
        	switch (alt463) 
        	{
        	    case 1 :
        	        // Grammars/GenericSQL.g:0:0: ANY
        	        {
        	        	Match(input,ANY,Follow._ANY_in_synpred57_GenericSQL6385); if (state.failed) return ;
        	        }
        	        break;

        	}

        	// Grammars/GenericSQL.g:6382:5: ( range_operators )?
        	int alt464 = 2;
        	try 
        	{
        	    int LA464_0 = input.LA(1);

        	    // As above, a NOT goes to range_operators only when the next token is one of the
        	    // four listed types.
        	    if ( (LA464_0==NOT) )
        	    {
        	        switch ( input.LA(2) ) 
        	        {
        	            case 15:
        	                {
        	                alt464 = 1;
        	                }
        	                break;
        	            case 60:
        	                {
        	                alt464 = 1;
        	                }
        	                break;
        	            case 90:
        	                {
        	                alt464 = 1;
        	                }
        	                break;
        	            case LIKE:
        	                {
        	                alt464 = 1;
        	                }
        	                break;
        	        }

        	    }
        	    else if ( (LA464_0==15||LA464_0==60||LA464_0==90||LA464_0==LIKE) )
        	    {
        	        // With no leading NOT, range_operators is chosen from LA(1) alone.
        	        alt464 = 1;
        	    }
        	}
        	finally 
        	{
        	}
        	switch (alt464) 
        	{
        	    case 1 :
        	        // Grammars/GenericSQL.g:0:0: range_operators
        	        {
        	        	PushFollow(Follow._range_operators_in_synpred57_GenericSQL6389);
        	        	range_operators();
        	        	state._fsp--;
        	        	if (state.failed) return ;

        	        }
        	        break;

        	}

        	// The expression operand is mandatory here as well, so a trailing CONCAT fails the
        	// lookahead.
        	PushFollow(Follow._expInternal_in_synpred57_GenericSQL6392);
        	expInternal();
        	state._fsp--;
        	if (state.failed) return ;

        }
        }
        finally
        {
            LeaveRule("synpred57_GenericSQL_fragment", 336);
        }

    }


    /// <summary>
    /// Trials case_predicate as a whole. Success requires the complete construct the rule
    /// describes.
    /// </summary>
    public void synpred58_GenericSQL_fragment() 
    {
        EnterRule("synpred58_GenericSQL_fragment", 337);
        try
        {
        // Grammars/GenericSQL.g:6474:4: ( case_predicate )
        // Grammars/GenericSQL.g:6474:4: case_predicate
        {
        	PushFollow(Follow._case_predicate_in_synpred58_GenericSQL6475);
        	case_predicate();
        	state._fsp--;
        	if (state.failed) return ;

        }
        }
        finally
        {
            LeaveRule("synpred58_GenericSQL_fragment", 337);
        }

    }


    /// <summary>
    /// Requires exactly FROM, a NOMBRE token and FOR, in that order. FROM followed by an expression
    /// that is not a single NOMBRE token fails at the second Match.
    /// </summary>
    public void synpred59_GenericSQL_fragment() 
    {
        EnterRule("synpred59_GenericSQL_fragment", 338);
        try
        {
        // Grammars/GenericSQL.g:6621:14: ( FROM NOMBRE FOR )
        // Grammars/GenericSQL.g:6621:14: FROM NOMBRE FOR
        {
        	Match(input,FROM,Follow._FROM_in_synpred59_GenericSQL6622); if (state.failed) return ;
        	Match(input,NOMBRE,Follow._NOMBRE_in_synpred59_GenericSQL6624); if (state.failed) return ;
        	Match(input,FOR,Follow._FOR_in_synpred59_GenericSQL6626); if (state.failed) return ;

        }
        }
        finally
        {
            LeaveRule("synpred59_GenericSQL_fragment", 338);
        }

    }


    /// <summary>
    /// A one-token test for CASE, consumed on success.
    /// </summary>
    public void synpred60_GenericSQL_fragment() 
    {
        EnterRule("synpred60_GenericSQL_fragment", 339);
        try
        {
        // Grammars/GenericSQL.g:6641:9: ( CASE )
        // Grammars/GenericSQL.g:6641:9: CASE
        {
        	Match(input,CASE,Follow._CASE_in_synpred60_GenericSQL6641); if (state.failed) return ;
        }
        }
        finally
        {
            LeaveRule("synpred60_GenericSQL_fragment", 339);
        }

    }


    /// <summary>
    /// DECODE counts only when an opening parenthesis follows at once.
    /// </summary>
    public void synpred61_GenericSQL_fragment() 
    {
        EnterRule("synpred61_GenericSQL_fragment", 340);
        try
        {
        // Grammars/GenericSQL.g:6657:8: ( DECODE LPAREN )
        // Grammars/GenericSQL.g:6657:8: DECODE LPAREN
        {
        	Match(input,DECODE,Follow._DECODE_in_synpred61_GenericSQL6658); if (state.failed) return ;
        	Match(input,LPAREN,Follow._LPAREN_in_synpred61_GenericSQL6660); if (state.failed) return ;

        }
        }
        finally
        {
            LeaveRule("synpred61_GenericSQL_fragment", 340);
        }

    }


    /// <summary>
    /// EXTRACT must be followed directly by LPAREN. EXTRACT alone fails at the second Match.
    /// </summary>
    public void synpred62_GenericSQL_fragment() 
    {
        EnterRule("synpred62_GenericSQL_fragment", 341);
        try
        {
        // Grammars/GenericSQL.g:6741:6: ( EXTRACT LPAREN )
        // Grammars/GenericSQL.g:6741:6: EXTRACT LPAREN
        {
        	Match(input,EXTRACT,Follow._EXTRACT_in_synpred62_GenericSQL6742); if (state.failed) return ;
        	Match(input,LPAREN,Follow._LPAREN_in_synpred62_GenericSQL6744); if (state.failed) return ;

        }
        }
        finally
        {
            LeaveRule("synpred62_GenericSQL_fragment", 341);
        }

    }


    /// <summary>
    /// The grammar comment lists an alternative of DATE or TIMESTAMP. Both are accepted through one
    /// set test, so only one token is consumed.
    /// </summary>
    public void synpred63_GenericSQL_fragment() 
    {
        EnterRule("synpred63_GenericSQL_fragment", 342);
        try
        {
        // Grammars/GenericSQL.g:6947:4: ( DATE | TIMESTAMP )
        // Grammars/GenericSQL.g:
        {
        	// If the next token is DATE or TIMESTAMP, it is consumed and state is reset exactly as
        	// a successful Match would reset it.
        	if ( input.LA(1)==DATE||input.LA(1)==TIMESTAMP ) 
        	{
        	    input.Consume();
        	    state.errorRecovery = false;
        	    state.failed = false;
        	}
        	else 
        	{
        	    // Any other token fails quietly while backtracking; otherwise a
        	    // MismatchedSetException is thrown.
        	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
        	    MismatchedSetException mse = new MismatchedSetException(null,input);
        	    throw mse;
        	}


        }
        }
        finally
        {
            LeaveRule("synpred63_GenericSQL_fragment", 342);
        }

    }


    /// <summary>
    /// Runs next_key as a sub-rule, then requires VALUE and then FOR. All three must match in
    /// sequence.
    /// </summary>
    public void synpred64_GenericSQL_fragment() 
    {
        EnterRule("synpred64_GenericSQL_fragment", 343);
        try
        {
        // Grammars/GenericSQL.g:6947:19: ( next_key VALUE FOR )
        // Grammars/GenericSQL.g:6947:19: next_key VALUE FOR
        {
        	PushFollow(Follow._next_key_in_synpred64_GenericSQL6948);
        	next_key();
        	state._fsp--;
        	if (state.failed) return ;
        	Match(input,VALUE,Follow._VALUE_in_synpred64_GenericSQL6950); if (state.failed) return ;
        	Match(input,FOR,Follow._FOR_in_synpred64_GenericSQL6952); if (state.failed) return ;

        }
        }
        finally
        {
            LeaveRule("synpred64_GenericSQL_fragment", 343);
        }

    }


    /// <summary>
    /// CURRENT followed by one of three continuations: OF, utc_key with TIMESTAMP, or sqlID_0. The
    /// choice among them is settled by lookahead before any of the three is consumed.
    /// </summary>
    public void synpred65_GenericSQL_fragment() 
    {
        EnterRule("synpred65_GenericSQL_fragment", 344);
        try
        {
        // Grammars/GenericSQL.g:7024:4: ( CURRENT ( OF | utc_key TIMESTAMP | sqlID_0 ) )
        // Grammars/GenericSQL.g:7024:4: CURRENT ( OF | utc_key TIMESTAMP | sqlID_0 )
        {
        	Match(input,CURRENT,Follow._CURRENT_in_synpred65_GenericSQL7025); if (state.failed) return ;
        	// Grammars/GenericSQL.g:7024:12: ( OF | utc_key TIMESTAMP | sqlID_0 )
        	int alt533 = 3;
        	try 
        	{
        	    // LA(1) is now the token after CURRENT, because CURRENT itself was already
        	    // consumed above.
        	    int LA533_0 = input.LA(1);

        	    if ( (LA533_0==OF) )
        	    {
        	        alt533 = 1;
        	    }
        	    else if ( (LA533_0==TOUTID) )
        	    {
        	        // A TOUTID token could start either utc_key or sqlID_0, so the token after it
        	        // settles the choice.
        	        int LA533_2 = input.LA(2);

        	        // For CURRENT UTC TIMESTAMP, LA(1) is the identifier whose text equals "utc"
        	        // when case is ignored, and LA(2) is TIMESTAMP, so alt533 becomes 2. CURRENT
        	        // local TIMESTAMP fails this text check.
        	        if ( (LA533_2==TIMESTAMP && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "utc")) )
        	        {
        	            alt533 = 2;
        	        }
        	        else if ( (LA533_2==-1) )
        	        {
        	            // When the identifier is the last token, LA(2) is the end-of-input type
        	            // -1, and the identifier is taken as sqlID_0.
        	            alt533 = 3;
        	        }
        	        else 
        	        {
        	            // Any other second token ends the fragment. For example, CURRENT x y, or
        	            // CURRENT local TIMESTAMP, fails here while backtracking and throws
        	            // NoViableAltException otherwise.
        	            if ( state.backtracking > 0 ) {state.failed = true; return ;}
        	            NoViableAltException nvae = new NoViableAltException("", 532, 2, input);

        	            throw nvae;
        	        }
        	    }
        	    else if ( (LA533_0==9||LA533_0==12||LA533_0==CASE||LA533_0==24||LA533_0==CONCAT||LA533_0==35||LA533_0==DATE||LA533_0==DECODE||LA533_0==45||LA533_0==52||LA533_0==63||LA533_0==EXTRACT||LA533_0==103||LA533_0==NAME||LA533_0==124||LA533_0==132||LA533_0==156||LA533_0==178||LA533_0==188||LA533_0==TIMESTAMP||LA533_0==TOP||LA533_0==TRIM||LA533_0==204||LA533_0==VALUE||LA533_0==236) )
        	    {
        	        // Each token type in this fixed list selects sqlID_0 straight away, without
        	        // any check of the second token.
        	        alt533 = 3;
        	    }
        	    else 
        	    {
        	        // A token after CURRENT that is not OF, not TOUTID and not in the list above
        	        // matches none of the three branches.
        	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
        	        NoViableAltException nvae = new NoViableAltException("", 532, 0, input);

        	        throw nvae;
        	    }
        	}
        	finally 
        	{
        	}
        	// Only now are tokens consumed, along the branch picked by the lookahead above.
        	switch (alt533) 
        	{
        	    case 1 :
        	        // Grammars/GenericSQL.g:7024:13: OF
        	        {
        	        	Match(input,OF,Follow._OF_in_synpred65_GenericSQL7029); if (state.failed) return ;

        	        }
        	        break;
        	    case 2 :
        	        // Grammars/GenericSQL.g:7029:6: utc_key TIMESTAMP
        	        {
        	        	// utc_key consumes the identifier whose text was checked above, and
        	        	// TIMESTAMP is then matched as a separate token.
        	        	PushFollow(Follow._utc_key_in_synpred65_GenericSQL7054);
        	        	utc_key();
        	        	state._fsp--;
        	        	if (state.failed) return ;
        	        	Match(input,TIMESTAMP,Follow._TIMESTAMP_in_synpred65_GenericSQL7056); if (state.failed) return ;

        	        }
        	        break;
        	    case 3 :
        	        // Grammars/GenericSQL.g:7031:7: sqlID_0
        	        {
        	        	// sqlID_0 receives either an identifier that is last in the input or one
        	        	// of the listed token types.
        	        	PushFollow(Follow._sqlID_0_in_synpred65_GenericSQL7060);
        	        	sqlID_0();
        	        	state._fsp--;
        	        	if (state.failed) return ;

        	        }
        	        break;

        	}


        }
        }
        finally
        {
            LeaveRule("synpred65_GenericSQL_fragment", 344);
        }

    }


    /// <summary>
    /// Either CAST or TRY_CAST, followed directly by an opening parenthesis.
    /// </summary>
    public void synpred66_GenericSQL_fragment() 
    {
        EnterRule("synpred66_GenericSQL_fragment", 345);
        try
        {
        // Grammars/GenericSQL.g:7198:4: ( ( CAST | TRY_CAST ) LPAREN )
        // Grammars/GenericSQL.g:7198:4: ( CAST | TRY_CAST ) LPAREN
        {
        	// The keyword is matched as a two-member set, and it is consumed before LPAREN is
        	// checked.
        	if ( input.LA(1)==CAST||input.LA(1)==TRY_CAST ) 
        	{
        	    input.Consume();
        	    state.errorRecovery = false;
        	    state.failed = false;
        	}
        	else 
        	{
        	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
        	    MismatchedSetException mse = new MismatchedSetException(null,input);
        	    throw mse;
        	}

        	// A cast keyword not followed by LPAREN fails here, with the keyword already consumed.
        	Match(input,LPAREN,Follow._LPAREN_in_synpred66_GenericSQL7199); if (state.failed) return ;

        }
        }
        finally
        {
            LeaveRule("synpred66_GenericSQL_fragment", 345);
        }

    }


    /// <summary>
    /// TRIM counts only when an opening parenthesis follows at once.
    /// </summary>
    public void synpred67_GenericSQL_fragment() 
    {
        EnterRule("synpred67_GenericSQL_fragment", 346);
        try
        {
        // Grammars/GenericSQL.g:7262:6: ( TRIM LPAREN )
        // Grammars/GenericSQL.g:7262:6: TRIM LPAREN
        {
        	Match(input,TRIM,Follow._TRIM_in_synpred67_GenericSQL7262); if (state.failed) return ;
        	Match(input,LPAREN,Follow._LPAREN_in_synpred67_GenericSQL7264); if (state.failed) return ;

        }
        }
        finally
        {
            LeaveRule("synpred67_GenericSQL_fragment", 346);
        }

    }


    /// <summary>
    /// FROM followed by a complete expression. The exp rule may read many tokens before success or
    /// failure is known.
    /// </summary>
    public void synpred68_GenericSQL_fragment() 
    {
        EnterRule("synpred68_GenericSQL_fragment", 347);
        try
        {
        // Grammars/GenericSQL.g:7328:8: ( FROM exp )
        // Grammars/GenericSQL.g:7328:8: FROM exp
        {
        	Match(input,FROM,Follow._FROM_in_synpred68_GenericSQL7328); if (state.failed) return ;
        	PushFollow(Follow._exp_in_synpred68_GenericSQL7330);
        	exp();
        	state._fsp--;
        	if (state.failed) return ;

        }
        }
        finally
        {
            LeaveRule("synpred68_GenericSQL_fragment", 347);
        }

    }


    /// <summary>
    /// The order is reversed from synpred68: a full expression must parse first, and then FROM must
    /// come directly after it. For example, x FROM passes, while x, FROM fails once exp stops
    /// before the comma.
    /// </summary>
    public void synpred69_GenericSQL_fragment() 
    {
        EnterRule("synpred69_GenericSQL_fragment", 348);
        try
        {
        // Grammars/GenericSQL.g:7362:8: ( exp FROM )
        // Grammars/GenericSQL.g:7362:8: exp FROM
        {
        	PushFollow(Follow._exp_in_synpred69_GenericSQL7364);
        	exp();
        	state._fsp--;
        	if (state.failed) return ;
        	Match(input,FROM,Follow._FROM_in_synpred69_GenericSQL7366); if (state.failed) return ;

        }
        }
        finally
        {
            LeaveRule("synpred69_GenericSQL_fragment", 348);
        }

    }


    /// <summary>
    /// CONVERT must be followed directly by LPAREN.
    /// </summary>
    public void synpred70_GenericSQL_fragment() 
    {
        EnterRule("synpred70_GenericSQL_fragment", 349);
        try
        {
        // Grammars/GenericSQL.g:7513:5: ( CONVERT LPAREN )
        // Grammars/GenericSQL.g:7513:5: CONVERT LPAREN
        {
        	Match(input,CONVERT,Follow._CONVERT_in_synpred70_GenericSQL7516); if (state.failed) return ;
        	Match(input,LPAREN,Follow._LPAREN_in_synpred70_GenericSQL7518); if (state.failed) return ;

        }
        }
        finally
        {
            LeaveRule("synpred70_GenericSQL_fragment", 349);
        }

    }


    /// <summary>
    /// Trials ora_FUNCTIONS as a whole. The outcome is whatever state.failed holds after that rule
    /// returns.
    /// </summary>
    public void synpred71_GenericSQL_fragment() 
    {
        EnterRule("synpred71_GenericSQL_fragment", 350);
        try
        {
        // Grammars/GenericSQL.g:7744:5: ( ora_FUNCTIONS )
        // Grammars/GenericSQL.g:7744:5: ora_FUNCTIONS
        {
        	PushFollow(Follow._ora_FUNCTIONS_in_synpred71_GenericSQL7744);
        	ora_FUNCTIONS();
        	state._fsp--;
        	if (state.failed) return ;

        }
        }
        finally
        {
            LeaveRule("synpred71_GenericSQL_fragment", 350);
        }

    }


    /// <summary>
    /// list_key as a sub-rule, then an opening parenthesis directly after it.
    /// </summary>
    public void synpred72_GenericSQL_fragment() 
    {
        EnterRule("synpred72_GenericSQL_fragment", 351);
        try
        {
        // Grammars/GenericSQL.g:8923:15: ( list_key LPAREN )
        // Grammars/GenericSQL.g:8923:15: list_key LPAREN
        {
        	PushFollow(Follow._list_key_in_synpred72_GenericSQL8924);
        	list_key();
        	state._fsp--;
        	if (state.failed) return ;
        	Match(input,LPAREN,Follow._LPAREN_in_synpred72_GenericSQL8926); if (state.failed) return ;

        }
        }
        finally
        {
            LeaveRule("synpred72_GenericSQL_fragment", 351);
        }

    }


    /// <summary>
    /// FROM, then an expression, then FOR. For example, FROM 2 FOR passes, while FROM 2 with
    /// nothing after it fails at the FOR match.
    /// </summary>
    public void synpred73_GenericSQL_fragment() 
    {
        EnterRule("synpred73_GenericSQL_fragment", 352);
        try
        {
        // Grammars/GenericSQL.g:10104:15: ( FROM exp FOR )
        // Grammars/GenericSQL.g:10104:15: FROM exp FOR
        {
        	Match(input,FROM,Follow._FROM_in_synpred73_GenericSQL10105); if (state.failed) return ;
        	PushFollow(Follow._exp_in_synpred73_GenericSQL10107);
        	exp();
        	state._fsp--;
        	if (state.failed) return ;
        	Match(input,FOR,Follow._FOR_in_synpred73_GenericSQL10109); if (state.failed) return ;

        }
        }
        finally
        {
            LeaveRule("synpred73_GenericSQL_fragment", 352);
        }

    }


    /// <summary>
    /// Succeeds only if collate_clause parses completely at the current token.
    /// </summary>
    public void synpred74_GenericSQL_fragment() 
    {
        EnterRule("synpred74_GenericSQL_fragment", 353);
        try
        {
        // Grammars/GenericSQL.g:10124:5: ( collate_clause )
        // Grammars/GenericSQL.g:10124:5: collate_clause
        {
        	PushFollow(Follow._collate_clause_in_synpred74_GenericSQL10126);
        	collate_clause();
        	state._fsp--;
        	if (state.failed) return ;

        }
        }
        finally
        {
            LeaveRule("synpred74_GenericSQL_fragment", 353);
        }

    }


    /// <summary>
    /// A one-token test for DOT, consumed on success.
    /// </summary>
    public void synpred75_GenericSQL_fragment() 
    {
        EnterRule("synpred75_GenericSQL_fragment", 354);
        try
        {
        // Grammars/GenericSQL.g:11222:21: ( DOT )
        // Grammars/GenericSQL.g:11222:21: DOT
        {
        	Match(input,DOT,Follow._DOT_in_synpred75_GenericSQL11223); if (state.failed) return ;
        }
        }
        finally
        {
            LeaveRule("synpred75_GenericSQL_fragment", 354);
        }

    }


    /// <summary>
    /// MUL must be followed at once by a NOMBRE token. MUL followed by anything else fails at the
    /// second Match.
    /// </summary>
    public void synpred76_GenericSQL_fragment() 
    {
        EnterRule("synpred76_GenericSQL_fragment", 355);
        try
        {
        // Grammars/GenericSQL.g:11787:14: ( MUL NOMBRE )
        // Grammars/GenericSQL.g:11787:14: MUL NOMBRE
        {
        	Match(input,MUL,Follow._MUL_in_synpred76_GenericSQL11788); if (state.failed) return ;
        	Match(input,NOMBRE,Follow._NOMBRE_in_synpred76_GenericSQL11790); if (state.failed) return ;

        }
        }
        finally
        {
            LeaveRule("synpred76_GenericSQL_fragment", 355);
        }

    }


    /// <summary>
    /// Trials squared_expression with a null argument. Success means the whole expression parsed
    /// with state.failed still clear.
    /// </summary>
    public void synpred77_GenericSQL_fragment() 
    {
        EnterRule("synpred77_GenericSQL_fragment", 356);
        try
        {
        // Grammars/GenericSQL.g:11809:3: ( squared_expression[null] )
        // Grammars/GenericSQL.g:11809:3: squared_expression[null]
        {
        	PushFollow(Follow._squared_expression_in_synpred77_GenericSQL11832);
        	squared_expression(null);
        	state._fsp--;
        	if (state.failed) return ;

        }
        }
        finally
        {
            // As in every method here, this runs after success, after a quiet failure and after a
            // thrown exception alike.
            LeaveRule("synpred77_GenericSQL_fragment", 356);
        }

    }

    #endregion synpreds

}
}
