/*
 * Picks which alternative the parser takes at two expression decisions, 335 and 253, when token
 * types alone can't decide. Each method gets a DFA state and the token stream. It looks at the
 * next token type and, where needed, runs trial parses from the point where prediction began, then
 * returns the DFA's next state number. The stream position is saved before each state's checks and
 * restored after them, so the DFA resumes exactly where it stopped. If no branch fits, the method
 * either flags failure to an enclosing trial parse or reports a syntax error and throws.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using Antlr.Runtime;
using Antlr.Runtime.Tree;
using System;

using Hashtable = System.Collections.Hashtable;

namespace Talmerex.VisualExpert.ParserV2.Grammars {
public partial class GenericSQLParser : BaseParser {

    /// <summary>
    /// Resolves the predicated states of decision 335. State 0 dispatches on the next token type.
    /// States 1 through 26 choose by trial parse between targets such as 58 to 63 and the fallback
    /// 53, or 64 and 65 for state 5. The number returned is the DFA state to move to. A state with
    /// no matching branch, including any s outside 0 to 26, ends at the error code after the
    /// switch.
    /// </summary>
    private int SpecialStateTransition335(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
    {
    	// The cast is needed because LT(1), used below to read token text, belongs to ITokenStream
    	// and not to the general integer stream the DFA passes in.
    	ITokenStream input = (ITokenStream)_input;
    	// Keeps the incoming state number, because s is reset to -1 in every case and the error
    	// report needs the state where prediction failed.
    	int _s = s;
        NoViableAltException nvae;
        switch ( s )
        {
               	case 0 : 
                   	// This is the token type at the DFA's current position, read before the rewind
                   	// below. The type tests compare this token, even though any trial parse starts
                   	// from the rewound position.
                   	int LA335_1 = input.LA(1);
                   	
                   	 
                   	// Remembers the DFA's current position so it can be restored after the
                   	// predicates have moved the stream.
                   	int index335_1 = input.Index;
                   	// Moves back to the most recent mark, which the DFA sets when prediction
                   	// starts. Trial parses such as synpred66 therefore see the input from the
                   	// start of the expression rather than from the middle of the lookahead.
                   	input.Rewind();
                   	// -1 means no branch matched; it survives only if every test below fails.
                   	s = -1;
                   	// Tests run in order and the first match wins. Where a token test is joined to
                   	// a predicate, && skips the trial parse unless the token type matches first.
                   	// For example, next token TRUE gives 7 with no trial parse, while CAST or
                   	// TRY_CAST gives 11 only if synpred66 succeeds; otherwise the later tests run
                   	// and s may stay -1. Range tests such as XMLAGG to XMLTRANSFORM rely on those
                   	// token types having contiguous numbers, and the bare numbers are compared as
                   	// raw token types.
                   	if ( (LA335_1 == CASE) ) { s = 1; }

                   	else if ( (LA335_1 == DECODE) ) { s = 2; }

                   	else if ( (LA335_1 == EXTRACT) ) { s = 3; }

                   	else if ( (LA335_1 == COLON) ) { s = 4; }

                   	else if ( (LA335_1 == TOUTID) ) { s = 5; }

                   	else if ( (LA335_1 == FALSE) ) { s = 6; }

                   	else if ( (LA335_1 == TRUE) ) { s = 7; }

                   	else if ( (LA335_1 == NULL) ) { s = 8; }

                   	else if ( (LA335_1 == NOMBRE) ) { s = 9; }

                   	else if ( (LA335_1 == CURRENT) ) { s = 10; }

                   	else if ( ((LA335_1 == CAST || LA335_1 == TRY_CAST) && (EvaluatePredicate(synpred66_GenericSQL_fragment) )) ) { s = 11; }

                   	else if ( (LA335_1 == TRIM) ) { s = 12; }

                   	else if ( ((LA335_1 == CONVERT) && (EvaluatePredicate(synpred70_GenericSQL_fragment) )) ) { s = 13; }

                   	else if ( (LA335_1 == QUESTION) ) { s = 14; }

                   	else if ( (LA335_1 == IF) ) { s = 15; }

                   	else if ( (LA335_1 == FOR) ) { s = 16; }

                   	else if ( ((LA335_1 >= XMLAGG && LA335_1 <= XMLTRANSFORM)) ) { s = 17; }

                   	else if ( ((LA335_1 == DynamicIdentifier)) ) { s = 27; }

                   	else if ( ((LA335_1 == KEY)) ) { s = 28; }

                   	else if ( (LA335_1 == CONCAT) ) { s = 29; }

                   	else if ( (LA335_1 == TOP) ) { s = 30; }

                   	else if ( (LA335_1 == READ) ) { s = 31; }

                   	else if ( (LA335_1 == VALUE) ) { s = 32; }

                   	else if ( (LA335_1 == NAME) ) { s = 33; }

                   	else if ( (LA335_1 == NO) ) { s = 34; }

                   	else if ( (LA335_1 == YES) ) { s = 35; }

                   	else if ( (LA335_1 == DATE) ) { s = 36; }

                   	else if ( (LA335_1 == TIME) ) { s = 37; }

                   	else if ( (LA335_1 == TIMESTAMP) ) { s = 38; }

                   	else if ( (LA335_1 == USER || LA335_1 == START) ) { s = 39; }

                   	else if ( (LA335_1 == NULLS) ) { s = 40; }

                   	else if ( (LA335_1 == DESC) ) { s = 41; }

                   	else if ( (LA335_1 == EXEC) ) { s = 42; }

                   	else if ( (LA335_1 == AT) ) { s = 43; }

                   	else if ( (LA335_1 == CONTENT) ) { s = 44; }

                   	else if ( (LA335_1 == 9) ) { s = 45; }

                   	else if ( (LA335_1 == CHECK) ) { s = 46; }

                   	else if ( (LA335_1 == WITH) ) { s = 47; }

                   	else if ( (LA335_1 == CURSOR || LA335_1 == EXISTS) ) { s = 48; }

                   	else if ( (LA335_1 == LCURLY) ) { s = 50; }

                   	else if ( (LA335_1 == LPAREN) ) { s = 51; }

                   	else if ( (LA335_1 == LSQUARE) ) { s = 52; }

                   	else if ( (LA335_1 == 23 || LA335_1 == 108 || LA335_1 == 118 || (LA335_1 >= RIGHT && LA335_1 <= ROW)) ) { s = 53; }

                   	 
                   	// Restores the saved position whatever the predicates did, so the DFA
                   	// continues its walk from where it called in.
                   	input.Seek(index335_1);
                   	// A found state is returned at once; otherwise break leads to the failure
                   	// handling after the switch.
                   	if ( s >= 0 ) return s;
                   	break;

               	// States 1 to 26 decide by trial parses alone, without testing the token type.
               	// Each ends with a (true) branch that always yields a state, so these cases never
               	// fall through to the error code.
               	case 1 : 
                   	int LA335_2 = input.LA(1);
                   	
                   	 
                   	int index335_2 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// The order sets the priority: if synpred58 and synpred71 would both succeed,
                   	// 58 wins. If synpred58 fails and synpred71 succeeds, the result is 59, and if
                   	// both fail it is 53.
                   	if ( (EvaluatePredicate(synpred58_GenericSQL_fragment)) ) { s = 58; }

                   	else if ( (EvaluatePredicate(synpred71_GenericSQL_fragment)) ) { s = 59; }

                   	else if ( (true) ) { s = 53; }

                   	 
                   	input.Seek(index335_2);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Same shape as state 1, with a successful synpred61 leading to 60 as the
               	// preferred branch.
               	case 2 : 
                   	int LA335_3 = input.LA(1);
                   	
                   	 
                   	int index335_3 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred61_GenericSQL_fragment)) ) { s = 60; }

                   	else if ( (EvaluatePredicate(synpred71_GenericSQL_fragment)) ) { s = 59; }

                   	else if ( (true) ) { s = 53; }

                   	 
                   	input.Seek(index335_3);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Same shape again, with synpred62 leading to 61.
               	case 3 : 
                   	int LA335_4 = input.LA(1);
                   	
                   	 
                   	int index335_4 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred62_GenericSQL_fragment)) ) { s = 61; }

                   	else if ( (EvaluatePredicate(synpred71_GenericSQL_fragment)) ) { s = 59; }

                   	else if ( (true) ) { s = 53; }

                   	 
                   	input.Seek(index335_4);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 4 : 
                   	int LA335_5 = input.LA(1);
                   	
                   	 
                   	int index335_5 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// The first branch needs synpred64 and a next token whose text equals "next",
                   	// ignoring case. LT(1) is read after the rewind, so it is the token at the
                   	// start of prediction, not necessarily the one LA335_5 holds. The third branch
                   	// tests for the text "list" before running synpred72, so that trial parse runs
                   	// only when the text matches. synpred71 sits between the two branches and
                   	// takes priority over "list".
                   	if ( (EvaluatePredicate(synpred64_GenericSQL_fragment)) && (EvaluatePredicate(synpred64_GenericSQL_fragment)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "next")) ) { s = 62; }

                   	else if ( (EvaluatePredicate(synpred71_GenericSQL_fragment)) ) { s = 59; }

                   	else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "list")) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "list")) && (EvaluatePredicate(synpred72_GenericSQL_fragment)) ) { s = 63; }

                   	else if ( (true) ) { s = 53; }

                   	 
                   	input.Seek(index335_5);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 5 : 
                   	int LA335_6 = input.LA(1);
                   	
                   	 
                   	int index335_6 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Unlike the other states, this one never tries synpred71, and a failed
                   	// synpred65 selects 65 rather than 53.
                   	if ( (EvaluatePredicate(synpred65_GenericSQL_fragment)) ) { s = 64; }

                   	else if ( (true) ) { s = 65; }

                   	 
                   	input.Seek(index335_6);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 6 : 
                   	int LA335_7 = input.LA(1);
                   	
                   	 
                   	int index335_7 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// synpred67 is tried before synpred71, which gives 66 precedence over 59.
                   	if ( (EvaluatePredicate(synpred67_GenericSQL_fragment)) ) { s = 66; }

                   	else if ( (EvaluatePredicate(synpred71_GenericSQL_fragment)) ) { s = 59; }

                   	else if ( (true) ) { s = 53; }

                   	 
                   	input.Seek(index335_7);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 7 : 
                   	int LA335_8 = input.LA(1);
                   	
                   	 
                   	int index335_8 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// States 7 through 26 share one rule: 59 if synpred71 succeeds, otherwise 53.
                   	if ( (EvaluatePredicate(synpred71_GenericSQL_fragment)) ) { s = 59; }

                   	else if ( (true) ) { s = 53; }

                   	 
                   	input.Seek(index335_8);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 8 : 
                   	int LA335_9 = input.LA(1);
                   	
                   	 
                   	int index335_9 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred71_GenericSQL_fragment)) ) { s = 59; }

                   	else if ( (true) ) { s = 53; }

                   	 
                   	input.Seek(index335_9);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 9 : 
                   	int LA335_10 = input.LA(1);
                   	
                   	 
                   	int index335_10 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred71_GenericSQL_fragment)) ) { s = 59; }

                   	else if ( (true) ) { s = 53; }

                   	 
                   	input.Seek(index335_10);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 10 : 
                   	int LA335_11 = input.LA(1);
                   	
                   	 
                   	int index335_11 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred71_GenericSQL_fragment)) ) { s = 59; }

                   	else if ( (true) ) { s = 53; }

                   	 
                   	input.Seek(index335_11);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 11 : 
                   	int LA335_12 = input.LA(1);
                   	
                   	 
                   	int index335_12 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred71_GenericSQL_fragment)) ) { s = 59; }

                   	else if ( (true) ) { s = 53; }

                   	 
                   	input.Seek(index335_12);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 12 : 
                   	int LA335_13 = input.LA(1);
                   	
                   	 
                   	int index335_13 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred71_GenericSQL_fragment)) ) { s = 59; }

                   	else if ( (true) ) { s = 53; }

                   	 
                   	input.Seek(index335_13);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 13 : 
                   	int LA335_14 = input.LA(1);
                   	
                   	 
                   	int index335_14 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred71_GenericSQL_fragment)) ) { s = 59; }

                   	else if ( (true) ) { s = 53; }

                   	 
                   	input.Seek(index335_14);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 14 : 
                   	int LA335_15 = input.LA(1);
                   	
                   	 
                   	int index335_15 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred71_GenericSQL_fragment)) ) { s = 59; }

                   	else if ( (true) ) { s = 53; }

                   	 
                   	input.Seek(index335_15);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 15 : 
                   	int LA335_16 = input.LA(1);
                   	
                   	 
                   	int index335_16 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred71_GenericSQL_fragment)) ) { s = 59; }

                   	else if ( (true) ) { s = 53; }

                   	 
                   	input.Seek(index335_16);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 16 : 
                   	int LA335_17 = input.LA(1);
                   	
                   	 
                   	int index335_17 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred71_GenericSQL_fragment)) ) { s = 59; }

                   	else if ( (true) ) { s = 53; }

                   	 
                   	input.Seek(index335_17);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 17 : 
                   	int LA335_18 = input.LA(1);
                   	
                   	 
                   	int index335_18 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred71_GenericSQL_fragment)) ) { s = 59; }

                   	else if ( (true) ) { s = 53; }

                   	 
                   	input.Seek(index335_18);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 18 : 
                   	int LA335_19 = input.LA(1);
                   	
                   	 
                   	int index335_19 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred71_GenericSQL_fragment)) ) { s = 59; }

                   	else if ( (true) ) { s = 53; }

                   	 
                   	input.Seek(index335_19);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 19 : 
                   	int LA335_20 = input.LA(1);
                   	
                   	 
                   	int index335_20 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred71_GenericSQL_fragment)) ) { s = 59; }

                   	else if ( (true) ) { s = 53; }

                   	 
                   	input.Seek(index335_20);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 20 : 
                   	int LA335_21 = input.LA(1);
                   	
                   	 
                   	int index335_21 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred71_GenericSQL_fragment)) ) { s = 59; }

                   	else if ( (true) ) { s = 53; }

                   	 
                   	input.Seek(index335_21);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 21 : 
                   	int LA335_22 = input.LA(1);
                   	
                   	 
                   	int index335_22 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred71_GenericSQL_fragment)) ) { s = 59; }

                   	else if ( (true) ) { s = 53; }

                   	 
                   	input.Seek(index335_22);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 22 : 
                   	int LA335_23 = input.LA(1);
                   	
                   	 
                   	int index335_23 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred71_GenericSQL_fragment)) ) { s = 59; }

                   	else if ( (true) ) { s = 53; }

                   	 
                   	input.Seek(index335_23);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 23 : 
                   	int LA335_24 = input.LA(1);
                   	
                   	 
                   	int index335_24 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred71_GenericSQL_fragment)) ) { s = 59; }

                   	else if ( (true) ) { s = 53; }

                   	 
                   	input.Seek(index335_24);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 24 : 
                   	int LA335_25 = input.LA(1);
                   	
                   	 
                   	int index335_25 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred71_GenericSQL_fragment)) ) { s = 59; }

                   	else if ( (true) ) { s = 53; }

                   	 
                   	input.Seek(index335_25);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 25 : 
                   	int LA335_26 = input.LA(1);
                   	
                   	 
                   	int index335_26 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred71_GenericSQL_fragment)) ) { s = 59; }

                   	else if ( (true) ) { s = 53; }

                   	 
                   	input.Seek(index335_26);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 26 : 
                   	int LA335_27 = input.LA(1);
                   	
                   	 
                   	int index335_27 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred71_GenericSQL_fragment)) ) { s = 59; }

                   	else if ( (true) ) { s = 53; }

                   	 
                   	input.Seek(index335_27);
                   	if ( s >= 0 ) return s;
                   	break;
        }
        // Inside a trial parse, where backtracking is above 0, a mismatch is not an error. The
        // method sets the failed flag and returns -1, so the enclosing predicate reports failure
        // and the parser can try another branch. Only a real parse reaches the exception below.
        if (state.backtracking > 0) {state.failed = true; return -1;}
        // The exception records the DFA description, decision 335 and the original state _s, so
        // the report shows where prediction stopped; input supplies the offending token.
        nvae =
            new NoViableAltException(dfa.Description, 335, _s, input);
        // Lets the DFA report the error through its own handler before the throw unwinds to the
        // rule that began prediction.
        dfa.Error(nvae);
        throw nvae;
    }

    /// <summary>
    /// Resolves the two predicated states of decision 253, which behave the same: a successful
    /// synpred63 trial parse selects state 67, and anything else selects 2. Each case ends with a
    /// (true) branch, so states 0 and 1 always return, and only an unexpected state number reaches
    /// the error code.
    /// </summary>
    private int SpecialStateTransition253(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
    {
    	ITokenStream input = (ITokenStream)_input;
    	int _s = s;
        NoViableAltException nvae;
        switch ( s )
        {
               	case 0 : 
                   	int LA253_1 = input.LA(1);
                   	
                   	 
                   	// Uses the same save, rewind and restore pattern as decision 335, so synpred63
                   	// runs from the start of prediction and the DFA's position is left unchanged.
                   	int index253_1 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred63_GenericSQL_fragment)) ) { s = 67; }

                   	else if ( (true) ) { s = 2; }

                   	 
                   	input.Seek(index253_1);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 1 : 
                   	int LA253_2 = input.LA(1);
                   	
                   	 
                   	int index253_2 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred63_GenericSQL_fragment)) ) { s = 67; }

                   	else if ( (true) ) { s = 2; }

                   	 
                   	input.Seek(index253_2);
                   	if ( s >= 0 ) return s;
                   	break;
        }
        // As in decision 335, a trial parse fails quietly with -1, while a real parse gets a
        // NoViableAltException that names decision 253 and the state in _s.
        if (state.backtracking > 0) {state.failed = true; return -1;}
        nvae =
            new NoViableAltException(dfa.Description, 253, _s, input);
        dfa.Error(nvae);
        throw nvae;
    }
}

}
