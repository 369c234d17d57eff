/*
 * These methods are a slice of a recursive-descent parser built on the Antlr.Runtime classes. They
 * recognise SQL-like statements, dotted procedure names with optional bracketed subscripts, and
 * comma-separated parameter lists. Each rule reads tokens through input.LA/LT, consumes them with
 * Consume or Match, and shares the parser-wide state object. When state.backtracking is above
 * zero, a mismatch sets state.failed and returns quietly. Otherwise a mismatch throws, and the
 * rule's own catch reports the error and resynchronises. Only parameters yields data beyond the
 * start and stop tokens: a list filled from each parameter sub-rule outside backtracking.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


using Antlr.Runtime.Tree;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
public 
partial class PBTypesGrammarV3ExtParser : BaseParser
{
    // $ANTLR start "sqlStatement"
    // PBTypesGrammar.g:1436:2: sqlStatement : ( DELETE | INSERT | SELECT | SELECTBLOB | UPDATE | UPDATEBLOB ) swallow_to_semi_or_using ( USING expression )? SEMI ;
    [GrammarRule("sqlStatement")]
    private ParserRuleReturnScope<IToken> sqlStatement()
    {
        // Parses a leading keyword, hands everything up to a semicolon or USING to
        // swallow_to_semi_or_using, then takes an optional USING expression and the closing SEMI.
        // For example, with DELETE, some swallowed tokens, USING, an expression and SEMI, all of
        // them are consumed and Stop ends up on the SEMI.
        EnterRule("sqlStatement", 123);
        ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
        // Start is captured before anything is consumed, so it always names the leading keyword
        // token, even if parsing later fails.
        retval.Start = input.LT(1);
        // The outer try/finally makes DebugExitRule run after LeaveRule on every exit path,
        // including the early returns taken when state.failed is set.
        try { DebugEnterRule(GrammarFileName, "sqlStatement");
        try 
    	{
    	    // PBTypesGrammar.g:1437:3: ( ( DELETE | INSERT | SELECT | SELECTBLOB | UPDATE | UPDATEBLOB ) swallow_to_semi_or_using ( USING expression )? SEMI )
    	    // PBTypesGrammar.g:1438:4: ( DELETE | INSERT | SELECT | SELECTBLOB | UPDATE | UPDATEBLOB ) swallow_to_semi_or_using ( USING expression )? SEMI
    	    {
    	    	// The range tests rely on SELECT..SELECTBLOB and UPDATE..UPDATEBLOB being
    	    	// contiguous token numbers; any token type whose value falls between those bounds
    	    	// is accepted as well.
    	    	if ( input.LA(1) == DELETE || input.LA(1) == INSERT || (input.LA(1) >= SELECT && input.LA(1) <= SELECTBLOB) || (input.LA(1) >= UPDATE && input.LA(1) <= UPDATEBLOB) ) 
    	    	{
    	    	    input.Consume();
    	    	    // After the set match succeeds, clearing errorRecovery lets later errors be
    	    	    // reported again, and clearing failed tells a backtracking caller that this
    	    	    // step succeeded.
    	    	    state.errorRecovery = false;state.failed = false;
    	    	}
    	    	else
    	    	{
    	    	    // While backtracking (for example inside EvaluatePredicate), a mismatch only
    	    	    // flags failure and returns, so speculation stays silent; outside
    	    	    // backtracking, the exception thrown here is caught by this method's own
    	    	    // catch.
    	    	    if (state.backtracking > 0) {state.failed = true; return retval;}
    	    	    MismatchedSetException mse = new MismatchedSetException(null,input);
    	    	    throw mse;
    	    	}

    	    	// The pushed follow set is what Recover uses to resynchronise if the sub-rule hits
    	    	// an error; each PushFollow must be matched by the PopFollow after the call.
    	    	PushFollow(Follow._swallow_to_semi_or_using_in_sqlStatement11398);
    	    	swallow_to_semi_or_using();
    	    	PopFollow();
    	    	 // Outside backtracking, errors are thrown rather than flagged, so in practice
    	    	 // this early return only fires during speculative parsing.
    	    	 if (state.failed) return retval;
    	    	// PBTypesGrammar.g:1438:70: ( USING expression )?
    	    	int alt329 = 2;
    	    	// alt329 starts at 2, meaning skip the optional clause, and it becomes 1 only when
    	    	// the single lookahead token is USING.
    	    	try 
    		    {
    		        int LA329_1 = input.LA(1);

    		        if ( (LA329_1 == USING) )
    		        {
    		            alt329 = 1;
    		        }
    		    }
    		    finally 
    		    {
    		    	DebugExitSubRule(329);
    		    }

    		    // With alt329 left at 2, no case matches and control goes straight to matching
    		    // SEMI.
    		    switch (alt329) 
    		    {
    		        case 1 :
    		            DebugEnterAlt(1);
    		            // PBTypesGrammar.g:1438:71: USING expression
    		            {
    		            	DebugLocation(1438, 71);
    		            	// Under backtracking, Match flags failure instead of throwing; outside
    		            	// it, the runtime may first try single-token insertion or deletion
    		            	// before raising a mismatch.
    		            	Match(input,USING,Follow._USING_in_sqlStatement11402); if (state.failed) return retval;
    		            	PushFollow(Follow._expression_in_sqlStatement11404);
    		            	// The expression's return scope is discarded; this rule only needs the
    		            	// tokens to be consumed.
    		            	expression();
    		            	PopFollow();
    		            	 if (state.failed) return retval;

    		            }
    		            break;

    		    }

    		    DebugLocation(1438, 91);
    		    // SEMI is required, so a statement that reaches end of input or another token here
    		    // fails or goes into recovery.
    		    Match(input,SEMI,Follow._SEMI_in_sqlStatement11410); if (state.failed) return retval;

    	    }

    	    // LT(-1) is the last consumed token, normally the SEMI; when an exception jumps to the
    	    // catch, this line is skipped and Stop stays unset.
    	    retval.Stop = input.LT(-1);

    		DebugLocation(1439, 3);
    	}
        catch (RecognitionException re)
    	{
            // ReportError logs the problem, and Recover consumes tokens until one is in the follow
            // sets on the stack; the method then returns retval normally, so the caller carries
            // on.
            ReportError(re);
            Recover(input, re);
    	}
        finally
    	{
            // LeaveRule sits in finally so it pairs with EnterRule on every path, whether by
            // normal end, early return or caught exception.
            LeaveRule("sqlStatement", 123);
        }
        DebugLocation(1440, 2);
        } finally { DebugExitRule(GrammarFileName, "sqlStatement"); }

    	return retval;
    }

    // $ANTLR end "sqlStatement"

    // $ANTLR start "selectStatement"
    // PBTypesGrammar.g:1468:2: selectStatement : ( SELECT | LPAREN | WITH ) swallow_to_semi_or_using ( USING expression )? SEMI ;
    [GrammarRule("selectStatement")]
    private ParserRuleReturnScope<IToken> selectStatement()
    {
        // Same shape as sqlStatement, but the opening token may be LPAREN, SELECT or WITH. Only
        // that first token is checked; for an input like LPAREN, SELECT …, RPAREN, SEMI, the
        // LPAREN is consumed here and everything after it up to SEMI or USING goes to
        // swallow_to_semi_or_using.
        EnterRule("selectStatement", 124);
        ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
        // Start is taken before consumption, so for a parenthesised query it is the LPAREN rather
        // than SELECT.
        retval.Start = input.LT(1);
        try { DebugEnterRule(GrammarFileName, "selectStatement");
        try 
    	{
    	    // PBTypesGrammar.g:1469:3: ( ( SELECT | LPAREN | WITH ) swallow_to_semi_or_using ( USING expression )? SEMI )
    	    // PBTypesGrammar.g:1470:4: ( SELECT | LPAREN | WITH ) swallow_to_semi_or_using ( USING expression )? SEMI
    	    {
    	    	// Three exact comparisons with no ranges, so unlike sqlStatement no other token
    	    	// types can slip through.
    	    	if ( input.LA(1) == LPAREN || input.LA(1) == SELECT || input.LA(1) == WITH ) 
    	    	{
    	    	    input.Consume();
    	    	    state.errorRecovery = false;state.failed = false;
    	    	}
    	    	else
    	    	{
    	    	    // A mismatch during backtracking returns with failed set; outside it, the
    	    	    // exception reaches the catch below.
    	    	    if (state.backtracking > 0) {state.failed = true; return retval;}
    	    	    MismatchedSetException mse = new MismatchedSetException(null,input);
    	    	    throw mse;
    	    	}

    	    	// The follow set pushed here gives Recover a resync point if swallowing tokens
    	    	// fails.
    	    	PushFollow(Follow._swallow_to_semi_or_using_in_selectStatement11434);
    	    	swallow_to_semi_or_using();
    	    	PopFollow();
    	    	 if (state.failed) return retval;
    	    	// PBTypesGrammar.g:1470:64: ( USING expression )?
    	    	int alt330 = 2;
    	    	// One token of lookahead: alt330 becomes 1 only for USING; the default of 2 skips
    	    	// the clause.
    	    	try 
    		    {
    		        int LA330_1 = input.LA(1);

    		        if ( (LA330_1 == USING) )
    		        {
    		            alt330 = 1;
    		        }
    		    }
    		    finally 
    		    {
    		    	DebugExitSubRule(330);
    		    }

    		    switch (alt330) 
    		    {
    		        case 1 :
    		            DebugEnterAlt(1);
    		            // PBTypesGrammar.g:1470:65: USING expression
    		            {
    		            	DebugLocation(1470, 65);
    		            	// USING is matched explicitly even though lookahead already saw it, so
    		            	// Match's consumption and error bookkeeping stay the same on this
    		            	// path.
    		            	Match(input,USING,Follow._USING_in_selectStatement11438); if (state.failed) return retval;
    		            	PushFollow(Follow._expression_in_selectStatement11440);
    		            	// Only consumption matters here; the expression's return scope is
    		            	// dropped.
    		            	expression();
    		            	PopFollow();
    		            	 if (state.failed) return retval;

    		            }
    		            break;

    		    }

    		    DebugLocation(1470, 85);
    		    // The closing SEMI is mandatory for every accepted form.
    		    Match(input,SEMI,Follow._SEMI_in_selectStatement11446); if (state.failed) return retval;

    	    }

    	    // Stop is the SEMI on success and stays unset if an exception skipped this line.
    	    retval.Stop = input.LT(-1);

    		DebugLocation(1471, 3);
    	}
        catch (RecognitionException re)
    	{
            // After recovery, retval is returned as usual, with Start set and Stop possibly unset.
            ReportError(re);
            Recover(input, re);
    	}
        finally
    	{
            // LeaveRule runs on every exit path, matching the EnterRule above.
            LeaveRule("selectStatement", 124);
        }
        DebugLocation(1472, 2);
        } finally { DebugExitRule(GrammarFileName, "selectStatement"); }

    	return retval;
    }

    // $ANTLR end "selectStatement"

    // $ANTLR start "storedProcedureId"
    // PBTypesGrammar.g:1497:3: storedProcedureId : ( identifier_name | DQUOTED_STRING | QUOTED_STRING ) ( arrayPart )? ( DOT ( identifier_name | DQUOTED_STRING | QUOTED_STRING ) ( arrayPart )? ( DOT ( identifier_name | DQUOTED_STRING | QUOTED_STRING ) ( arrayPart )? )? | DOT DOT ( identifier_name | DQUOTED_STRING | QUOTED_STRING ) ( arrayPart )? )? ;
    [GrammarRule("storedProcedureId")]
    private ParserRuleReturnScope<IToken> storedProcedureId()
    {
        // Accepts a name part followed by one of four suffix shapes: nothing, "." part, "." part
        // "." part, or ".." part. Each part is an identifier_name, a DQUOTED_STRING or a
        // QUOTED_STRING, and may carry a bracketed arrayPart. For a . b . c, the first part is a,
        // the DOT-plus-name lookahead picks the single-dot branch for b, and a further DOT pulls
        // in c.
        EnterRule("storedProcedureId", 125);
        ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
        retval.Start = input.LT(1);
        try { DebugEnterRule(GrammarFileName, "storedProcedureId");
        try 
    	{
    	    // PBTypesGrammar.g:1509:4: ( identifier_name | DQUOTED_STRING | QUOTED_STRING ) ( arrayPart )? ( DOT ( identifier_name | DQUOTED_STRING | QUOTED_STRING ) ( arrayPart )? ( DOT ( identifier_name | DQUOTED_STRING | QUOTED_STRING ) ( arrayPart )? )? | DOT DOT ( identifier_name | DQUOTED_STRING | QUOTED_STRING ) ( arrayPart )? )?
    	    {
    	    	// PBTypesGrammar.g:1509:4: ( identifier_name | DQUOTED_STRING | QUOTED_STRING )
    	    	int alt336 = 3;
    	    	try 
    		    {
    		        // A single lookahead token picks the form of the first part; the first case
    		        // group is the token set that can start identifier_name.
    		        switch ( input.LA(1) ) 
    		        {
    		        case 5:
    		        case 41:
    		        case DynamicIdentifier:
    		        case 94:
    		        case 98:
    		        case 100:
    		        case LOCAL:
    		        case MERGE:
    		        case NULL:
    		        case OUT:
    		        case OUTPUT:
    		        case 149:
    		        case 163:
    		        case RELEASE:
    		        case STEP:
    		        	{
    		        		alt336 = 1;
    		        	}
    		        	break;
    		        case DQUOTED_STRING:
    		        	{
    		        		alt336 = 2;
    		        	}
    		        	break;
    		        case QUOTED_STRING:
    		        	{
    		        		alt336 = 3;
    		        	}
    		        	break;
    		        	default:
    		        	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
    		        	    // The empty description, decision number and state 0 go into the
    		        	    // exception only for error reporting; control leaves through the catch
    		        	    // below.
    		        	    NoViableAltException nvae = new NoViableAltException("", 482, 0, input);

    		        	    DebugRecognitionException(nvae);
    		        	    throw nvae;
    		        }
    		    }
    		    finally 
    		    {
    		    	DebugExitSubRule(336);
    		    }

    		    switch (alt336) 
    		    {
    		        case 1 :
    		            DebugEnterAlt(1);
    		            // PBTypesGrammar.g:1510:8: identifier_name
    		            {
    		            	DebugLocation(1510, 8);
    		            	PushFollow(Follow._identifier_name_in_storedProcedureId11456);
    		            	// identifier_name is a separate rule because it covers many token
    		            	// types, while the two string kinds are each matched as one token.
    		            	identifier_name();
    		            	PopFollow();
    		            	 if (state.failed) return retval;

    		            }
    		            break;
    		        case 2 :
    		            DebugEnterAlt(2);
    		            // PBTypesGrammar.g:1513:8: DQUOTED_STRING
    		            {
    		            	DebugLocation(1513, 8);
    		            	Match(input,DQUOTED_STRING,Follow._DQUOTED_STRING_in_storedProcedureId11460); if (state.failed) return retval;

    		            }
    		            break;
    		        case 3 :
    		            DebugEnterAlt(3);
    		            // PBTypesGrammar.g:1516:8: QUOTED_STRING
    		            {
    		            	DebugLocation(1516, 8);
    		            	Match(input,QUOTED_STRING,Follow._QUOTED_STRING_in_storedProcedureId11464); if (state.failed) return retval;

    		            }
    		            break;

    		    }

    		    	DebugLocation(1518, 7);
    		    	// PBTypesGrammar.g:1518:7: ( arrayPart )?
    		    	int alt337 = 2;
    		    	try 
    		    	{
    		    	    // An LSQUARE alone does not commit to a subscript; the bracket is parsed
    		    	    // only if the synpred43 fragment also succeeds.
    		    	    int LA337_1 = input.LA(1);

    		    	    if ( (LA337_1 == LSQUARE) )
    		    	    {
    		    	        // EvaluatePredicate runs the fragment speculatively with backtracking
    		    	        // raised and then rewinds the input. If the fragment fails, the
    		    	        // LSQUARE is left for whatever follows this rule.
    		    	        if ( (EvaluatePredicate(synpred43_PBTypesGrammarV3Ext_fragment)) )
    		    	        {
    		    	            alt337 = 1;
    		    	        }
    		    	    }
    		    	}
    		    	finally 
    		    	{
    		    		DebugExitSubRule(337);
    		    	}

    		    	switch (alt337) 
    		    	{
    		    	    case 1 :
    		    	        DebugEnterAlt(1);
    		    	        // PBTypesGrammar.g:1519:10: arrayPart
    		    	        {
    		    	        	DebugLocation(1519, 10);
    		    	        	PushFollow(Follow._arrayPart_in_storedProcedureId11472);
    		    	        	arrayPart();
    		    	        	PopFollow();
    		    	        	 if (state.failed) return retval;

    		    	        }
    		    	        break;

    		    	}

    		    	DebugLocation(1521, 7);
    		    	// PBTypesGrammar.g:1521:7: ( DOT ( identifier_name | DQUOTED_STRING | QUOTED_STRING ) ( arrayPart )? ( DOT ( identifier_name | DQUOTED_STRING | QUOTED_STRING ) ( arrayPart )? )? | DOT DOT ( identifier_name | DQUOTED_STRING | QUOTED_STRING ) ( arrayPart )? )?
    		    	int alt344 = 3;
    		    	try 
    		    	{
    		    	    // alt344 defaults to 3, which has no case below, so no suffix is parsed
    		    	    // and no token is consumed.
    		    	    int LA344_1 = input.LA(1);

    		    	    if ( (LA344_1 == DOT) )
    		    	    {
    		    	        // A second token of lookahead is needed because both suffix branches
    		    	        // start with DOT. Tracing it: a..b gives alt344 = 2, a.b gives 1, and
    		    	        // a DOT followed by anything else (such as LPAREN) stays 3 and leaves
    		    	        // the DOT unconsumed.
    		    	        int LA344_2 = input.LA(2);

    		    	        if ( (LA344_2 == DOT) )
    		    	        {
    		    	            alt344 = 2;
    		    	        }
    		    	        else if ( (LA344_2 == 5 || LA344_2 == 41 || LA344_2 == DQUOTED_STRING || LA344_2 == DynamicIdentifier || LA344_2 == 94 || LA344_2 == 98 || LA344_2 == 100 || LA344_2 == LOCAL || LA344_2 == MERGE || LA344_2 == NULL || (LA344_2 >= OUT && LA344_2 <= OUTPUT) || LA344_2 == 149 || LA344_2 == 163 || LA344_2 == QUOTED_STRING || LA344_2 == RELEASE || LA344_2 == STEP) )
    		    	        {
    		    	            // This set is the first-part token set plus the two string types,
    		    	            // so the single-dot branch is taken only when a usable name
    		    	            // follows the DOT.
    		    	            alt344 = 1;
    		    	        }
    		    	    }
    		    	}
    		    	finally 
    		    	{
    		    		DebugExitSubRule(344);
    		    	}

    		    	// With alt344 = 3, no case runs and the rule ends after the first part.
    		    	switch (alt344) 
    		    	{
    		    	    case 1 :
    		    	        DebugEnterAlt(1);
    		    	        // PBTypesGrammar.g:1523:14: DOT ( identifier_name | DQUOTED_STRING | QUOTED_STRING ) ( arrayPart )? ( DOT ( identifier_name | DQUOTED_STRING | QUOTED_STRING ) ( arrayPart )? )?
    		    	        {
    		    	        	DebugLocation(1523, 14);
    		    	        	// This DOT is already confirmed by lookahead, so the match cannot
    		    	        	// fail here.
    		    	        	Match(input,DOT,Follow._DOT_in_storedProcedureId11493); if (state.failed) return retval;
    		    	        	DebugLocation(1524, 14);
    		    	        	// PBTypesGrammar.g:1524:14: ( identifier_name | DQUOTED_STRING | QUOTED_STRING )
    		    	        	int alt338 = 3;
    		    	        	try 
    		    	        	{
    		    	        	    // The same three-way choice as for the first part, now for the
    		    	        	    // part after the first DOT; lookahead already guaranteed one
    		    	        	    // of these tokens.
    		    	        	    switch ( input.LA(1) ) 
    		    	        	    {
    		    	        	    case 5:
    		    	        	    case 41:
    		    	        	    case DynamicIdentifier:
    		    	        	    case 94:
    		    	        	    case 98:
    		    	        	    case 100:
    		    	        	    case LOCAL:
    		    	        	    case MERGE:
    		    	        	    case NULL:
    		    	        	    case OUT:
    		    	        	    case OUTPUT:
    		    	        	    case 149:
    		    	        	    case 163:
    		    	        	    case RELEASE:
    		    	        	    case STEP:
    		    	        	    	{
    		    	        	    		alt338 = 1;
    		    	        	    	}
    		    	        	    	break;
    		    	        	    case DQUOTED_STRING:
    		    	        	    	{
    		    	        	    		alt338 = 2;
    		    	        	    	}
    		    	        	    	break;
    		    	        	    case QUOTED_STRING:
    		    	        	    	{
    		    	        	    		alt338 = 3;
    		    	        	    	}
    		    	        	    	break;
    		    	        	    	default:
    		    	        	    	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
    		    	        	    	    // This throw is normally unreachable, because alt344 =
    		    	        	    	    // 1 required a name token after the DOT.
    		    	        	    	    NoViableAltException nvae = new NoViableAltException("", 484, 0, input);

    		    	        	    	    DebugRecognitionException(nvae);
    		    	        	    	    throw nvae;
    		    	        	    }

    		    	        	}
    		    	        	finally 
    		    	        	{
    		    	        		DebugExitSubRule(338);
    		    	        	}

    		    	        	switch (alt338) 
    		    	        	{
    		    	        	    case 1 :
    		    	        	        DebugEnterAlt(1);
    		    	        	        // PBTypesGrammar.g:1525:18: identifier_name
    		    	        	        {
    		    	        	        	DebugLocation(1525, 18);
    		    	        	        	PushFollow(Follow._identifier_name_in_storedProcedureId11498);
    		    	        	        	identifier_name();
    		    	        	        	PopFollow();
    		    	        	        	 if (state.failed) return retval;

    		    	        	        }
    		    	        	        break;
    		    	        	    case 2 :
    		    	        	        DebugEnterAlt(2);
    		    	        	        // PBTypesGrammar.g:1528:18: DQUOTED_STRING
    		    	        	        {
    		    	        	        	DebugLocation(1528, 18);
    		    	        	        	Match(input,DQUOTED_STRING,Follow._DQUOTED_STRING_in_storedProcedureId11502); if (state.failed) return retval;

    		    	        	        }
    		    	        	        break;
    		    	        	    case 3 :
    		    	        	        DebugEnterAlt(3);
    		    	        	        // PBTypesGrammar.g:1531:18: QUOTED_STRING
    		    	        	        {
    		    	        	        	DebugLocation(1531, 18);
    		    	        	        	Match(input,QUOTED_STRING,Follow._QUOTED_STRING_in_storedProcedureId11506); if (state.failed) return retval;

    		    	        	        }
    		    	        	        break;

    		    	        	}

    		    	        	DebugLocation(1533, 13);
    		    	        	// PBTypesGrammar.g:1533:13: ( arrayPart )?
    		    	        	int alt340 = 2;
    		    	        	try 
    		    	        	{
    		    	        	    int LA340_1 = input.LA(1);

    		    	        	    if ( (LA340_1 == LSQUARE) )
    		    	        	    {
    		    	        	        // The second part's subscript is gated the same way, by
    		    	        	        // the synpred44 fragment.
    		    	        	        if ( (EvaluatePredicate(synpred44_PBTypesGrammarV3Ext_fragment)) )
    		    	        	        {
    		    	        	            alt340 = 1;
    		    	        	        }
    		    	        	    }
    		    	        	}
    		    	        	finally 
    		    	        	{
    		    	        		DebugExitSubRule(340);
    		    	        	}

    		    	        	switch (alt340) 
    		    	        	{
    		    	        	    case 1 :
    		    	        	        DebugEnterAlt(1);
    		    	        	        // PBTypesGrammar.g:1534:14: arrayPart
    		    	        	        {
    		    	        	        	DebugLocation(1534, 14);
    		    	        	        	PushFollow(Follow._arrayPart_in_storedProcedureId11515);
    		    	        	        	arrayPart();
    		    	        	        	PopFollow();
    		    	        	        	 if (state.failed) return retval;

    		    	        	        }
    		    	        	        break;

    		    	        	}

    		    	        	DebugLocation(1537, 9);
    		    	        	// PBTypesGrammar.g:1537:9: ( DOT ( identifier_name | DQUOTED_STRING | QUOTED_STRING ) ( arrayPart )? )?
    		    	        	int alt343 = 2;
    		    	        	try 
    		    	        	{
    		    	        	    // Unlike the decision before the second part, this check looks
    		    	        	    // only for DOT. So a.b. followed by a non-name commits to a
    		    	        	    // third part and then fails at the switch below.
    		    	        	    int LA343_1 = input.LA(1);

    		    	        	    if ( (LA343_1 == DOT) )
    		    	        	    {
    		    	        	        alt343 = 1;
    		    	        	    }
    		    	        	}
    		    	        	finally 
    		    	        	{
    		    	        		DebugExitSubRule(343);
    		    	        	}

    		    	        	switch (alt343) 
    		    	        	{
    		    	        	    case 1 :
    		    	        	        DebugEnterAlt(1);
    		    	        	        // PBTypesGrammar.g:1538:14: DOT ( identifier_name | DQUOTED_STRING | QUOTED_STRING ) ( arrayPart )?
    		    	        	        {
    		    	        	        	DebugLocation(1538, 14);
    		    	        	        	// The consumed DOT commits the rule to a third name
    		    	        	        	// part.
    		    	        	        	Match(input,DOT,Follow._DOT_in_storedProcedureId11534); if (state.failed) return retval;
    		    	        	        	DebugLocation(1539, 14);
    		    	        	        	// PBTypesGrammar.g:1539:14: ( identifier_name | DQUOTED_STRING | QUOTED_STRING )
    		    	        	        	int alt341 = 3;
    		    	        	        	try 
    		    	        	        	{
    		    	        	        	    // Here the choice is not backed by earlier
    		    	        	        	    // lookahead, so any token other than a name or
    		    	        	        	    // string reaches the default branch.
    		    	        	        	    switch ( input.LA(1) ) 
    		    	        	        	    {
    		    	        	        	    case 5:
    		    	        	        	    case 41:
    		    	        	        	    case DynamicIdentifier:
    		    	        	        	    case 94:
    		    	        	        	    case 98:
    		    	        	        	    case 100:
    		    	        	        	    case LOCAL:
    		    	        	        	    case MERGE:
    		    	        	        	    case NULL:
    		    	        	        	    case OUT:
    		    	        	        	    case OUTPUT:
    		    	        	        	    case 149:
    		    	        	        	    case 163:
    		    	        	        	    case RELEASE:
    		    	        	        	    case STEP:
    		    	        	        	    	{
    		    	        	        	    		alt341 = 1;
    		    	        	        	    	}
    		    	        	        	    	break;
    		    	        	        	    case DQUOTED_STRING:
    		    	        	        	    	{
    		    	        	        	    		alt341 = 2;
    		    	        	        	    	}
    		    	        	        	    	break;
    		    	        	        	    case QUOTED_STRING:
    		    	        	        	    	{
    		    	        	        	    		alt341 = 3;
    		    	        	        	    	}
    		    	        	        	    	break;
    		    	        	        	    	default:
    		    	        	        	    	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
    		    	        	        	    	    // Outside backtracking, this exception is thrown and
    		    	        	        	    	    // caught by the method's own catch, which reports it
    		    	        	        	    	    // and recovers; under backtracking it only sets
    		    	        	        	    	    // failed.
    		    	        	        	    	    NoViableAltException nvae = new NoViableAltException("", 486, 0, input);

    		    	        	        	    	    DebugRecognitionException(nvae);
    		    	        	        	    	    throw nvae;
    		    	        	        	    }

    		    	        	        	}
    		    	        	        	finally 
    		    	        	        	{
    		    	        	        		DebugExitSubRule(341);
    		    	        	        	}

    		    	        	        	switch (alt341) 
    		    	        	        	{
    		    	        	        	    case 1 :
    		    	        	        	        DebugEnterAlt(1);
    		    	        	        	        // PBTypesGrammar.g:1540:18: identifier_name
    		    	        	        	        {
    		    	        	        	        	DebugLocation(1540, 18);
    		    	        	        	        	PushFollow(Follow._identifier_name_in_storedProcedureId11538);
    		    	        	        	        	identifier_name();
    		    	        	        	        	PopFollow();
    		    	        	        	        	 if (state.failed) return retval;

    		    	        	        	        }
    		    	        	        	        break;
    		    	        	        	    case 2 :
    		    	        	        	        DebugEnterAlt(2);
    		    	        	        	        // PBTypesGrammar.g:1543:18: DQUOTED_STRING
    		    	        	        	        {
    		    	        	        	        	DebugLocation(1543, 18);
    		    	        	        	        	Match(input,DQUOTED_STRING,Follow._DQUOTED_STRING_in_storedProcedureId11542); if (state.failed) return retval;

    		    	        	        	        }
    		    	        	        	        break;
    		    	        	        	    case 3 :
    		    	        	        	        DebugEnterAlt(3);
    		    	        	        	        // PBTypesGrammar.g:1546:18: QUOTED_STRING
    		    	        	        	        {
    		    	        	        	        	DebugLocation(1546, 18);
    		    	        	        	        	Match(input,QUOTED_STRING,Follow._QUOTED_STRING_in_storedProcedureId11546); if (state.failed) return retval;

    		    	        	        	        }
    		    	        	        	        break;

    		    	        	        	}

    		    	        	        	DebugLocation(1548, 13);
    		    	        	        	// PBTypesGrammar.g:1548:13: ( arrayPart )?
    		    	        	        	int alt342 = 2;
    		    	        	        	try 
    		    	        	        	{
    		    	        	        	    int LA342_1 = input.LA(1);

    		    	        	        	    if ( (LA342_1 == LSQUARE) )
    		    	        	        	    {
    		    	        	        	        // The third part's subscript is also taken only when
    		    	        	        	        // the synpred45 fragment succeeds.
    		    	        	        	        if ( (EvaluatePredicate(synpred45_PBTypesGrammarV3Ext_fragment)) )
    		    	        	        	        {
    		    	        	        	            alt342 = 1;
    		    	        	        	        }
    		    	        	        	    }
    		    	        	        	}
    		    	        	        	finally 
    		    	        	        	{
    		    	        	        		DebugExitSubRule(342);
    		    	        	        	}

    		    	        	        	switch (alt342) 
    		    	        	        	{
    		    	        	        	    case 1 :
    		    	        	        	        DebugEnterAlt(1);
    		    	        	        	        // PBTypesGrammar.g:1549:14: arrayPart
    		    	        	        	        {
    		    	        	        	        	DebugLocation(1549, 14);
    		    	        	        	        	PushFollow(Follow._arrayPart_in_storedProcedureId11555);
    		    	        	        	        	arrayPart();
    		    	        	        	        	PopFollow();
    		    	        	        	        	 if (state.failed) return retval;

    		    	        	        	        }
    		    	        	        	        break;

    		    	        	        	}


    		    	        	        }
    		    	        	        break;

    		    	        	}


    		    	        }
    		    	        break;
    		    	    case 2 :
    		    	        DebugEnterAlt(2);
    		    	        // PBTypesGrammar.g:1569:9: DOT DOT ( identifier_name | DQUOTED_STRING | QUOTED_STRING ) ( arrayPart )?
    		    	        {
    		    	        	DebugLocation(1569, 9);
    		    	        	// Both DOTs were confirmed by lookahead; they are consumed back to
    		    	        	// back, with no name part between them.
    		    	        	Match(input,DOT,Follow._DOT_in_storedProcedureId11575); if (state.failed) return retval;
    		    	        	DebugLocation(1569, 13);
    		    	        	Match(input,DOT,Follow._DOT_in_storedProcedureId11577); if (state.failed) return retval;
    		    	        	DebugLocation(1570, 14);
    		    	        	// PBTypesGrammar.g:1570:14: ( identifier_name | DQUOTED_STRING | QUOTED_STRING )
    		    	        	int alt345 = 3;
    		    	        	try 
    		    	        	{
    		    	        	    // Unlike the third part of the single-dot branch, this choice
    		    	        	    // is not backed by lookahead, so a..( leads to the exception
    		    	        	    // below.
    		    	        	    switch ( input.LA(1) ) 
    		    	        	    {
    		    	        	    case 5:
    		    	        	    case 41:
    		    	        	    case DynamicIdentifier:
    		    	        	    case 94:
    		    	        	    case 98:
    		    	        	    case 100:
    		    	        	    case LOCAL:
    		    	        	    case MERGE:
    		    	        	    case NULL:
    		    	        	    case OUT:
    		    	        	    case OUTPUT:
    		    	        	    case 149:
    		    	        	    case 163:
    		    	        	    case RELEASE:
    		    	        	    case STEP:
    		    	        	    	{
    		    	        	    		alt345 = 1;
    		    	        	    	}
    		    	        	    	break;
    		    	        	    case DQUOTED_STRING:
    		    	        	    	{
    		    	        	    		alt345 = 2;
    		    	        	    	}
    		    	        	    	break;
    		    	        	    case QUOTED_STRING:
    		    	        	    	{
    		    	        	    		alt345 = 3;
    		    	        	    	}
    		    	        	    	break;
    		    	        	    	default:
    		    	        	    	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
    		    	        	    	    // Outside backtracking this throws into the catch;
    		    	        	    	    // under backtracking it only sets failed.
    		    	        	    	    NoViableAltException nvae = new NoViableAltException("", 489, 0, input);

    		    	        	    	    DebugRecognitionException(nvae);
    		    	        	    	    throw nvae;
    		    	        	    }

    		    	        	}
    		    	        	finally 
    		    	        	{
    		    	        		DebugExitSubRule(345);
    		    	        	}

    		    	        	switch (alt345) 
    		    	        	{
    		    	        	    case 1 :
    		    	        	        DebugEnterAlt(1);
    		    	        	        // PBTypesGrammar.g:1571:18: identifier_name
    		    	        	        {
    		    	        	        	DebugLocation(1571, 18);
    		    	        	        	PushFollow(Follow._identifier_name_in_storedProcedureId11581);
    		    	        	        	identifier_name();
    		    	        	        	PopFollow();
    		    	        	        	 if (state.failed) return retval;

    		    	        	        }
    		    	        	        break;
    		    	        	    case 2 :
    		    	        	        DebugEnterAlt(2);
    		    	        	        // PBTypesGrammar.g:1574:18: DQUOTED_STRING
    		    	        	        {
    		    	        	        	DebugLocation(1574, 18);
    		    	        	        	Match(input,DQUOTED_STRING,Follow._DQUOTED_STRING_in_storedProcedureId11585); if (state.failed) return retval;

    		    	        	        }
    		    	        	        break;
    		    	        	    case 3 :
    		    	        	        DebugEnterAlt(3);
    		    	        	        // PBTypesGrammar.g:1577:18: QUOTED_STRING
    		    	        	        {
    		    	        	        	DebugLocation(1577, 18);
    		    	        	        	Match(input,QUOTED_STRING,Follow._QUOTED_STRING_in_storedProcedureId11589); if (state.failed) return retval;

    		    	        	        }
    		    	        	        break;

    		    	        	}

    		    	        	DebugLocation(1579, 13);
    		    	        	// PBTypesGrammar.g:1579:13: ( arrayPart )?
    		    	        	int alt346 = 2;
    		    	        	try 
    		    	        	{
    		    	        	    int LA346_1 = input.LA(1);

    		    	        	    if ( (LA346_1 == LSQUARE) )
    		    	        	    {
    		    	        	        // The last part after the double dot is also subscripted
    		    	        	        // only when the synpred46 fragment succeeds.
    		    	        	        if ( (EvaluatePredicate(synpred46_PBTypesGrammarV3Ext_fragment)) )
    		    	        	        {
    		    	        	            alt346 = 1;
    		    	        	        }
    		    	        	    }
    		    	        	}
    		    	        	finally 
    		    	        	{
    		    	        		DebugExitSubRule(346);
    		    	        	}

    		    	        	switch (alt346) 
    		    	        	{
    		    	        	    case 1 :
    		    	        	        DebugEnterAlt(1);
    		    	        	        // PBTypesGrammar.g:1580:14: arrayPart
    		    	        	        {
    		    	        	        	DebugLocation(1580, 14);
    		    	        	        	PushFollow(Follow._arrayPart_in_storedProcedureId11598);
    		    	        	        	arrayPart();
    		    	        	        	PopFollow();
    		    	        	        	 if (state.failed) return retval;

    		    	        	        }
    		    	        	        break;

    		    	        	}


    		    	        }
    		    	        break;

    		    	}


    	    }

    	    // Stop is the final token of whichever form matched: the last name or string, or the
    	    // RSQUARE of its subscript.
    	    retval.Stop = input.LT(-1);

    		DebugLocation(1600, 3);
    	}
        catch (RecognitionException re)
    	{
            ReportError(re);
            // Recovery returns retval normally, so callers get a scope with Start set even when
            // parsing failed partway.
            Recover(input, re);
    	}
        finally
    	{
            LeaveRule("storedProcedureId", 125);
        }
        DebugLocation(1601, 2);
        } finally { DebugExitRule(GrammarFileName, "storedProcedureId"); }

    	return retval;
    }

    // $ANTLR end "storedProcedureId"

    // $ANTLR start "arrayPart"
    // PBTypesGrammar.g:1660:2: arrayPart : LSQUARE ( expression_list )? RSQUARE ;
    [GrammarRule("arrayPart")]
    private void arrayPart()
    {
    	// Parses LSQUARE, an optional expression_list and RSQUARE, and returns nothing. Callers
    	// learn about a failure during backtracking only through state.failed, and outside
    	// backtracking through the error already reported and recovered here.
    	EnterRule("arrayPart", 126);
    	try { DebugEnterRule(GrammarFileName, "arrayPart");
    	try 
    	{
    	    // PBTypesGrammar.g:1661:3: ( LSQUARE ( expression_list )? RSQUARE )
    	    // PBTypesGrammar.g:1662:4: LSQUARE ( expression_list )? RSQUARE
    	    {
    	    	DebugLocation(1662, 4);
    	    	// On a failed match during backtracking, the bare return leaves state.failed set
    	    	// for the caller to test.
    	    	Match(input,LSQUARE,Follow._LSQUARE_in_arrayPart11632); if (state.failed) return ;
    	    	DebugLocation(1663, 4);
    	    	// PBTypesGrammar.g:1663:4: ( expression_list )?
    	    	int alt347 = 2;
    	    	try 
    	    	{
    	    	    // Only one token of lookahead decides whether a list is present.
    	    	    int LA347_1 = input.LA(1);

    	    	    // This is the set of token types that can begin an expression list, with
    	    	    // ranges that rely on contiguous token numbering. A token outside it, such as
    	    	    // RSQUARE in the input [], skips the list, so empty brackets are accepted.
    	    	    if ( (LA347_1 == 5 || LA347_1 == 8 || (LA347_1 >= BLOB && LA347_1 <= BYTE) || (LA347_1 >= CHAR && LA347_1 <= CHARACTER) || (LA347_1 >= CLOSE && LA347_1 <= COLON) || LA347_1 == 26 || LA347_1 == 32 || (LA347_1 >= DATETIME && LA347_1 <= DECIMAL) || LA347_1 == 41 || LA347_1 == 44 || LA347_1 == 50 || (LA347_1 >= DQUOTED_STRING && LA347_1 <= DynamicIdentifier) || LA347_1 == 60 || LA347_1 == 63 || LA347_1 == 67 || LA347_1 == 72 || LA347_1 == 79 || LA347_1 == 82 || LA347_1 == 88 || LA347_1 == 94 || LA347_1 == 98 || LA347_1 == 100 || (LA347_1 >= INT && LA347_1 <= INTEGER) || LA347_1 == LCURLY || (LA347_1 >= LOCAL && LA347_1 <= LONGPTR) || LA347_1 == LPAREN || (LA347_1 >= MERGE && LA347_1 <= MINUS) || (LA347_1 >= NOT && LA347_1 <= NULL) || LA347_1 == 141 || LA347_1 == 144 || (LA347_1 >= OUT && LA347_1 <= OUTPUT) || LA347_1 == 149 || LA347_1 == 151 || LA347_1 == 156 || LA347_1 == 163 || LA347_1 == QUOTED_STRING || (LA347_1 >= REAL && LA347_1 <= RELEASE) || LA347_1 == ROLLBACK || (LA347_1 >= STATIC && LA347_1 <= STRING) || LA347_1 == SUPER || (LA347_1 >= TIME && LA347_1 <= TIMETYPE) || (LA347_1 >= TRIGGER && LA347_1 <= TRUE) || (LA347_1 >= UINT && LA347_1 <= UNSIGNEDLONG) || LA347_1 == UPDATE || LA347_1 == WINDOW) )
    	    	    {
    	    	        alt347 = 1;
    	    	    }
    	    	}
    	    	finally 
    	    	{
    	    		DebugExitSubRule(347);
    	    	}

    	    	switch (alt347) 
    	    	{
    	    	    case 1 :
    	    	        DebugEnterAlt(1);
    	    	        // PBTypesGrammar.g:1664:5: expression_list
    	    	        {
    	    	        	DebugLocation(1664, 5);
    	    	        	PushFollow(Follow._expression_list_in_arrayPart11634);
    	    	        	// The list's return value is discarded; only the consumed tokens
    	    	        	// matter for this rule.
    	    	        	expression_list();
    	    	        	PopFollow();
    	    	        	 if (state.failed) return ;

    	    	        }
    	    	        break;

    	    	}

    	    	DebugLocation(1666, 4);
    	    	// The closing bracket is required whether or not a list was parsed.
    	    	Match(input,RSQUARE,Follow._RSQUARE_in_arrayPart11637); if (state.failed) return ;

    	    }

    	}
        catch (RecognitionException re)
    	{
            // As in the other rules, the error is reported and input resynchronised, and the
            // method returns normally.
            ReportError(re);
            Recover(input, re);
    	}
        finally
    	{
            LeaveRule("arrayPart", 126);
        }
        DebugLocation(1667, 2);
        } finally { DebugExitRule(GrammarFileName, "arrayPart"); }
        return ;
    }
    // $ANTLR end "arrayPart"

    public class parameters_return : ParserRuleReturnScope<IToken>
    {
        /// <summary>
        /// Filled by parameters() with one entry per parameter parsed while not backtracking, in
        /// source order.
        /// </summary>
        public List<ProcedureParameterReturnValue> paramList;

        /// <summary>
        /// The parser argument is not used, and paramList is not initialised here; parameters()
        /// assigns it right after construction.
        /// </summary>
        public parameters_return(PBTypesGrammarV3ExtParser grammar)
        {
        }
    };

    // $ANTLR start "parameters"
    // PBTypesGrammar.g:1671:2: parameters returns [List<ProcedureParameterReturnValue> paramList] : p1= parameter ( COMMA p2= parameter )* ;
    [GrammarRule("parameters")]
    private PBTypesGrammarV3ExtParser.parameters_return parameters()
    {
        // Parses one or more parameter sub-rules separated by commas and collects each one's
        // spParam into retval.paramList. For a, b, c followed by RPAREN, the first call takes a,
        // the loop runs twice for b and c, and then stops at RPAREN, giving three entries in that
        // order.
        EnterRule("parameters", 127);
    	PBTypesGrammarV3ExtParser.parameters_return retval = new PBTypesGrammarV3ExtParser.parameters_return(this);
        retval.Start = input.LT(1);
        // p2 is reused for every parameter after the first; earlier values survive only through
        // paramList.
        PBTypesGrammarV3ExtParser.parameter_return p1 = default(PBTypesGrammarV3ExtParser.parameter_return);
    	PBTypesGrammarV3ExtParser.parameter_return p2 = default(PBTypesGrammarV3ExtParser.parameter_return);


        // The list is created before the try block, so callers get a non-null list even after an
        // early failed return or a recovered error, possibly holding only the entries added before
        // the failure.
        retval.paramList = new List<ProcedureParameterReturnValue>();
        try { DebugEnterRule(GrammarFileName, "parameters");
        try 
    	{
    	    // PBTypesGrammar.g:1674:3: (p1= parameter ( COMMA p2= parameter )* )
    	    // PBTypesGrammar.g:1675:4: p1= parameter ( COMMA p2= parameter )*
    	    {
    	    	DebugLocation(1675, 6);
    	    	PushFollow(Follow._parameter_in_parameters11659);
    	    	p1 = parameter();
    	    	PopFollow();
    	    	 if (state.failed) return retval;
    	    	// Entries are added only when not backtracking, so speculative evaluation leaves
    	    	// no trace in the list.
    	    	if ( state.backtracking == 0 )
    	    	{
    	    	   // A null return from parameter still adds the default value, so the list keeps
    	    	   // one entry per parameter parsed.
    	    	   retval.paramList.Add(p1 != null ? p1.spParam : default(ProcedureParameterReturnValue)); 
    	    	}
    	    	DebugLocation(1677, 6);
    	    	// PBTypesGrammar.g:1677:6: ( COMMA p2= parameter )*
    	    	try 
    	    	{
    	    	    DebugEnterSubRule(348);
    	    	    // Each pass either consumes a comma and a parameter or breaks; the loop has no
    	    	    // count limit and ends only through lookahead, a failed return or an
    	    	    // exception.
    	    	    while (true)
    	    	    {
    	    	        int alt348 = 2;
    	    	        try 
    	    	        {
    	    	            DebugEnterDecision(348, decisionCanBacktrack[348]);
    	    	            // The first lookahead token must be COMMA for the loop to consider
    	    	            // another parameter.
    	    	            int LA348_1 = input.LA(1);

    	    	            if ( (LA348_1 == COMMA) )
    	    	            {
    	    	                // Checking the token after the comma means a comma not followed by
    	    	                // a parameter start ends the loop without being consumed. For
    	    	                // example, in a, followed by RPAREN, the comma is left for the
    	    	                // caller.
    	    	                int LA348_2 = input.LA(2);

    	    	                if ( (LA348_2 == 5 || LA348_2 == 8 || (LA348_2 >= BLOB && LA348_2 <= BYTE) || (LA348_2 >= CHAR && LA348_2 <= CHARACTER) || (LA348_2 >= CLOSE && LA348_2 <= COLON) || LA348_2 == 26 || LA348_2 == 32 || (LA348_2 >= DATETIME && LA348_2 <= DECIMAL) || LA348_2 == 41 || LA348_2 == 44 || LA348_2 == 50 || (LA348_2 >= DQUOTED_STRING && LA348_2 <= DynamicIdentifier) || LA348_2 == 60 || LA348_2 == 63 || LA348_2 == 67 || LA348_2 == 72 || LA348_2 == 79 || LA348_2 == 82 || LA348_2 == 88 || LA348_2 == 94 || LA348_2 == 98 || LA348_2 == 100 || (LA348_2 >= INT && LA348_2 <= INTEGER) || LA348_2 == LCURLY || (LA348_2 >= LOCAL && LA348_2 <= LONGPTR) || LA348_2 == LPAREN || (LA348_2 >= MERGE && LA348_2 <= MINUS) || (LA348_2 >= NOT && LA348_2 <= NULL) || LA348_2 == 141 || LA348_2 == 144 || (LA348_2 >= OUT && LA348_2 <= OUTPUT) || LA348_2 == 149 || LA348_2 == 151 || LA348_2 == 156 || LA348_2 == 163 || LA348_2 == QUOTED_STRING || LA348_2 == REAL || LA348_2 == RELEASE || LA348_2 == ROLLBACK || (LA348_2 >= STATIC && LA348_2 <= STRING) || LA348_2 == SUPER || (LA348_2 >= TIME && LA348_2 <= TIMETYPE) || (LA348_2 >= TRIGGER && LA348_2 <= TRUE) || (LA348_2 >= UINT && LA348_2 <= UNSIGNEDLONG) || LA348_2 == UPDATE || LA348_2 == WINDOW) )
    	    	                {
    	    	                    alt348 = 1;
    	    	                }


    	    	            }


    	    	        }
    	    	        finally 
    	    	        {
    	    	        	DebugExitDecision(348);
    	    	        }

    	    	        // A value of 2 means no continuation was found, and the list collected so
    	    	        // far is final.
    	    	        if (alt348 != 1)
    	    	            break;

    	    	        DebugEnterAlt(1);
    	    	        // PBTypesGrammar.g:1678:7: COMMA p2= parameter
    	    	        {
    	    	        	DebugLocation(1678, 7);
    	    	        	// The COMMA was already confirmed by lookahead, so this match consumes
    	    	        	// it.
    	    	        	Match(input,COMMA,Follow._COMMA_in_parameters11665); if (state.failed) return retval;
    	    	        	DebugLocation(1679, 7);
    	    	        	PushFollow(Follow._parameter_in_parameters11669);
    	    	        	// A failure inside this parameter during backtracking returns at once;
    	    	        	// entries from earlier iterations are never added during backtracking
    	    	        	// anyway.
    	    	        	p2 = parameter();
    	    	        	PopFollow();
    	    	        	 if (state.failed) return retval;
    	    	        	if ( state.backtracking == 0 )
    	    	        	{
    	    	        	   // Same null handling as the first parameter, appending in the order
    	    	        	   // the parameters appear.
    	    	        	   retval.paramList.Add(p2 != null ? p2.spParam : default(ProcedureParameterReturnValue)); 
    	    	        	}

    	    	        }
    	    	    }

    	    	}
    	    	finally 
    	    	{
    	    	    DebugExitSubRule(348);
    	    	}


    	    }

    	    // Stop is the last token of the final parameter, because a trailing unmatched comma is
    	    // never consumed.
    	    retval.Stop = input.LT(-1);

    		DebugLocation(1682, 3);
    	}
        catch (RecognitionException re)
    	{
            // Entries added before the error stay in paramList, and retval is still returned after
            // recovery.
            ReportError(re);
            Recover(input, re);
    	}
        finally
    	{
            // LeaveRule runs on every path, keeping the EnterRule/LeaveRule pairing balanced.
            LeaveRule("parameters", 127);
        }
        DebugLocation(1683, 2);
        } finally { DebugExitRule(GrammarFileName, "parameters"); }

    	// Callers read paramList from this scope; it is empty only if the first parameter failed
    	// before being added, or if parsing ran under backtracking.
    	return retval;
    }
    // $ANTLR end "parameters"
}
}
