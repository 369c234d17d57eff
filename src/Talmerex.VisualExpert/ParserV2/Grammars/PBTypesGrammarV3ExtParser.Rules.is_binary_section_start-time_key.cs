/*
 * Parses the small keyword rules and a set of syntactic-predicate fragments. Most rules match one
 * fixed token. system_key, progma_pack_key and intrinsic_key accept an ID only when its text is a
 * given word, and the two binary-section rules recognise fixed banner lines word by word through
 * IsPreviousToken checks. string_literal, shared_key, global_key and enum_key return a scope
 * holding the first and last token consumed; the rest return nothing. Every rule pairs
 * EnterRule/TraceIn with TraceOut/LeaveRule in a finally block, and outside the synpred fragments
 * each one reports and recovers from recognition errors instead of rethrowing them.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
	
	using System;
	using Antlr.Runtime;
	using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;

	using IDictionary	= System.Collections.IDictionary;
	using Hashtable 	= System.Collections.Hashtable;

	public partial class PBTypesGrammarV3ExtParser : BaseParser {




		// $ANTLR start "is_binary_section_start"
		// PBTypesGrammarV3Ext.g:531:1: fragment is_binary_section_start : id1= ID {...}?id2= ID {...}?id3= ID {...}?id4= ID {...}?id5= ID {...}?id6= ID {...}? COLON DO NOT id7= ID {...}? ;
		[GrammarRule("is_binary_section_start")]
		private void is_binary_section_start()
		{
		    // EnterRule and TraceIn here are undone by TraceOut and LeaveRule in the finally
		    // block, with the same name and number, on every exit path.
		    EnterRule("is_binary_section_start", 156);
		    TraceIn("is_binary_section_start", 156);

		    // Each matched ID token is stored in id1 to id7 as it is consumed. They start out null
		    // and stay null for any part not reached.
		    IToken id1 = null;
		    IToken id2 = null;
		    IToken id3 = null;
		    IToken id4 = null;
		    IToken id5 = null;
		    IToken id6 = null;
		    IToken id7 = null;

		    try { DebugEnterRule(GrammarFileName, "is_binary_section_start");
		    DebugLocation(531, 2);
		    try 
		    	{
		    	// PBTypesGrammarV3Ext.g:532:2: (id1= ID {...}?id2= ID {...}?id3= ID {...}?id4= ID {...}?id5= ID {...}?id6= ID {...}? COLON DO NOT id7= ID {...}? )
		    	DebugEnterAlt(1);
		    	// PBTypesGrammarV3Ext.g:533:2: id1= ID {...}?id2= ID {...}?id3= ID {...}?id4= ID {...}?id5= ID {...}?id6= ID {...}? COLON DO NOT id7= ID {...}?
		    	{
		    	DebugLocation(533, 4);
		    	// Banner start: six ID words, COLON, DO, NOT and a seventh ID word, ten tokens in
		    	// all. The first ID is consumed before its predicate is tested.
		    	id1=(IToken)Match(input,ID,Follow._ID_in_is_binary_section_start14150); if (state.failed) return ;
		    	DebugLocation(536, 8);
		    	// IsPreviousToken("start") is evaluated only after the ID has been consumed, so it
		    	// runs with the stream positioned just past id1. Every word of this banner is
		    	// checked the same way.
		    	if (!((IsPreviousToken("start")))) 
		    	{
		    	    // While backtracking, as when synpred3 runs this rule as a predicate, a wrong
		    	    // word only sets state.failed and returns. Otherwise a
		    	    // FailedPredicateException naming the failing check is thrown and caught
		    	    // below.
		    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
		    	    throw new FailedPredicateException(input, "is_binary_section_start", "IsPreviousToken(\"start\")");
		    	}

		    	DebugLocation(536, 48);
		    	id2=(IToken)Match(input,ID,Follow._ID_in_is_binary_section_start14156); if (state.failed) return ;
		    	DebugLocation(539, 8);
		    	if (!((IsPreviousToken("of")))) 
		    	{
		    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
		    	    throw new FailedPredicateException(input, "is_binary_section_start", "IsPreviousToken(\"of\")");
		    	}

		    	DebugLocation(539, 45);
		    	// Words are tested strictly in order and the first mismatch stops the rule. For
		    	// example, a banner whose third word differs fails here after two IDs have already
		    	// been consumed.
		    	id3=(IToken)Match(input,ID,Follow._ID_in_is_binary_section_start14162); if (state.failed) return ;
		    	DebugLocation(542, 8);
		    	if (!((IsPreviousToken("powerbuilder")))) 
		    	{
		    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
		    	    throw new FailedPredicateException(input, "is_binary_section_start", "IsPreviousToken(\"powerbuilder\")");
		    	}

		    	DebugLocation(542, 54);
		    	id4=(IToken)Match(input,ID,Follow._ID_in_is_binary_section_start14166); if (state.failed) return ;
		    	DebugLocation(545, 8);
		    	if (!((IsPreviousToken("binary")))) 
		    	{
		    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
		    	    throw new FailedPredicateException(input, "is_binary_section_start", "IsPreviousToken(\"binary\")");
		    	}

		    	DebugLocation(545, 46);
		    	id5=(IToken)Match(input,ID,Follow._ID_in_is_binary_section_start14170); if (state.failed) return ;
		    	DebugLocation(548, 8);
		    	if (!((IsPreviousToken("data")))) 
		    	{
		    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
		    	    throw new FailedPredicateException(input, "is_binary_section_start", "IsPreviousToken(\"data\")");
		    	}

		    	DebugLocation(548, 43);
		    	id6=(IToken)Match(input,ID,Follow._ID_in_is_binary_section_start14174); if (state.failed) return ;
		    	DebugLocation(551, 8);
		    	if (!((IsPreviousToken("section")))) 
		    	{
		    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
		    	    throw new FailedPredicateException(input, "is_binary_section_start", "IsPreviousToken(\"section\")");
		    	}

		    	DebugLocation(554, 5);
		    	// COLON, DO and NOT are matched as their own token types, not as IDs, so they need
		    	// no word predicate.
		    	Match(input,COLON,Follow._COLON_in_is_binary_section_start14178); if (state.failed) return ;
		    	DebugLocation(555, 5);
		    	Match(input,DO,Follow._DO_in_is_binary_section_start14180); if (state.failed) return ;
		    	DebugLocation(556, 5);
		    	Match(input,NOT,Follow._NOT_in_is_binary_section_start14182); if (state.failed) return ;
		    	DebugLocation(559, 5);
		    	// The tenth and last token is an ID that must pass IsPreviousToken("edit"). When
		    	// it does, the rule returns with all ten tokens consumed.
		    	id7=(IToken)Match(input,ID,Follow._ID_in_is_binary_section_start14184); if (state.failed) return ;
		    	DebugLocation(562, 8);
		    	if (!((IsPreviousToken("edit")))) 
		    	{
		    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
		    	    throw new FailedPredicateException(input, "is_binary_section_start", "IsPreviousToken(\"edit\")");
		    	}

		    	}

		    }
		    catch (RecognitionException re) 
		    {
		    	// Outside backtracking, a failed predicate or a mismatch is reported and the
		    	// parser recovers, so the caller sees a normal return.
		    	ReportError(re);
		    	Recover(input,re);
		    }
		    finally 
		    {
		        TraceOut("is_binary_section_start", 156);
		        LeaveRule("is_binary_section_start", 156);
		    }
		    DebugLocation(563, 1);
		    } finally { DebugExitRule(GrammarFileName, "is_binary_section_start"); }
		} // $ANTLR end "is_binary_section_start"



		// $ANTLR start "is_binary_section_end"
		// PBTypesGrammarV3Ext.g:565:1: fragment is_binary_section_end : END id1= ID {...}?id2= ID {...}?id3= ID {...}?id4= ID {...}?id5= ID {...}? COLON id7= ID {...}?id8= ID {...}?id9= ID {...}?id10= ID {...}?id11= ID {...}?id12= ID {...}? ;
		[GrammarRule("is_binary_section_end")]
		private void is_binary_section_end()
		{
		    // Banner end: END, five ID words, COLON and six more ID words, thirteen tokens in all.
		    EnterRule("is_binary_section_end", 157);
		    TraceIn("is_binary_section_end", 157);

		    IToken id1 = null;
		    IToken id2 = null;
		    IToken id3 = null;
		    IToken id4 = null;
		    IToken id5 = null;
		    IToken id7 = null;
		    IToken id8 = null;
		    IToken id9 = null;
		    IToken id10 = null;
		    IToken id11 = null;
		    IToken id12 = null;

		    try { DebugEnterRule(GrammarFileName, "is_binary_section_end");
		    DebugLocation(565, 0);
		    try 
		    	{
		    	// PBTypesGrammarV3Ext.g:566:2: ( END id1= ID {...}?id2= ID {...}?id3= ID {...}?id4= ID {...}?id5= ID {...}? COLON id7= ID {...}?id8= ID {...}?id9= ID {...}?id10= ID {...}?id11= ID {...}?id12= ID {...}? )
		    	DebugEnterAlt(1);
		    	// PBTypesGrammarV3Ext.g:567:2: END id1= ID {...}?id2= ID {...}?id3= ID {...}?id4= ID {...}?id5= ID {...}? COLON id7= ID {...}?id8= ID {...}?id9= ID {...}?id10= ID {...}?id11= ID {...}?id12= ID {...}?
		    	{
		    	DebugLocation(567, 2);
		    	// This banner opens with the END token rather than an ID and has no "start" word.
		    	// The five words after it are the same as the start banner's second to sixth
		    	// words.
		    	Match(input,END,Follow._END_in_is_binary_section_end14196); if (state.failed) return ;
		    	DebugLocation(569, 4);
		    	id1=(IToken)Match(input,ID,Follow._ID_in_is_binary_section_end14199); if (state.failed) return ;
		    	DebugLocation(572, 8);
		    	if (!((IsPreviousToken("of")))) 
		    	{
		    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
		    	    throw new FailedPredicateException(input, "is_binary_section_end", "IsPreviousToken(\"of\")");
		    	}

		    	DebugLocation(572, 45);
		    	id2=(IToken)Match(input,ID,Follow._ID_in_is_binary_section_end14205); if (state.failed) return ;
		    	DebugLocation(575, 8);
		    	if (!((IsPreviousToken("powerbuilder")))) 
		    	{
		    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
		    	    throw new FailedPredicateException(input, "is_binary_section_end", "IsPreviousToken(\"powerbuilder\")");
		    	}

		    	DebugLocation(575, 54);
		    	id3=(IToken)Match(input,ID,Follow._ID_in_is_binary_section_end14209); if (state.failed) return ;
		    	DebugLocation(578, 8);
		    	if (!((IsPreviousToken("binary")))) 
		    	{
		    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
		    	    throw new FailedPredicateException(input, "is_binary_section_end", "IsPreviousToken(\"binary\")");
		    	}

		    	DebugLocation(578, 46);
		    	id4=(IToken)Match(input,ID,Follow._ID_in_is_binary_section_end14213); if (state.failed) return ;
		    	DebugLocation(581, 8);
		    	if (!((IsPreviousToken("data")))) 
		    	{
		    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
		    	    throw new FailedPredicateException(input, "is_binary_section_end", "IsPreviousToken(\"data\")");
		    	}

		    	DebugLocation(581, 43);
		    	id5=(IToken)Match(input,ID,Follow._ID_in_is_binary_section_end14217); if (state.failed) return ;
		    	DebugLocation(584, 8);
		    	if (!((IsPreviousToken("section")))) 
		    	{
		    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
		    	    throw new FailedPredicateException(input, "is_binary_section_end", "IsPreviousToken(\"section\")");
		    	}

		    	DebugLocation(587, 5);
		    	// The COLON splits the two word groups. The second group has six ID words and no
		    	// DO or NOT tokens.
		    	Match(input,COLON,Follow._COLON_in_is_binary_section_end14221); if (state.failed) return ;
		    	DebugLocation(589, 4);
		    	id7=(IToken)Match(input,ID,Follow._ID_in_is_binary_section_end14223); if (state.failed) return ;
		    	DebugLocation(592, 8);
		    	if (!((IsPreviousToken("no")))) 
		    	{
		    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
		    	    throw new FailedPredicateException(input, "is_binary_section_end", "IsPreviousToken(\"no\")");
		    	}

		    	DebugLocation(592, 45);
		    	id8=(IToken)Match(input,ID,Follow._ID_in_is_binary_section_end14227); if (state.failed) return ;
		    	DebugLocation(595, 8);
		    	if (!((IsPreviousToken("source")))) 
		    	{
		    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
		    	    throw new FailedPredicateException(input, "is_binary_section_end", "IsPreviousToken(\"source\")");
		    	}

		    	DebugLocation(595, 53);
		    	id9=(IToken)Match(input,ID,Follow._ID_in_is_binary_section_end14231); if (state.failed) return ;
		    	DebugLocation(598, 8);
		    	if (!((IsPreviousToken("expected")))) 
		    	{
		    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
		    	    throw new FailedPredicateException(input, "is_binary_section_end", "IsPreviousToken(\"expected\")");
		    	}

		    	DebugLocation(598, 50);
		    	id10=(IToken)Match(input,ID,Follow._ID_in_is_binary_section_end14235); if (state.failed) return ;
		    	DebugLocation(601, 8);
		    	if (!((IsPreviousToken("after")))) 
		    	{
		    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
		    	    throw new FailedPredicateException(input, "is_binary_section_end", "IsPreviousToken(\"after\")");
		    	}

		    	DebugLocation(601, 46);
		    	id11=(IToken)Match(input,ID,Follow._ID_in_is_binary_section_end14239); if (state.failed) return ;
		    	DebugLocation(604, 8);
		    	if (!((IsPreviousToken("this")))) 
		    	{
		    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
		    	    throw new FailedPredicateException(input, "is_binary_section_end", "IsPreviousToken(\"this\")");
		    	}

		    	DebugLocation(604, 45);
		    	id12=(IToken)Match(input,ID,Follow._ID_in_is_binary_section_end14243); if (state.failed) return ;
		    	DebugLocation(607, 8);
		    	// Last of the thirteen tokens. If IsPreviousToken("point") holds, the rule returns
		    	// with the whole banner consumed; any earlier mismatch stops at the failing word.
		    	if (!((IsPreviousToken("point")))) 
		    	{
		    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
		    	    throw new FailedPredicateException(input, "is_binary_section_end", "IsPreviousToken(\"point\")");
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
		        TraceOut("is_binary_section_end", 157);
		        LeaveRule("is_binary_section_end", 157);
		    }
		    DebugLocation(608, 0);
		    } finally { DebugExitRule(GrammarFileName, "is_binary_section_end"); }
		} // $ANTLR end "is_binary_section_end"




		// $ANTLR start "string_literal"
		// PBTypesGrammarV3Ext.g:1431:1: string_literal : ( DQUOTED_STRING | QUOTED_STRING );
		[GrammarRule("string_literal")]
		private ParserRuleReturnScope<IToken> string_literal()
		{
		    // Accepts either string token type. On success it returns a scope whose Start and Stop
		    // both refer to the one token consumed.
		    EnterRule("string_literal", 158);
		    TraceIn("string_literal", 158);
		    var retval = new ParserRuleReturnScope<IToken>();
		    // Start is taken from LT(1) before anything is consumed, so it is set even when the
		    // match fails.
		    retval.Start = input.LT(1);


		    try 
		    {
		    DebugEnterRule(GrammarFileName, "string_literal");
		    DebugLocation(1431, 2);
		    try 
		    {
		    	// PBTypesGrammarV3Ext.g:1431:18: ( DQUOTED_STRING | QUOTED_STRING )
		    	DebugEnterAlt(1);
		    	// PBTypesGrammarV3Ext.g:
		    	{
		    	DebugLocation(1431, 18);
		    	// A set match: LA(1) is compared against both string token types, and the token is
		    	// consumed directly with input.Consume instead of Match.
		    	if (input.LA(1) == DQUOTED_STRING || input.LA(1) == QUOTED_STRING) 
		    	{
		    	    input.Consume();
		    	    // Consume bypasses Match, so the flags Match would reset are cleared here by
		    	    // hand: errorRecovery is turned off and any earlier failure flag is cleared.
		    	    state.errorRecovery = false;state.failed = false;
		    	}
		    	else 
		    	{
		    	    // While backtracking, a non-string token flags failure and returns retval with
		    	    // Start set and Stop still unset.
		    	    if (state.backtracking > 0) {state.failed = true; return retval;}
		    	    // Outside backtracking, the mismatch becomes a MismatchedSetException with no
		    	    // expected set recorded; it is caught and recovered from below.
		    	    MismatchedSetException mse = new MismatchedSetException(null, input);
		    	    DebugRecognitionException(mse);
		    	    throw mse;
		    	}
		    	
		    	}

		    	// LT(-1) is the token just consumed. This line is skipped on any failure, so
		    	// callers can find Stop unset.
		    	retval.Stop = input.LT(-1);

		    }
		    catch (RecognitionException re) 
		    {
		    	ReportError(re);
		    	Recover(input,re);
		    }
		    finally 
		    {
		        // TraceOut and LeaveRule run here whether the rule succeeded, returned early or
		        // recovered from an error.
		        TraceOut("string_literal", 158);
		        LeaveRule("string_literal", 158);
		    }
		    DebugLocation(1431, 76);
		    } finally { DebugExitRule(GrammarFileName, "string_literal"); }
		    // retval is returned even after a caught error, with Stop unset in that case.
		    return retval;
		} // $ANTLR end "string_literal"



		// $ANTLR start "system_key"
		// PBTypesGrammarV3Ext.g:1459:1: fragment system_key : {...}?id1= ID ;
		[GrammarRule("system_key")]
		private void system_key()
		{
		    // Matches one ID, but only when a predicate on its text holds; the word tested is
		    // "system".
		    EnterRule("system_key", 159);
		    TraceIn("system_key", 159);

		    IToken id1 = null;

		    try { DebugEnterRule(GrammarFileName, "system_key");
		    DebugLocation(1459, 3);
		    try 
		    	{
		    	// PBTypesGrammarV3Ext.g:1460:3: ({...}?id1= ID )
		    	DebugEnterAlt(1);
		    	// PBTypesGrammarV3Ext.g:1461:3: {...}?id1= ID
		    	{
		    	DebugLocation(1461, 3);
		    	// The predicate reads the text of the lookahead token before anything is consumed,
		    	// unlike the binary-section rules, which test after Match.
		    	if (!(((input.LT(1).getText().equalsIgnoreCase("system"))))) 
		    	{
		    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
		    	    throw new FailedPredicateException(input, "system_key", "input.LT(1).getText().equalsIgnoreCase(\"system\")");
		    	}

		    	DebugLocation(1461, 50);
		    	// The predicate looks only at text, so a token with the right text but a type
		    	// other than ID still fails here at Match.
		    	id1=(IToken)Match(input,ID,Follow._ID_in_system_key14287); if (state.failed) return ;

		    	}

		    }
		    catch (RecognitionException re) 
		    {
		    	ReportError(re);
		    	Recover(input,re);
		    }
		    finally 
		    {
		        TraceOut("system_key", 159);
		        LeaveRule("system_key", 159);
		    }
		    DebugLocation(1462, 3);
		    } finally { DebugExitRule(GrammarFileName, "system_key"); }
		} // $ANTLR end "system_key"



		// $ANTLR start "progma_pack_key"
		// PBTypesGrammarV3Ext.g:1464:1: fragment progma_pack_key : {...}?id1= ID ;
		[GrammarRule("progma_pack_key")]
		private void progma_pack_key()
		{
		    // Same shape as system_key, with "progma_pack" as the word compared against the
		    // lookahead token's text.
		    EnterRule("progma_pack_key", 160);
		    TraceIn("progma_pack_key", 160);

		    IToken id1 = null;

		    try { DebugEnterRule(GrammarFileName, "progma_pack_key");
		    DebugLocation(1464, 9);
		    try 
		    	{
		    	// PBTypesGrammarV3Ext.g:1465:3: ({...}?id1= ID )
		    	DebugEnterAlt(1);
		    	// PBTypesGrammarV3Ext.g:1466:3: {...}?id1= ID
		    	{
		    	DebugLocation(1466, 3);
		    	if (!(((input.LT(1).getText().equalsIgnoreCase("progma_pack"))))) 
		    	{
		    	    // Outside backtracking, a FailedPredicateException carrying the predicate's
		    	    // text is thrown and then caught by this rule's own handler.
		    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
		    	    throw new FailedPredicateException(input, "progma_pack_key", "input.LT(1).getText().equalsIgnoreCase(\"progma_pack\")");
		    	}

		    	DebugLocation(1466, 55);
		    	id1=(IToken)Match(input,ID,Follow._ID_in_progma_pack_key14298); if (state.failed) return ;

		    	}

		    }
		    catch (RecognitionException re) 
		    {
		    	ReportError(re);
		    	Recover(input,re);
		    }
		    finally 
		    {
		        TraceOut("progma_pack_key", 160);
		        LeaveRule("progma_pack_key", 160);
		    }
		    DebugLocation(1467, 3);
		    } finally { DebugExitRule(GrammarFileName, "progma_pack_key"); }
		} // $ANTLR end "progma_pack_key"



		// $ANTLR start "intrinsic_key"
		// PBTypesGrammarV3Ext.g:1469:1: fragment intrinsic_key : {...}?id1= ID ;
		[GrammarRule("intrinsic_key")]
		private void intrinsic_key()
		{
		    // Same shape again, for the word "intrinsic".
		    EnterRule("intrinsic_key", 161);
		    TraceIn("intrinsic_key", 161);

		    IToken id1 = null;

		    try { DebugEnterRule(GrammarFileName, "intrinsic_key");
		    DebugLocation(1469, 3);
		    try 
		    	{
		    	// PBTypesGrammarV3Ext.g:1470:3: ({...}?id1= ID )
		    	DebugEnterAlt(1);
		    	// PBTypesGrammarV3Ext.g:1471:3: {...}?id1= ID
		    	{
		    	DebugLocation(1471, 3);
		    	if (!(((input.LT(1).getText().equalsIgnoreCase("intrinsic"))))) 
		    	{
		    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
		    	    throw new FailedPredicateException(input, "intrinsic_key", "input.LT(1).getText().equalsIgnoreCase(\"intrinsic\")");
		    	}

		    	DebugLocation(1471, 54);
		    	id1=(IToken)Match(input,ID,Follow._ID_in_intrinsic_key14309); if (state.failed) return ;

		    	}

		    }
		    catch (RecognitionException re) 
		    {
		    	ReportError(re);
		    	Recover(input,re);
		    }
		    finally 
		    {
		        TraceOut("intrinsic_key", 161);
		        LeaveRule("intrinsic_key", 161);
		    }
		    DebugLocation(1472, 3);
		    } finally { DebugExitRule(GrammarFileName, "intrinsic_key"); }
		} // $ANTLR end "intrinsic_key"



		// $ANTLR start "shared_key"
		// PBTypesGrammarV3Ext.g:1474:1: fragment shared_key : SHARED ;
		[GrammarRule("shared_key")]
		private ParserRuleReturnScope<IToken> shared_key()
		{
		    // Returns a scope, so callers can reach the SHARED token through Start and Stop; the
		    // void key rules keep nothing.
		    EnterRule("shared_key", 162);
		    TraceIn("shared_key", 162);
		    var retval = new ParserRuleReturnScope<IToken>();
		    retval.Start = input.LT(1);


		    try 
		    {
		    DebugEnterRule(GrammarFileName, "shared_key");
		    DebugLocation(1474, 15);
		    try 
		    {
		    	// PBTypesGrammarV3Ext.g:1475:3: ( SHARED )
		    	DebugEnterAlt(1);
		    	// PBTypesGrammarV3Ext.g:1476:3: SHARED
		    	{
		    	DebugLocation(1476, 3);
		    	// On failure during backtracking, retval comes back with only Start set.
		    	Match(input,SHARED,Follow._SHARED_in_shared_key14320); if (state.failed) return retval;

		    	}

		    	retval.Stop = input.LT(-1);

		    }
		    catch (RecognitionException re) 
		    {
		    	ReportError(re);
		    	Recover(input,re);
		    }
		    finally 
		    {
		        TraceOut("shared_key", 162);
		        LeaveRule("shared_key", 162);
		    }
		    DebugLocation(1477, 3);
		    } finally { DebugExitRule(GrammarFileName, "shared_key"); }
		    return retval;
		} // $ANTLR end "shared_key"



		// $ANTLR start "global_key"
		// PBTypesGrammarV3Ext.g:1479:1: fragment global_key : GLOBAL ;
		[GrammarRule("global_key")]
		private ParserRuleReturnScope<IToken> global_key()
		{
		    // Same as shared_key, for the GLOBAL token.
		    EnterRule("global_key", 163);
		    TraceIn("global_key", 163);
		    var retval = new ParserRuleReturnScope<IToken>();
		    retval.Start = input.LT(1);


		    try 
		    {
		    DebugEnterRule(GrammarFileName, "global_key");
		    DebugLocation(1479, 14);
		    try 
		    {
		    	// PBTypesGrammarV3Ext.g:1480:3: ( GLOBAL )
		    	DebugEnterAlt(1);
		    	// PBTypesGrammarV3Ext.g:1481:3: GLOBAL
		    	{
		    	DebugLocation(1481, 3);
		    	Match(input,GLOBAL,Follow._GLOBAL_in_global_key14331); if (state.failed) return retval;

		    	}

		    	retval.Stop = input.LT(-1);

		    }
		    catch (RecognitionException re) 
		    {
		    	ReportError(re);
		    	Recover(input,re);
		    }
		    finally 
		    {
		        TraceOut("global_key", 163);
		        LeaveRule("global_key", 163);
		    }
		    DebugLocation(1482, 3);
		    } finally { DebugExitRule(GrammarFileName, "global_key"); }
		    return retval;
		} // $ANTLR end "global_key"



		// $ANTLR start "not_key"
		// PBTypesGrammarV3Ext.g:1484:1: fragment not_key : NOT ;
		[GrammarRule("not_key")]
		private void not_key()
		{
		    // not_key, if_key, else_key and the other void key rules below each match one token
		    // type and keep no result.
		    EnterRule("not_key", 164);
		    TraceIn("not_key", 164);

		    try 
		    {
		    DebugEnterRule(GrammarFileName, "not_key");
		    DebugLocation(1484, 10);
		    try 
		    	{
		    	// PBTypesGrammarV3Ext.g:1485:3: ( NOT )
		    	DebugEnterAlt(1);
		    	// PBTypesGrammarV3Ext.g:1486:3: NOT
		    	{
		    	DebugLocation(1486, 3);
		    	// Match consumes the token on success. While backtracking, a mismatch sets
		    	// state.failed instead of throwing, and the rule returns early.
		    	Match(input,NOT,Follow._NOT_in_not_key14342); if (state.failed) return ;

		    	}

		    }
		    catch (RecognitionException re) 
		    {
		    	ReportError(re);
		    	Recover(input,re);
		    }
		    finally 
		    {
		        TraceOut("not_key", 164);
		        LeaveRule("not_key", 164);
		    }
		    DebugLocation(1487, 3);
		    } finally { DebugExitRule(GrammarFileName, "not_key"); }
		} // $ANTLR end "not_key"



		// $ANTLR start "if_key"
		// PBTypesGrammarV3Ext.g:1489:1: fragment if_key : IF ;
		[GrammarRule("if_key")]
		private void if_key()
		{
		    // Called by if_statement_combined to consume the opening IF before the condition.
		    EnterRule("if_key", 165);
		    TraceIn("if_key", 165);

		    try 
		    {
		    DebugEnterRule(GrammarFileName, "if_key");
		    DebugLocation(1489, 7);
		    try 
		    	{
		    	// PBTypesGrammarV3Ext.g:1490:3: ( IF )
		    	DebugEnterAlt(1);
		    	// PBTypesGrammarV3Ext.g:1491:3: IF
		    	{
		    	DebugLocation(1491, 3);
		    	// Outside backtracking, a mismatch here is reported within this rule and does not
		    	// stop if_statement_combined, which goes on to boolean_expression.
		    	Match(input,IF,Follow._IF_in_if_key14350); if (state.failed) return ;

		    	}

		    }
		    catch (RecognitionException re) 
		    {
		    	ReportError(re);
		    	Recover(input,re);
		    }
		    finally 
		    {
		        TraceOut("if_key", 165);
		        LeaveRule("if_key", 165);
		    }
		    DebugLocation(1492, 3);
		    } finally { DebugExitRule(GrammarFileName, "if_key"); }
		} // $ANTLR end "if_key"



		// $ANTLR start "else_key"
		// PBTypesGrammarV3Ext.g:1494:1: fragment else_key : ELSE ;
		[GrammarRule("else_key")]
		private void else_key()
		{
		    // Called twice by if_statement_combined: for the single-line ELSE after its syntactic
		    // predicate, and for the block ELSE clause.
		    EnterRule("else_key", 166);
		    TraceIn("else_key", 166);

		    try 
		    {
		    DebugEnterRule(GrammarFileName, "else_key");
		    DebugLocation(1494, 9);
		    try 
		    	{
		    	// PBTypesGrammarV3Ext.g:1495:3: ( ELSE )
		    	DebugEnterAlt(1);
		    	// PBTypesGrammarV3Ext.g:1496:3: ELSE
		    	{
		    	DebugLocation(1496, 3);
		    	Match(input,ELSE,Follow._ELSE_in_else_key14358); if (state.failed) return ;

		    	}

		    }
		    catch (RecognitionException re) 
		    {
		    	ReportError(re);
		    	Recover(input,re);
		    }
		    finally 
		    {
		        TraceOut("else_key", 166);
		        LeaveRule("else_key", 166);
		    }
		    DebugLocation(1497, 3);
		    } finally { DebugExitRule(GrammarFileName, "else_key"); }
		} // $ANTLR end "else_key"



		// $ANTLR start "elseif_key"
		// PBTypesGrammarV3Ext.g:1499:1: fragment elseif_key : ELSEIF ;
		[GrammarRule("elseif_key")]
		private void elseif_key()
		{
		    // Called once per ELSEIF clause, from if_statement_combined's ELSEIF loop.
		    EnterRule("elseif_key", 167);
		    TraceIn("elseif_key", 167);

		    try 
		    {
		    DebugEnterRule(GrammarFileName, "elseif_key");
		    DebugLocation(1499, 11);
		    try 
		    	{
		    	// PBTypesGrammarV3Ext.g:1500:3: ( ELSEIF )
		    	DebugEnterAlt(1);
		    	// PBTypesGrammarV3Ext.g:1501:3: ELSEIF
		    	{
		    	DebugLocation(1501, 3);
		    	// if_statement_combined calls this only after it has already seen ELSEIF as the
		    	// next token.
		    	Match(input,ELSEIF,Follow._ELSEIF_in_elseif_key14366); if (state.failed) return ;

		    	}

		    }
		    catch (RecognitionException re) 
		    {
		    	ReportError(re);
		    	Recover(input,re);
		    }
		    finally 
		    {
		        TraceOut("elseif_key", 167);
		        LeaveRule("elseif_key", 167);
		    }
		    DebugLocation(1502, 3);
		    } finally { DebugExitRule(GrammarFileName, "elseif_key"); }
		} // $ANTLR end "elseif_key"



		// $ANTLR start "and_key"
		// PBTypesGrammarV3Ext.g:1504:1: fragment and_key : AND ;
		[GrammarRule("and_key")]
		private void and_key()
		{
		    // Matches a single AND token. A recognition error is reported and recovered inside, so
		    // callers see only a normal return.
		    EnterRule("and_key", 168);
		    TraceIn("and_key", 168);

		    try 
		    {
		    DebugEnterRule(GrammarFileName, "and_key");
		    DebugLocation(1504, 9);
		    try 
		    	{
		    	// PBTypesGrammarV3Ext.g:1505:3: ( AND )
		    	DebugEnterAlt(1);
		    	// PBTypesGrammarV3Ext.g:1506:3: AND
		    	{
		    	DebugLocation(1506, 3);
		    	Match(input,AND,Follow._AND_in_and_key14374); if (state.failed) return ;

		    	}

		    }
		    catch (RecognitionException re) 
		    {
		    	ReportError(re);
		    	Recover(input,re);
		    }
		    finally 
		    {
		        TraceOut("and_key", 168);
		        LeaveRule("and_key", 168);
		    }
		    DebugLocation(1507, 3);
		    } finally { DebugExitRule(GrammarFileName, "and_key"); }
		} // $ANTLR end "and_key"



		// $ANTLR start "or_key"
		// PBTypesGrammarV3Ext.g:1509:1: fragment or_key : OR ;
		[GrammarRule("or_key")]
		private void or_key()
		{
		    EnterRule("or_key", 169);
		    TraceIn("or_key", 169);

		    try 
		    {
		    DebugEnterRule(GrammarFileName, "or_key");
		    DebugLocation(1509, 8);
		    try 
		    	{
		    	// PBTypesGrammarV3Ext.g:1510:3: ( OR )
		    	DebugEnterAlt(1);
		    	// PBTypesGrammarV3Ext.g:1511:3: OR
		    	{
		    	DebugLocation(1511, 3);
		    	Match(input,OR,Follow._OR_in_or_key14382); if (state.failed) return ;

		    	}

		    }
		    catch (RecognitionException re) 
		    {
		    	ReportError(re);
		    	Recover(input,re);
		    }
		    finally 
		    {
		        TraceOut("or_key", 169);
		        LeaveRule("or_key", 169);
		    }
		    DebugLocation(1512, 3);
		    } finally { DebugExitRule(GrammarFileName, "or_key"); }
		} // $ANTLR end "or_key"



		// $ANTLR start "hashif_key"
		// PBTypesGrammarV3Ext.g:1514:1: fragment hashif_key : HashIF ;
		[GrammarRule("hashif_key")]
		private void hashif_key()
		{
		    // Matches the HashIF token; HashELSE and HashELSEIF each have their own rule below.
		    EnterRule("hashif_key", 170);
		    TraceIn("hashif_key", 170);

		    try 
		    {
		    DebugEnterRule(GrammarFileName, "hashif_key");
		    DebugLocation(1514, 10);
		    try 
		    	{
		    	// PBTypesGrammarV3Ext.g:1515:3: ( HashIF )
		    	DebugEnterAlt(1);
		    	// PBTypesGrammarV3Ext.g:1516:3: HashIF
		    	{
		    	DebugLocation(1516, 3);
		    	Match(input,HashIF,Follow._HashIF_in_hashif_key14390); if (state.failed) return ;

		    	}

		    }
		    catch (RecognitionException re) 
		    {
		    	ReportError(re);
		    	Recover(input,re);
		    }
		    finally 
		    {
		        TraceOut("hashif_key", 170);
		        LeaveRule("hashif_key", 170);
		    }
		    DebugLocation(1517, 3);
		    } finally { DebugExitRule(GrammarFileName, "hashif_key"); }
		} // $ANTLR end "hashif_key"



		// $ANTLR start "hashelse_key"
		// PBTypesGrammarV3Ext.g:1519:1: fragment hashelse_key : HashELSE ;
		[GrammarRule("hashelse_key")]
		private void hashelse_key()
		{
		    EnterRule("hashelse_key", 171);
		    TraceIn("hashelse_key", 171);

		    try 
		    {
		    DebugEnterRule(GrammarFileName, "hashelse_key");
		    DebugLocation(1519, 12);
		    try 
		    	{
		    	// PBTypesGrammarV3Ext.g:1520:3: ( HashELSE )
		    	DebugEnterAlt(1);
		    	// PBTypesGrammarV3Ext.g:1521:3: HashELSE
		    	{
		    	DebugLocation(1521, 3);
		    	Match(input,HashELSE,Follow._HashELSE_in_hashelse_key14398); if (state.failed) return ;

		    	}

		    }
		    catch (RecognitionException re) 
		    {
		    	ReportError(re);
		    	Recover(input,re);
		    }
		    finally 
		    {
		        TraceOut("hashelse_key", 171);
		        LeaveRule("hashelse_key", 171);
		    }
		    DebugLocation(1522, 3);
		    } finally { DebugExitRule(GrammarFileName, "hashelse_key"); }
		} // $ANTLR end "hashelse_key"



		// $ANTLR start "hashelseif_key"
		// PBTypesGrammarV3Ext.g:1524:1: fragment hashelseif_key : HashELSEIF ;
		[GrammarRule("hashelseif_key")]
		private void hashelseif_key()
		{
		    EnterRule("hashelseif_key", 172);
		    TraceIn("hashelseif_key", 172);

		    try 
		    {
		    DebugEnterRule(GrammarFileName, "hashelseif_key");
		    DebugLocation(1524, 14);
		    try 
		    	{
		    	// PBTypesGrammarV3Ext.g:1525:3: ( HashELSEIF )
		    	DebugEnterAlt(1);
		    	// PBTypesGrammarV3Ext.g:1526:3: HashELSEIF
		    	{
		    	DebugLocation(1526, 3);
		    	Match(input,HashELSEIF,Follow._HashELSEIF_in_hashelseif_key14406); if (state.failed) return ;

		    	}

		    }
		    catch (RecognitionException re) 
		    {
		    	ReportError(re);
		    	Recover(input,re);
		    }
		    finally 
		    {
		        TraceOut("hashelseif_key", 172);
		        LeaveRule("hashelseif_key", 172);
		    }
		    DebugLocation(1527, 3);
		    } finally { DebugExitRule(GrammarFileName, "hashelseif_key"); }
		} // $ANTLR end "hashelseif_key"



		// $ANTLR start "lparen_key"
		// PBTypesGrammarV3Ext.g:1529:1: fragment lparen_key : LPAREN ;
		[GrammarRule("lparen_key")]
		private void lparen_key()
		{
		    // The bracket rules lparen_key, rparen_key, lsquare_key and rsquare_key each match one
		    // delimiter token and nothing more.
		    EnterRule("lparen_key", 173);
		    TraceIn("lparen_key", 173);

		    try 
		    {
		    DebugEnterRule(GrammarFileName, "lparen_key");
		    DebugLocation(1529, 11);
		    try 
		    	{
		    	// PBTypesGrammarV3Ext.g:1530:3: ( LPAREN )
		    	DebugEnterAlt(1);
		    	// PBTypesGrammarV3Ext.g:1531:3: LPAREN
		    	{
		    	DebugLocation(1531, 3);
		    	Match(input,LPAREN,Follow._LPAREN_in_lparen_key14414); if (state.failed) return ;

		    	}

		    }
		    catch (RecognitionException re) 
		    {
		    	ReportError(re);
		    	Recover(input,re);
		    }
		    finally 
		    {
		        TraceOut("lparen_key", 173);
		        LeaveRule("lparen_key", 173);
		    }
		    DebugLocation(1532, 3);
		    } finally { DebugExitRule(GrammarFileName, "lparen_key"); }
		} // $ANTLR end "lparen_key"



		// $ANTLR start "rparen_key"
		// PBTypesGrammarV3Ext.g:1534:1: fragment rparen_key : RPAREN ;
		[GrammarRule("rparen_key")]
		private void rparen_key()
		{
		    EnterRule("rparen_key", 174);
		    TraceIn("rparen_key", 174);

		    try 
		    {
		    DebugEnterRule(GrammarFileName, "rparen_key");
		    DebugLocation(1534, 11);
		    try 
		    	{
		    	// PBTypesGrammarV3Ext.g:1535:3: ( RPAREN )
		    	DebugEnterAlt(1);
		    	// PBTypesGrammarV3Ext.g:1536:3: RPAREN
		    	{
		    	DebugLocation(1536, 3);
		    	Match(input,RPAREN,Follow._RPAREN_in_rparen_key14421); if (state.failed) return ;

		    	}

		    }
		    catch (RecognitionException re) 
		    {
		    	ReportError(re);
		    	Recover(input,re);
		    }
		    finally 
		    {
		        TraceOut("rparen_key", 174);
		        LeaveRule("rparen_key", 174);
		    }
		    DebugLocation(1537, 3);
		    } finally { DebugExitRule(GrammarFileName, "rparen_key"); }
		} // $ANTLR end "rparen_key"



		// $ANTLR start "lsquare_key"
		// PBTypesGrammarV3Ext.g:1539:1: fragment lsquare_key : LSQUARE ;
		[GrammarRule("lsquare_key")]
		private void lsquare_key()
		{
		    EnterRule("lsquare_key", 175);
		    TraceIn("lsquare_key", 175);

		    try 
		    {
		    DebugEnterRule(GrammarFileName, "lsquare_key");
		    DebugLocation(1539, 12);
		    try 
		    	{
		    	// PBTypesGrammarV3Ext.g:1540:3: ( LSQUARE )
		    	DebugEnterAlt(1);
		    	// PBTypesGrammarV3Ext.g:1541:3: LSQUARE
		    	{
		    	DebugLocation(1541, 3);
		    	Match(input,LSQUARE,Follow._LSQUARE_in_lsquare_key14429); if (state.failed) return ;

		    	}

		    }
		    catch (RecognitionException re) 
		    {
		    	ReportError(re);
		    	Recover(input,re);
		    }
		    finally 
		    {
		        TraceOut("lsquare_key", 175);
		        LeaveRule("lsquare_key", 175);
		    }
		    DebugLocation(1542, 3);
		    } finally { DebugExitRule(GrammarFileName, "lsquare_key"); }
		} // $ANTLR end "lsquare_key"



		// $ANTLR start "rsquare_key"
		// PBTypesGrammarV3Ext.g:1544:1: fragment rsquare_key : RSQUARE ;
		[GrammarRule("rsquare_key")]
		private void rsquare_key()
		{
		    EnterRule("rsquare_key", 176);
		    TraceIn("rsquare_key", 176);

		    try 
		    {
		    DebugEnterRule(GrammarFileName, "rsquare_key");
		    DebugLocation(1544, 12);
		    try 
		    	{
		    	// PBTypesGrammarV3Ext.g:1545:3: ( RSQUARE )
		    	DebugEnterAlt(1);
		    	// PBTypesGrammarV3Ext.g:1546:3: RSQUARE
		    	{
		    	DebugLocation(1546, 3);
		    	Match(input,RSQUARE,Follow._RSQUARE_in_rsquare_key14436); if (state.failed) return ;

		    	}

		    }
		    catch (RecognitionException re) 
		    {
		    	ReportError(re);
		    	Recover(input,re);
		    }
		    finally 
		    {
		        TraceOut("rsquare_key", 176);
		        LeaveRule("rsquare_key", 176);
		    }
		    DebugLocation(1547, 3);
		    } finally { DebugExitRule(GrammarFileName, "rsquare_key"); }
		} // $ANTLR end "rsquare_key"



		// $ANTLR start "enum_key"
		// PBTypesGrammarV3Ext.g:1549:1: fragment enum_key : ENUM ;
		[GrammarRule("enum_key")]
		private ParserRuleReturnScope<IToken> enum_key()
		{
		    // Returns a scope like shared_key; after a successful match, Stop is LT(-1), the ENUM
		    // token itself.
		    EnterRule("enum_key", 177);
		    TraceIn("enum_key", 177);
		    var retval = new ParserRuleReturnScope<IToken>();
		    retval.Start = input.LT(1);


		    try 
		    {
		    DebugEnterRule(GrammarFileName, "enum_key");
		    DebugLocation(1549, 10);
		    try 
		    {
		    	// PBTypesGrammarV3Ext.g:1550:3: ( ENUM )
		    	DebugEnterAlt(1);
		    	// PBTypesGrammarV3Ext.g:1551:3: ENUM
		    	{
		    	DebugLocation(1551, 3);
		    	Match(input,ENUM,Follow._ENUM_in_enum_key14444); if (state.failed) return retval;

		    	}

		    	retval.Stop = input.LT(-1);

		    }
		    catch (RecognitionException re) 
		    {
		    	ReportError(re);
		    	Recover(input,re);
		    }
		    finally 
		    {
		        TraceOut("enum_key", 177);
		        LeaveRule("enum_key", 177);
		    }
		    DebugLocation(1552, 3);
		    } finally { DebugExitRule(GrammarFileName, "enum_key"); }
		    return retval;
		} // $ANTLR end "enum_key"



		// $ANTLR start "time_key"
		// PBTypesGrammarV3Ext.g:1554:1: fragment time_key : TIME ;
		[GrammarRule("time_key")]
		private void time_key()
		{
		    // Matches the TIME token. The rule is void, so the token is not handed back.
		    EnterRule("time_key", 178);
		    TraceIn("time_key", 178);

		    try 
		    {
		    DebugEnterRule(GrammarFileName, "time_key");
		    DebugLocation(1554, 9);
		    try 
		    	{
		    	// PBTypesGrammarV3Ext.g:1555:3: ( TIME )
		    	DebugEnterAlt(1);
		    	// PBTypesGrammarV3Ext.g:1556:3: TIME
		    	{
		    	DebugLocation(1556, 3);
		    	Match(input,TIME,Follow._TIME_in_time_key14451); if (state.failed) return ;

		    	}

		    }
		    catch (RecognitionException re) 
		    {
		    	ReportError(re);
		    	Recover(input,re);
		    }
		    finally 
		    {
		        TraceOut("time_key", 178);
		        LeaveRule("time_key", 178);
		    }
		    DebugLocation(1557, 3);
		    } finally { DebugExitRule(GrammarFileName, "time_key"); }
		} // $ANTLR end "time_key"

		// $ANTLR start synpred1_PBTypesGrammarV3Ext_fragment
		public void synpred1_PBTypesGrammarV3Ext_fragment() {
		    // Predicate fragments each run one rule or one Match and return early on state.failed.
		    // They have no catch, so a RecognitionException raised inside escapes to the caller,
		    // and they are public while the rules they wrap are private.
		    EnterRule("synpred1_PBTypesGrammarV3Ext_fragment", 179);
		    TraceIn("synpred1_PBTypesGrammarV3Ext_fragment", 179);
		    try
		    {
		    	// PBTypesGrammarV3Ext.g:2227:34: ( atom_sub_call1 )
		    	DebugEnterAlt(1);
		    	// PBTypesGrammarV3Ext.g:2227:34: atom_sub_call1
		    	{
		    	DebugLocation(2227, 34);
		    	// synpred1 succeeds when atom_sub_call1 parses at the current position.
		    	PushFollow(Follow._atom_sub_call1_in_synpred1_PBTypesGrammarV3Ext430);
		    	atom_sub_call1();
		    	PopFollow();
		    	if (state.failed) return ;

		    	}
		    }
		    finally 
		    {
		        // TraceOut and LeaveRule still run on the early return, as in the ordinary rules.
		        TraceOut("synpred1_PBTypesGrammarV3Ext_fragment", 179);
		        LeaveRule("synpred1_PBTypesGrammarV3Ext_fragment", 179);
		    }
		} // $ANTLR end synpred1_PBTypesGrammarV3Ext_fragment

		// $ANTLR start synpred2_PBTypesGrammarV3Ext_fragment
		public void synpred2_PBTypesGrammarV3Ext_fragment() {
		    EnterRule("synpred2_PBTypesGrammarV3Ext_fragment", 180);
		    TraceIn("synpred2_PBTypesGrammarV3Ext_fragment", 180);
		    try
		    {
		    	// PBTypesGrammarV3Ext.g:2280:36: ( atom_sub_member1 )
		    	DebugEnterAlt(1);
		    	// PBTypesGrammarV3Ext.g:2280:36: atom_sub_member1
		    	{
		    	DebugLocation(2280, 36);
		    	PushFollow(Follow._atom_sub_member1_in_synpred2_PBTypesGrammarV3Ext444);
		    	atom_sub_member1();
		    	PopFollow();
		    	if (state.failed) return ;

		    	}
		    }
		    finally 
		    {
		        TraceOut("synpred2_PBTypesGrammarV3Ext_fragment", 180);
		        LeaveRule("synpred2_PBTypesGrammarV3Ext_fragment", 180);
		    }
		} // $ANTLR end synpred2_PBTypesGrammarV3Ext_fragment

		// $ANTLR start synpred3_PBTypesGrammarV3Ext_fragment
		public void synpred3_PBTypesGrammarV3Ext_fragment() {
		    EnterRule("synpred3_PBTypesGrammarV3Ext_fragment", 181);
		    TraceIn("synpred3_PBTypesGrammarV3Ext_fragment", 181);
		    try
		    {
		    	// PBTypesGrammarV3Ext.g:493:47: ( is_binary_section_start )
		    	DebugEnterAlt(1);
		    	// PBTypesGrammarV3Ext.g:493:47: is_binary_section_start
		    	{
		    	DebugLocation(493, 47);
		    	// synpred3 tries the whole ten-token start banner through is_binary_section_start,
		    	// so that rule's word predicates decide the outcome.
		    	PushFollow(Follow._is_binary_section_start_in_synpred3_PBTypesGrammarV3Ext650);
		    	is_binary_section_start();
		    	PopFollow();
		    	if (state.failed) return ;

		    	}
		    }
		    finally 
		    {
		        TraceOut("synpred3_PBTypesGrammarV3Ext_fragment", 181);
		        LeaveRule("synpred3_PBTypesGrammarV3Ext_fragment", 181);
		    }
		} // $ANTLR end synpred3_PBTypesGrammarV3Ext_fragment

		// $ANTLR start synpred4_PBTypesGrammarV3Ext_fragment
		public void synpred4_PBTypesGrammarV3Ext_fragment() {
		    EnterRule("synpred4_PBTypesGrammarV3Ext_fragment", 182);
		    TraceIn("synpred4_PBTypesGrammarV3Ext_fragment", 182);
		    try
		    {
		    	// PBTypesGrammarV3Ext.g:797:29: ( scope_modif )
		    	DebugEnterAlt(1);
		    	// PBTypesGrammarV3Ext.g:797:29: scope_modif
		    	{
		    	DebugLocation(797, 29);
		    	// synpred4 and synpred6 both wrap scope_modif; they are separate fragments tied to
		    	// the two grammar locations noted in their comments.
		    	PushFollow(Follow._scope_modif_in_synpred4_PBTypesGrammarV3Ext1100);
		    	scope_modif();
		    	PopFollow();
		    	if (state.failed) return ;

		    	}
		    }
		    finally 
		    {
		        TraceOut("synpred4_PBTypesGrammarV3Ext_fragment", 182);
		        LeaveRule("synpred4_PBTypesGrammarV3Ext_fragment", 182);
		    }
		} // $ANTLR end synpred4_PBTypesGrammarV3Ext_fragment

		// $ANTLR start synpred5_PBTypesGrammarV3Ext_fragment
		public void synpred5_PBTypesGrammarV3Ext_fragment() {
		    EnterRule("synpred5_PBTypesGrammarV3Ext_fragment", 183);
		    TraceIn("synpred5_PBTypesGrammarV3Ext_fragment", 183);
		    try
		    {
		    	// PBTypesGrammarV3Ext.g:1052:52: ( function_forward_decl_predicate )
		    	DebugEnterAlt(1);
		    	// PBTypesGrammarV3Ext.g:1052:52: function_forward_decl_predicate
		    	{
		    	DebugLocation(1052, 52);
		    	// synpred5 succeeds when function_forward_decl_predicate parses at the current
		    	// position.
		    	PushFollow(Follow._function_forward_decl_predicate_in_synpred5_PBTypesGrammarV3Ext1553);
		    	function_forward_decl_predicate();
		    	PopFollow();
		    	if (state.failed) return ;

		    	}
		    }
		    finally 
		    {
		        TraceOut("synpred5_PBTypesGrammarV3Ext_fragment", 183);
		        LeaveRule("synpred5_PBTypesGrammarV3Ext_fragment", 183);
		    }
		} // $ANTLR end synpred5_PBTypesGrammarV3Ext_fragment

		// $ANTLR start synpred6_PBTypesGrammarV3Ext_fragment
		public void synpred6_PBTypesGrammarV3Ext_fragment() {
		    EnterRule("synpred6_PBTypesGrammarV3Ext_fragment", 184);
		    TraceIn("synpred6_PBTypesGrammarV3Ext_fragment", 184);
		    try
		    {
		    	// PBTypesGrammarV3Ext.g:1181:14: ( scope_modif )
		    	DebugEnterAlt(1);
		    	// PBTypesGrammarV3Ext.g:1181:14: scope_modif
		    	{
		    	DebugLocation(1181, 14);
		    	PushFollow(Follow._scope_modif_in_synpred6_PBTypesGrammarV3Ext1705);
		    	scope_modif();
		    	PopFollow();
		    	if (state.failed) return ;

		    	}
		    }
		    finally 
		    {
		        TraceOut("synpred6_PBTypesGrammarV3Ext_fragment", 184);
		        LeaveRule("synpred6_PBTypesGrammarV3Ext_fragment", 184);
		    }
		} // $ANTLR end synpred6_PBTypesGrammarV3Ext_fragment

		// $ANTLR start synpred7_PBTypesGrammarV3Ext_fragment
		public void synpred7_PBTypesGrammarV3Ext_fragment() {
		    EnterRule("synpred7_PBTypesGrammarV3Ext_fragment", 185);
		    TraceIn("synpred7_PBTypesGrammarV3Ext_fragment", 185);
		    try
		    {
		    	// PBTypesGrammarV3Ext.g:1199:9: ( CONSTANT )
		    	DebugEnterAlt(1);
		    	// PBTypesGrammarV3Ext.g:1199:9: CONSTANT
		    	{
		    	DebugLocation(1199, 9);
		    	// synpred7 tests for a single CONSTANT token, with no sub-rule call.
		    	Match(input,CONSTANT,Follow._CONSTANT_in_synpred7_PBTypesGrammarV3Ext1721); if (state.failed) return ;

		    	}
		    }
		    finally 
		    {
		        TraceOut("synpred7_PBTypesGrammarV3Ext_fragment", 185);
		        LeaveRule("synpred7_PBTypesGrammarV3Ext_fragment", 185);
		    }
		} // $ANTLR end synpred7_PBTypesGrammarV3Ext_fragment

		// $ANTLR start synpred8_PBTypesGrammarV3Ext_fragment
		public void synpred8_PBTypesGrammarV3Ext_fragment() {
		    EnterRule("synpred8_PBTypesGrammarV3Ext_fragment", 186);
		    TraceIn("synpred8_PBTypesGrammarV3Ext_fragment", 186);
		    try
		    {
		    	// PBTypesGrammarV3Ext.g:1643:57: ( describe_sql_statement_predicate )
		    	DebugEnterAlt(1);
		    	// PBTypesGrammarV3Ext.g:1643:57: describe_sql_statement_predicate
		    	{
		    	DebugLocation(1643, 57);
		    	PushFollow(Follow._describe_sql_statement_predicate_in_synpred8_PBTypesGrammarV3Ext2111);
		    	describe_sql_statement_predicate();
		    	PopFollow();
		    	if (state.failed) return ;

		    	}
		    }
		    finally 
		    {
		        TraceOut("synpred8_PBTypesGrammarV3Ext_fragment", 186);
		        LeaveRule("synpred8_PBTypesGrammarV3Ext_fragment", 186);
		    }
		} // $ANTLR end synpred8_PBTypesGrammarV3Ext_fragment
	}
}
