/*
 * Picks the next state for decision 1943 when that decision reaches a state that the token type
 * alone cannot settle. For each such state it first reads the token type at the current position.
 * It then rewinds to the marked start to test whether the text there is 'name' or 'evalname',
 * seeks back to the saved index and returns a state number chosen by a fixed branch chain. Most
 * states accept one shared set of identifier and keyword token types for either word, and a few
 * extra types pass only for 'evalname'. A state that matches nothing ends either in a failure flag
 * while backtracking or in a NoViableAltException.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Antlr.Runtime;
using Tokens = Antlr.Runtime.Tokens;

using Antlr.Runtime.Tree;
namespace	Talmerex.VisualExpert.ParserV2.Grammars
{


using System;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserV2;

	using System.Collections.Generic;

	using StackList = System.Collections.Generic.List<object>;
	using HashList = System.Collections.Generic.Dictionary<object, object>;
	using ArrayList = System.Collections.Generic.List<object>;
	public partial class PLSQLALLV1Parser : BaseParser
	{
	    /// <summary>
	    /// Takes the DFA being run, a state index s and the stream, and returns a non-negative
	    /// state when one branch of state s matches. Only s from 0 through 59 has a case. Any other
	    /// s skips the switch and goes straight to the failure handling at the end. Every case
	    /// pairs its Rewind with a Seek to the saved index before it leaves, so the caller always
	    /// gets the stream back at the position it had on entry.
	    /// </summary>
	    private int SpecialStateTransition1943(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
	    {
	    	// The cast is needed because the word tests call input.LT(1), which the IIntStream
	    	// parameter type does not offer. A stream that is not an ITokenStream makes this cast
	    	// throw InvalidCastException before any state is examined.
	    	ITokenStream input = (ITokenStream)_input;
    		// Keeps the incoming state index because every case overwrites s with -1 before
    		// testing. The exception at the end reports _s, so the error names the state that
    		// failed rather than -1.
    		int _s = s;
	        // Each case follows the same order: read the type at the current position, save the
	        // index, rewind, set s to -1, run the branch chain, seek back, then return s only if a
	        // branch set it.
	        switch ( s )
	        {
               	// State 0 accepts fifteen lead token types for either word, plus five extra types
               	// for 'evalname' only. Example: input.LA(1) is PERIOD and the text at the mark is
               	// 'name', so s becomes EXACT_NUM_LIT. With the same PERIOD but the text 'label',
               	// no branch holds, s stays -1 and control falls through to the error handling.
               	case 0 : 
                   	// LA1943_0 must be read before the Rewind below. It is therefore the type at
                   	// the position the DFA has reached, while the word tests look at the rewound
                   	// position.
                   	int LA1943_0 = input.LA(1);
                   	
                   	 
                   	// The index saved here is where the DFA stands now. The Seek after the tests
                   	// returns to it, so the caller's next read continues from this token and not
                   	// from the mark.
                   	int index1943_0 = input.Index;
                   	// Rewind() takes the stream back to its most recent mark. As a result,
                   	// input.LT(1) in the tests below sees the token at that mark rather than the
                   	// token whose type was just stored.
                   	input.Rewind();
                   	// -1 means no branch matched. The check after the Seek treats any negative s
                   	// as a miss and breaks out of the switch.
                   	s = -1;
                   	// Fifteen branches pair one lead token type with the same word test (the text
                   	// is 'evalname' or 'name'), and the first true branch wins. The last branch
                   	// admits raw types 79, 144, 158, 184 and SQL92_RESERVED_SUBTYPE only for
                   	// 'evalname'. Each constant assigned to s is used here only as an integer
                   	// state number, even where it shares a name with a token type.
                   	if ( (LA1943_0 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXACT_NUM_LIT; }

                   	else if ( (LA1943_0 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCEPTION_KEYWORD; }

                   	else if ( (LA1943_0 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCLAMATION_OPERATOR_PART; }

                   	else if ( (LA1943_0 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = F; }

                   	else if ( (LA1943_0 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = FOR_NOTATION; }

                   	else if ( (LA1943_0 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = G; }

                   	else if ( (LA1943_0 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OP; }

                   	else if ( (LA1943_0 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( (LA1943_0 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = H; }

                   	else if ( (LA1943_0 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HASH_SIGN; }

                   	else if ( (LA1943_0 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HEX_STRING_LIT; }

                   	else if ( (LA1943_0 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = I; }

                   	else if ( (LA1943_0 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = INTRODUCER; }

                   	else if ( (LA1943_0 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = J; }

                   	else if ( (LA1943_0 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = K; }

                   	else if ( (LA1943_0 == 79 || LA1943_0 == 144 || LA1943_0 == 158 || LA1943_0 == 184 || LA1943_0 == SQL92_RESERVED_SUBTYPE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }
                   	// The Seek must happen before the return or the break. If the stream were left
                   	// at the mark, the DFA would read the wrong tokens on its next step.
                   	input.Seek(index1943_0);
                   	// A hit returns the chosen state to the caller. A miss falls to the break and
                   	// then to the error handling after the switch.
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 1 looks only at the word at the mark: 'name' gives EQUALS_OP and
               	// 'evalname' gives CHAR_STRING_F, whatever token type the DFA is at. Any other
               	// text, for example 'names', leaves s at -1 and ends in failure.
               	case 1 : 
                   	int LA1943_1 = input.LA(1);
                   	
                   	 
                   	int index1943_1 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// 'name' is tested before 'evalname'. No single text equals both words, so the
                   	// order never changes the result.
                   	if ( ((input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EQUALS_OP; }

                   	else if ( ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }

                   	// The position is restored here on both outcomes, so the failure path after
                   	// the switch sees the same stream position a success would have left.
                   	input.Seek(index1943_1);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 2 makes the same text-only choice as state 1. Example: the text 'evalname'
               	// at the mark yields CHAR_STRING_F, and 'eval' yields -1.
               	case 2 : 
                   	int LA1943_2 = input.LA(1);
                   	
                   	 
                   	// Saved before the Rewind so that the Seek below can restore the DFA's forward
                   	// position, not the marked one.
                   	int index1943_2 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( ((input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EQUALS_OP; }

                   	else if ( ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }

                   	input.Seek(index1943_2);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 3 is another text-only state. A mark reading 'name' returns EQUALS_OP at
               	// once, and 'evaluate' leaves s at -1.
               	case 3 : 
                   	int LA1943_3 = input.LA(1);
                   	
                   	 
                   	int index1943_3 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Exactly one of the two assignments runs at most. With neither word, the -1
                   	// set just above survives to the check after the Seek.
                   	if ( ((input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EQUALS_OP; }

                   	else if ( ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }

                   	input.Seek(index1943_3);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 4 has the same two outcomes as states 1 to 3: 'name' returns EQUALS_OP,
               	// 'evalname' returns CHAR_STRING_F, and any other word fails.
               	case 4 : 
                   	int LA1943_4 = input.LA(1);
                   	
                   	 
                   	int index1943_4 = input.Index;
                   	// Without this Rewind, input.LT(1) would read the token after the mark, and
                   	// the word test would look at the wrong text.
                   	input.Rewind();
                   	s = -1;
                   	if ( ((input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EQUALS_OP; }

                   	else if ( ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }

                   	input.Seek(index1943_4);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 5 uses the shared lead-type set but tests PERIOD near the end of the
               	// chain, not first. The named lead types all differ, so the order only changes how
               	// many tests run. Example: LA1943_5 is SQL92_RESERVED_SUBTYPE with the text
               	// 'name'. That type passes only for 'evalname', so s stays -1 and the state fails.
               	case 5 : 
                   	int LA1943_5 = input.LA(1);
                   	
                   	 
                   	int index1943_5 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// The branches map REGULAR_ID to EXCEPTION_KEYWORD, DELIMITED_ID to
                   	// EXCLAMATION_OPERATOR_PART, and so on through SQL92_RESERVED_FETCH to K.
                   	// These are the same pairs as state 0, so a change to one list usually has to
                   	// be mirrored in the others.
                   	if ( (LA1943_5 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCEPTION_KEYWORD; }

                   	else if ( (LA1943_5 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCLAMATION_OPERATOR_PART; }

                   	else if ( (LA1943_5 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = F; }

                   	else if ( (LA1943_5 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = FOR_NOTATION; }

                   	else if ( (LA1943_5 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = G; }

                   	else if ( (LA1943_5 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OP; }

                   	else if ( (LA1943_5 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( (LA1943_5 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = H; }

                   	else if ( (LA1943_5 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HASH_SIGN; }

                   	else if ( (LA1943_5 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HEX_STRING_LIT; }

                   	else if ( (LA1943_5 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = I; }

                   	else if ( (LA1943_5 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = INTRODUCER; }

                   	else if ( (LA1943_5 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = J; }

                   	else if ( (LA1943_5 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = K; }

                   	else if ( (LA1943_5 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXACT_NUM_LIT; }

                   	else if ( (LA1943_5 == 79 || LA1943_5 == 144 || LA1943_5 == 158 || LA1943_5 == 184 || LA1943_5 == SQL92_RESERVED_SUBTYPE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }

                   	// Restoring the index here keeps the DFA's own lookahead position intact
                   	// whether the state matched or not.
                   	input.Seek(index1943_5);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 6 repeats the state 5 chain. Example: LA1943_6 is DELIMITED_ID and the
               	// text at the mark is 'evalname', so s becomes EXCLAMATION_OPERATOR_PART and is
               	// returned after the Seek.
               	case 6 : 
                   	int LA1943_6 = input.LA(1);
                   	
                   	 
                   	int index1943_6 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// A type in the shared list accepts 'name' and 'evalname' alike. Only the five
                   	// trailing types narrow the test to 'evalname'.
                   	if ( (LA1943_6 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCEPTION_KEYWORD; }

                   	else if ( (LA1943_6 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCLAMATION_OPERATOR_PART; }

                   	else if ( (LA1943_6 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = F; }

                   	else if ( (LA1943_6 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = FOR_NOTATION; }

                   	else if ( (LA1943_6 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = G; }

                   	else if ( (LA1943_6 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OP; }

                   	else if ( (LA1943_6 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( (LA1943_6 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = H; }

                   	else if ( (LA1943_6 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HASH_SIGN; }

                   	else if ( (LA1943_6 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HEX_STRING_LIT; }

                   	else if ( (LA1943_6 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = I; }

                   	else if ( (LA1943_6 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = INTRODUCER; }

                   	else if ( (LA1943_6 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = J; }

                   	else if ( (LA1943_6 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = K; }

                   	else if ( (LA1943_6 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXACT_NUM_LIT; }

                   	else if ( (LA1943_6 == 79 || LA1943_6 == 144 || LA1943_6 == 158 || LA1943_6 == 184 || LA1943_6 == SQL92_RESERVED_SUBTYPE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }

                   	input.Seek(index1943_6);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 7 tests PERIOD first, as state 0 does. Example: LA1943_7 is
               	// SQL92_RESERVED_CURSOR and the text is 'name', which gives G.
               	case 7 : 
                   	int LA1943_7 = input.LA(1);
                   	
                   	 
                   	int index1943_7 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// When both the PERIOD type and one of the two words are present, the first
                   	// branch sets EXACT_NUM_LIT and the remaining tests are skipped.
                   	if ( (LA1943_7 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXACT_NUM_LIT; }

                   	else if ( (LA1943_7 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCEPTION_KEYWORD; }

                   	else if ( (LA1943_7 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCLAMATION_OPERATOR_PART; }

                   	else if ( (LA1943_7 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = F; }

                   	else if ( (LA1943_7 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = FOR_NOTATION; }

                   	else if ( (LA1943_7 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = G; }

                   	else if ( (LA1943_7 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OP; }

                   	else if ( (LA1943_7 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( (LA1943_7 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = H; }

                   	else if ( (LA1943_7 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HASH_SIGN; }

                   	else if ( (LA1943_7 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HEX_STRING_LIT; }

                   	else if ( (LA1943_7 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = I; }

                   	else if ( (LA1943_7 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = INTRODUCER; }

                   	else if ( (LA1943_7 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = J; }

                   	else if ( (LA1943_7 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = K; }

                   	else if ( (LA1943_7 == 79 || LA1943_7 == 144 || LA1943_7 == 158 || LA1943_7 == 184 || LA1943_7 == SQL92_RESERVED_SUBTYPE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }
                   	// This Seek also runs when s is -1, so the backtracking path after the switch
                   	// leaves the stream where the DFA expects it.
                   	input.Seek(index1943_7);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 8 is text-only: 'name' returns EQUALS_OP and 'evalname' returns
               	// CHAR_STRING_F. Example: the text 'namespace' matches neither word and fails.
               	case 8 : 
                   	int LA1943_8 = input.LA(1);
                   	
                   	 
                   	int index1943_8 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// The result depends on the text alone, so any token type at the DFA's
                   	// position produces the same outcome.
                   	if ( ((input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EQUALS_OP; }

                   	else if ( ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }

                   	input.Seek(index1943_8);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 9 runs the PERIOD-late chain. Example: LA1943_9 is raw type 144 and the
               	// text is 'evalname', so s becomes CHAR_STRING_F. The same 144 with 'name' leaves
               	// s at -1.
               	case 9 : 
                   	int LA1943_9 = input.LA(1);
                   	
                   	 
                   	int index1943_9 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// The first eleven-plus branches all share the two-word test, which is
                   	// evaluated again for each branch until a lead type matches.
                   	if ( (LA1943_9 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCEPTION_KEYWORD; }

                   	else if ( (LA1943_9 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCLAMATION_OPERATOR_PART; }

                   	else if ( (LA1943_9 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = F; }

                   	else if ( (LA1943_9 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = FOR_NOTATION; }

                   	else if ( (LA1943_9 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = G; }

                   	else if ( (LA1943_9 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OP; }

                   	else if ( (LA1943_9 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( (LA1943_9 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = H; }

                   	else if ( (LA1943_9 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HASH_SIGN; }

                   	else if ( (LA1943_9 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HEX_STRING_LIT; }

                   	else if ( (LA1943_9 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = I; }

                   	else if ( (LA1943_9 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = INTRODUCER; }

                   	else if ( (LA1943_9 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = J; }

                   	else if ( (LA1943_9 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = K; }

                   	else if ( (LA1943_9 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXACT_NUM_LIT; }

                   	else if ( (LA1943_9 == 79 || LA1943_9 == 144 || LA1943_9 == 158 || LA1943_9 == 184 || LA1943_9 == SQL92_RESERVED_SUBTYPE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }

                   	// Restores the position before the -1 check decides between returning and
                   	// breaking.
                   	input.Seek(index1943_9);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 10 has the same text-only outcome as state 8. Example: 'evalname' gives
               	// CHAR_STRING_F.
               	case 10 : 
                   	int LA1943_10 = input.LA(1);
                   	
                   	 
                   	int index1943_10 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// If this first test holds, the 'evalname' test below is not evaluated.
                   	if ( ((input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EQUALS_OP; }

                   	else if ( ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }

                   	input.Seek(index1943_10);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 11 is text-only again: 'name' returns EQUALS_OP, and a text such as
               	// 'named' fails.
               	case 11 : 
                   	int LA1943_11 = input.LA(1);
                   	
                   	 
                   	int index1943_11 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// EQUALS_OP is assigned only as an integer state number. The word 'name' is
                   	// what selects it.
                   	if ( ((input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EQUALS_OP; }

                   	else if ( ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }

                   	input.Seek(index1943_11);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 12 maps its lead types to plain numbers 2 to 9 and then to B, BAD,
               	// BINDVAR_QUESTION_MARK, BIT_STRING_LIT, C, CARRET_OPERATOR_PART and CHAR_STRING.
               	// It starts with INTRODUCER as a lead type and has no PERIOD branch. Example:
               	// LA1943_12 is REGULAR_ID with the text 'name', which returns 3.
               	case 12 : 
                   	// Unlike most states, the type read here is compared against a much wider
                   	// 'evalname'-only set further down.
                   	int LA1943_12 = input.LA(1);
                   	
                   	 
                   	int index1943_12 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// INTRODUCER appears here as a lead token type, while in other states the same
                   	// constant is assigned to s as a target. Its role depends on which side of the
                   	// comparison it sits.
                   	if ( (LA1943_12 == INTRODUCER) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = 2; }

                   	else if ( (LA1943_12 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = 3; }

                   	else if ( (LA1943_12 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = 4; }

                   	else if ( (LA1943_12 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = 5; }

                   	else if ( (LA1943_12 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = 6; }

                   	else if ( (LA1943_12 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = 7; }

                   	else if ( (LA1943_12 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = 8; }

                   	else if ( (LA1943_12 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = 9; }

                   	else if ( (LA1943_12 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = B; }

                   	else if ( (LA1943_12 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = BAD; }

                   	else if ( (LA1943_12 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA1943_12 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA1943_12 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = C; }

                   	else if ( (LA1943_12 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA1943_12 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = CHAR_STRING; }

                   	else if ( (LA1943_12 == 6 || LA1943_12 == 12 || LA1943_12 == 16 || LA1943_12 == 18 || LA1943_12 == 20 || LA1943_12 == 33 || LA1943_12 == 51 || LA1943_12 == 55 || LA1943_12 == 59 || LA1943_12 == 67 || LA1943_12 == 79 || LA1943_12 == 93 || LA1943_12 == 104 || LA1943_12 == 135 || LA1943_12 == 138 || LA1943_12 == 144 || LA1943_12 == 150 || LA1943_12 == 152 || LA1943_12 == 155 || LA1943_12 == 158 || (LA1943_12 >= SQL92_RESERVED_NOT && LA1943_12 <= SQL92_RESERVED_NULL) || LA1943_12 == 184 || LA1943_12 == 191 || LA1943_12 == 198 || LA1943_12 == UNSIGNED_INTEGER) && ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }
                   	// The last branch before this line admits raw types 6, 12, 16, 18, 20, 33, 51,
                   	// 55, 59, 67, 79, 93, 104, 135, 138, 144, 150, 152, 155, 158, 184, 191 and
                   	// 198. It also admits every type from SQL92_RESERVED_NOT through
                   	// SQL92_RESERVED_NULL inclusive, and UNSIGNED_INTEGER. All of these pass only
                   	// for 'evalname' and give CHAR_STRING_F. Example: raw type 93 with 'name'
                   	// leaves s at -1.
                   	input.Seek(index1943_12);
                   	// The literal results 2 to 9 are non-negative, so they pass this check like
                   	// the named results.
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 13 chooses from the text alone. Example: 'name' returns EQUALS_OP, and
               	// 'evalnam' fails.
               	case 13 : 
                   	int LA1943_13 = input.LA(1);
                   	
                   	 
                   	int index1943_13 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// The two outcomes are exclusive, because one string cannot equal both words
                   	// under the same test.
                   	if ( ((input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EQUALS_OP; }

                   	else if ( ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }

                   	input.Seek(index1943_13);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 14 runs the PERIOD-late chain. Example: LA1943_14 is SQL92_RESERVED_FETCH
               	// and the text is 'name', which gives K.
               	case 14 : 
                   	int LA1943_14 = input.LA(1);
                   	
                   	 
                   	int index1943_14 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// SQL92_RESERVED_FETCH is the last type in the shared list. After it, only
                   	// PERIOD and the five 'evalname'-only types remain to be tested.
                   	if ( (LA1943_14 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCEPTION_KEYWORD; }

                   	else if ( (LA1943_14 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCLAMATION_OPERATOR_PART; }

                   	else if ( (LA1943_14 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = F; }

                   	else if ( (LA1943_14 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = FOR_NOTATION; }

                   	else if ( (LA1943_14 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = G; }

                   	else if ( (LA1943_14 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OP; }

                   	else if ( (LA1943_14 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( (LA1943_14 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = H; }

                   	else if ( (LA1943_14 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HASH_SIGN; }

                   	else if ( (LA1943_14 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HEX_STRING_LIT; }

                   	else if ( (LA1943_14 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = I; }

                   	else if ( (LA1943_14 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = INTRODUCER; }

                   	else if ( (LA1943_14 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = J; }

                   	else if ( (LA1943_14 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = K; }

                   	else if ( (LA1943_14 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXACT_NUM_LIT; }

                   	else if ( (LA1943_14 == 79 || LA1943_14 == 144 || LA1943_14 == 158 || LA1943_14 == 184 || LA1943_14 == SQL92_RESERVED_SUBTYPE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }

                   	// The Seek keeps the stream balanced whichever branch, if any, fired.
                   	input.Seek(index1943_14);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 15 has the state 14 chain. Example: LA1943_15 is SQL92_RESERVED_TRUE and
               	// the text is 'evalname', so s becomes HASH_SIGN.
               	case 15 : 
                   	int LA1943_15 = input.LA(1);
                   	
                   	 
                   	int index1943_15 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// SQL92_RESERVED_TRUE and SQL92_RESERVED_FALSE lead to different results
                   	// (HASH_SIGN and HEX_STRING_LIT), although both accept either word.
                   	if ( (LA1943_15 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCEPTION_KEYWORD; }

                   	else if ( (LA1943_15 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCLAMATION_OPERATOR_PART; }

                   	else if ( (LA1943_15 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = F; }

                   	else if ( (LA1943_15 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = FOR_NOTATION; }

                   	else if ( (LA1943_15 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = G; }

                   	else if ( (LA1943_15 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OP; }

                   	else if ( (LA1943_15 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( (LA1943_15 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = H; }

                   	else if ( (LA1943_15 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HASH_SIGN; }

                   	else if ( (LA1943_15 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HEX_STRING_LIT; }

                   	else if ( (LA1943_15 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = I; }

                   	else if ( (LA1943_15 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = INTRODUCER; }

                   	else if ( (LA1943_15 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = J; }

                   	else if ( (LA1943_15 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = K; }

                   	else if ( (LA1943_15 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXACT_NUM_LIT; }

                   	else if ( (LA1943_15 == 79 || LA1943_15 == 144 || LA1943_15 == 158 || LA1943_15 == 184 || LA1943_15 == SQL92_RESERVED_SUBTYPE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }

                   	input.Seek(index1943_15);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 16 is text-only. Example: 'evalname' gives CHAR_STRING_F, and 'value'
               	// fails.
               	case 16 : 
                   	int LA1943_16 = input.LA(1);
                   	
                   	 
                   	int index1943_16 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// If this line matches, the 'evalname' branch that follows is skipped.
                   	if ( ((input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EQUALS_OP; }

                   	else if ( ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }

                   	input.Seek(index1943_16);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 17 has the same two text outcomes as state 16.
               	case 17 : 
                   	int LA1943_17 = input.LA(1);
                   	
                   	 
                   	int index1943_17 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Only the text at the mark decides this state, so any token type at the
                   	// current position makes no difference.
                   	if ( ((input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EQUALS_OP; }

                   	else if ( ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }

                   	input.Seek(index1943_17);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 18 runs the PERIOD-late chain. Example: LA1943_18 is
               	// PLSQL_NON_RESERVED_PIVOT and the text is 'name', which gives INTRODUCER.
               	case 18 : 
                   	int LA1943_18 = input.LA(1);
                   	
                   	 
                   	int index1943_18 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// PIVOT and UNPIVOT map to INTRODUCER and J respectively. Keeping the two
                   	// apart matters, because they lead to different states.
                   	if ( (LA1943_18 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCEPTION_KEYWORD; }

                   	else if ( (LA1943_18 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCLAMATION_OPERATOR_PART; }

                   	else if ( (LA1943_18 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = F; }

                   	else if ( (LA1943_18 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = FOR_NOTATION; }

                   	else if ( (LA1943_18 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = G; }

                   	else if ( (LA1943_18 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OP; }

                   	else if ( (LA1943_18 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( (LA1943_18 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = H; }

                   	else if ( (LA1943_18 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HASH_SIGN; }

                   	else if ( (LA1943_18 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HEX_STRING_LIT; }

                   	else if ( (LA1943_18 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = I; }

                   	else if ( (LA1943_18 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = INTRODUCER; }

                   	else if ( (LA1943_18 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = J; }

                   	else if ( (LA1943_18 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = K; }

                   	else if ( (LA1943_18 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXACT_NUM_LIT; }

                   	else if ( (LA1943_18 == 79 || LA1943_18 == 144 || LA1943_18 == 158 || LA1943_18 == 184 || LA1943_18 == SQL92_RESERVED_SUBTYPE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }

                   	// The restored position is the one the DFA had when it entered this state.
                   	input.Seek(index1943_18);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 19 is text-only: 'name' gives EQUALS_OP.
               	case 19 : 
                   	int LA1943_19 = input.LA(1);
                   	
                   	 
                   	int index1943_19 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// An unrelated word such as 'nameless' matches neither test, so s remains -1.
                   	if ( ((input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EQUALS_OP; }

                   	else if ( ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }

                   	input.Seek(index1943_19);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 20 is text-only: 'evalname' gives CHAR_STRING_F.
               	case 20 : 
                   	int LA1943_20 = input.LA(1);
                   	
                   	 
                   	int index1943_20 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// EQUALS_OP and CHAR_STRING_F are the only two results a text-only state can
                   	// produce.
                   	if ( ((input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EQUALS_OP; }

                   	else if ( ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }

                   	input.Seek(index1943_20);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 21 chooses between the same two results from the text at the mark.
               	case 21 : 
                   	int LA1943_21 = input.LA(1);
                   	
                   	 
                   	int index1943_21 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// The test needs the Rewind above. Without it, input.LT(1) would read past the
                   	// mark.
                   	if ( ((input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EQUALS_OP; }

                   	else if ( ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }

                   	input.Seek(index1943_21);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 22 is text-only. Example: 'evalname' returns CHAR_STRING_F.
               	case 22 : 
                   	int LA1943_22 = input.LA(1);
                   	
                   	 
                   	int index1943_22 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// A miss here leads to a NoViableAltException for state 22 unless the parser
                   	// is backtracking.
                   	if ( ((input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EQUALS_OP; }

                   	else if ( ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }

                   	input.Seek(index1943_22);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 23 tests PERIOD first. Example: LA1943_23 is REGULAR_ID and the text is
               	// 'name', which gives EXCEPTION_KEYWORD.
               	case 23 : 
                   	int LA1943_23 = input.LA(1);
                   	
                   	 
                   	int index1943_23 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// The PERIOD branch only changes the test order relative to the PERIOD-late
                   	// states. Every input gives the same result in both orders.
                   	if ( (LA1943_23 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXACT_NUM_LIT; }

                   	else if ( (LA1943_23 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCEPTION_KEYWORD; }

                   	else if ( (LA1943_23 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCLAMATION_OPERATOR_PART; }

                   	else if ( (LA1943_23 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = F; }

                   	else if ( (LA1943_23 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = FOR_NOTATION; }

                   	else if ( (LA1943_23 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = G; }

                   	else if ( (LA1943_23 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OP; }

                   	else if ( (LA1943_23 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( (LA1943_23 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = H; }

                   	else if ( (LA1943_23 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HASH_SIGN; }

                   	else if ( (LA1943_23 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HEX_STRING_LIT; }

                   	else if ( (LA1943_23 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = I; }

                   	else if ( (LA1943_23 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = INTRODUCER; }

                   	else if ( (LA1943_23 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = J; }

                   	else if ( (LA1943_23 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = K; }

                   	else if ( (LA1943_23 == 79 || LA1943_23 == 144 || LA1943_23 == 158 || LA1943_23 == 184 || LA1943_23 == SQL92_RESERVED_SUBTYPE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }

                   	// Restores the position even after a successful branch, so the returned state
                   	// is read against the DFA's own position.
                   	input.Seek(index1943_23);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 24 runs the PERIOD-late chain. Example: LA1943_24 is PLSQL_RESERVED_LOCK
               	// and the text is 'evalname', which gives GREATER_THAN_OR_EQUALS_OP.
               	case 24 : 
                   	int LA1943_24 = input.LA(1);
                   	
                   	 
                   	int index1943_24 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// PLSQL_RESERVED_LOCK is the only PLSQL_RESERVED type in the list. The other
                   	// keywords are SQL92_RESERVED or PLSQL_NON_RESERVED.
                   	if ( (LA1943_24 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCEPTION_KEYWORD; }

                   	else if ( (LA1943_24 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCLAMATION_OPERATOR_PART; }

                   	else if ( (LA1943_24 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = F; }

                   	else if ( (LA1943_24 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = FOR_NOTATION; }

                   	else if ( (LA1943_24 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = G; }

                   	else if ( (LA1943_24 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OP; }

                   	else if ( (LA1943_24 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( (LA1943_24 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = H; }

                   	else if ( (LA1943_24 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HASH_SIGN; }

                   	else if ( (LA1943_24 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HEX_STRING_LIT; }

                   	else if ( (LA1943_24 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = I; }

                   	else if ( (LA1943_24 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = INTRODUCER; }

                   	else if ( (LA1943_24 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = J; }

                   	else if ( (LA1943_24 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = K; }

                   	else if ( (LA1943_24 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXACT_NUM_LIT; }

                   	else if ( (LA1943_24 == 79 || LA1943_24 == 144 || LA1943_24 == 158 || LA1943_24 == 184 || LA1943_24 == SQL92_RESERVED_SUBTYPE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }

                   	// After this, s is either a target from the chain or the -1 sentinel.
                   	input.Seek(index1943_24);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 25 takes the fourteen shared identifier and keyword types, without PERIOD
               	// or any 'evalname'-only type, and maps them to a different set of targets.
               	// Example: LA1943_25 is DELIMITED_ID and the text is 'name', which gives
               	// CHAR_STRING_PERL_F.
               	case 25 : 
                   	int LA1943_25 = input.LA(1);
                   	
                   	 
                   	int index1943_25 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// The targets run from CHAR_STRING_PERL for REGULAR_ID through E for
                   	// SQL92_RESERVED_FETCH. DELIMITED_ID is itself a target here, for
                   	// PLSQL_RESERVED_LOCK, which shows that these values are used only as state
                   	// numbers.
                   	if ( (LA1943_25 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = CHAR_STRING_PERL; }

                   	else if ( (LA1943_25 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = CHAR_STRING_PERL_F; }

                   	else if ( (LA1943_25 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = COLON; }

                   	else if ( (LA1943_25 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = COMMA; }

                   	else if ( (LA1943_25 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = COMMENT; }

                   	else if ( (LA1943_25 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = D; }

                   	else if ( (LA1943_25 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = DELIMITED_ID; }

                   	else if ( (LA1943_25 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = DELIMITED_ID_F; }

                   	else if ( (LA1943_25 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = DOLLAR_SIGN; }

                   	else if ( (LA1943_25 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = DOUBLE_ASTERISK; }

                   	else if ( (LA1943_25 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = DOUBLE_AT_SIGN; }

                   	else if ( (LA1943_25 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = DOUBLE_PERIOD; }

                   	else if ( (LA1943_25 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = DQUOTE; }

                   	else if ( (LA1943_25 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = E; }

                   	// A PERIOD or a raw type such as 79 at this state never matches, so it ends in
                   	// the failure path after this Seek.
                   	input.Seek(index1943_25);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 27 has just one branch: REGULAR_ID with either word returns 1. Example:
               	// DELIMITED_ID with the text 'name' leaves s at -1.
               	case 26 : 
                   	int LA1943_26 = input.LA(1);
                   	
                   	 
                   	int index1943_26 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( ((input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EQUALS_OP; }

                   	else if ( ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }

                   	input.Seek(index1943_26);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 27 : 
                   	int LA1943_27 = input.LA(1);
                   	
                   	 
                   	int index1943_27 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// 1 is the smallest non-negative target in this method and still passes the s
                   	// >= 0 check.
                   	if ( (LA1943_27 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = 1; }

                   	// The restore is the same as in every other state, even though this state has
                   	// only one branch.
                   	input.Seek(index1943_27);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 28 is text-only. Example: 'name' gives EQUALS_OP.
               	case 28 : 
                   	int LA1943_28 = input.LA(1);
                   	
                   	 
                   	int index1943_28 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// With 'evalname' instead, the second branch assigns CHAR_STRING_F.
                   	if ( ((input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EQUALS_OP; }

                   	else if ( ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }

                   	input.Seek(index1943_28);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 29 runs the PERIOD-late chain. Example: LA1943_29 is
               	// SQL92_RESERVED_EXCEPTION and the text is 'name', which gives I.
               	case 29 : 
                   	int LA1943_29 = input.LA(1);
                   	
                   	 
                   	int index1943_29 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Each accepting branch sets s once, and the else chain stops any later branch
                   	// from overwriting it.
                   	if ( (LA1943_29 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCEPTION_KEYWORD; }

                   	else if ( (LA1943_29 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCLAMATION_OPERATOR_PART; }

                   	else if ( (LA1943_29 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = F; }

                   	else if ( (LA1943_29 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = FOR_NOTATION; }

                   	else if ( (LA1943_29 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = G; }

                   	else if ( (LA1943_29 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OP; }

                   	else if ( (LA1943_29 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( (LA1943_29 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = H; }

                   	else if ( (LA1943_29 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HASH_SIGN; }

                   	else if ( (LA1943_29 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HEX_STRING_LIT; }

                   	else if ( (LA1943_29 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = I; }

                   	else if ( (LA1943_29 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = INTRODUCER; }

                   	else if ( (LA1943_29 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = J; }

                   	else if ( (LA1943_29 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = K; }

                   	else if ( (LA1943_29 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXACT_NUM_LIT; }

                   	else if ( (LA1943_29 == 79 || LA1943_29 == 144 || LA1943_29 == 158 || LA1943_29 == 184 || LA1943_29 == SQL92_RESERVED_SUBTYPE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }

                   	// Seeking here rather than just before the return makes sure the miss path is
                   	// restored too.
                   	input.Seek(index1943_29);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 30 is text-only and shares the outcomes of state 28.
               	case 30 : 
                   	int LA1943_30 = input.LA(1);
                   	
                   	 
                   	int index1943_30 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// 'name' wins here, and the 'evalname' test only runs when this one fails.
                   	if ( ((input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EQUALS_OP; }

                   	else if ( ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }

                   	input.Seek(index1943_30);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 31 runs the PERIOD-late chain. Example: LA1943_31 is SQL92_RESERVED_PRIOR
               	// and the text is 'evalname', which gives GREATER_THAN_OP.
               	case 31 : 
                   	int LA1943_31 = input.LA(1);
                   	
                   	 
                   	int index1943_31 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// PRIOR and LOCK map to GREATER_THAN_OP and GREATER_THAN_OR_EQUALS_OP, two
                   	// separate targets.
                   	if ( (LA1943_31 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCEPTION_KEYWORD; }

                   	else if ( (LA1943_31 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCLAMATION_OPERATOR_PART; }

                   	else if ( (LA1943_31 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = F; }

                   	else if ( (LA1943_31 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = FOR_NOTATION; }

                   	else if ( (LA1943_31 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = G; }

                   	else if ( (LA1943_31 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OP; }

                   	else if ( (LA1943_31 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( (LA1943_31 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = H; }

                   	else if ( (LA1943_31 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HASH_SIGN; }

                   	else if ( (LA1943_31 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HEX_STRING_LIT; }

                   	else if ( (LA1943_31 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = I; }

                   	else if ( (LA1943_31 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = INTRODUCER; }

                   	else if ( (LA1943_31 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = J; }

                   	else if ( (LA1943_31 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = K; }

                   	else if ( (LA1943_31 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXACT_NUM_LIT; }

                   	else if ( (LA1943_31 == 79 || LA1943_31 == 144 || LA1943_31 == 158 || LA1943_31 == 184 || LA1943_31 == SQL92_RESERVED_SUBTYPE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }

                   	// Leaves the stream where the DFA left it before the result is handed back.
                   	input.Seek(index1943_31);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 32 is text-only. Example: 'eval' fails.
               	case 32 : 
                   	int LA1943_32 = input.LA(1);
                   	
                   	 
                   	int index1943_32 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// The 'evalname' alternative follows on the next branch.
                   	if ( ((input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EQUALS_OP; }

                   	else if ( ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }

                   	input.Seek(index1943_32);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 33, like state 25, has fourteen shared types and no PERIOD or
               	// 'evalname'-only branch, but with its own targets. Example: LA1943_33 is
               	// SQL92_RESERVED_CURSOR and the text is 'evalname', which gives LESS_THAN_OP.
               	case 33 : 
                   	int LA1943_33 = input.LA(1);
                   	
                   	 
                   	int index1943_33 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// The targets run from L for REGULAR_ID through NEWLINE for
                   	// SQL92_RESERVED_FETCH. Raw types such as 144 fail here even with 'evalname'.
                   	if ( (LA1943_33 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = L; }

                   	else if ( (LA1943_33 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = LEFT_BRACE; }

                   	else if ( (LA1943_33 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = LEFT_BRACKET; }

                   	else if ( (LA1943_33 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = LEFT_PAREN; }

                   	else if ( (LA1943_33 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = LESS_THAN_OP; }

                   	else if ( (LA1943_33 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = LESS_THAN_OR_EQUALS_OP; }

                   	else if ( (LA1943_33 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = M; }

                   	else if ( (LA1943_33 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = MINUS_SIGN; }

                   	else if ( (LA1943_33 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = MLCOMMENT_F; }

                   	else if ( (LA1943_33 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = MODEL_KEYWORD; }

                   	else if ( (LA1943_33 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = N; }

                   	else if ( (LA1943_33 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = NATIONAL_CHAR_STRING_LIT; }

                   	else if ( (LA1943_33 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = NATIONAL_CHAR_STRING_LIT_F; }

                   	else if ( (LA1943_33 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = NEWLINE; }
                   	// The Seek comes immediately after the chain, as in the other states.
                   	input.Seek(index1943_33);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 34 tests PERIOD first. Example: LA1943_34 is SQL92_RESERVED_FALSE and the
               	// text is 'name', which gives HEX_STRING_LIT.
               	case 34 : 
                   	int LA1943_34 = input.LA(1);
                   	
                   	 
                   	int index1943_34 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// A lead type outside both the shared list and the five 'evalname'-only types
                   	// fails whatever the word is.
                   	if ( (LA1943_34 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXACT_NUM_LIT; }

                   	else if ( (LA1943_34 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCEPTION_KEYWORD; }

                   	else if ( (LA1943_34 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCLAMATION_OPERATOR_PART; }

                   	else if ( (LA1943_34 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = F; }

                   	else if ( (LA1943_34 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = FOR_NOTATION; }

                   	else if ( (LA1943_34 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = G; }

                   	else if ( (LA1943_34 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OP; }

                   	else if ( (LA1943_34 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( (LA1943_34 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = H; }

                   	else if ( (LA1943_34 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HASH_SIGN; }

                   	else if ( (LA1943_34 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HEX_STRING_LIT; }

                   	else if ( (LA1943_34 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = I; }

                   	else if ( (LA1943_34 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = INTRODUCER; }

                   	else if ( (LA1943_34 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = J; }

                   	else if ( (LA1943_34 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = K; }

                   	else if ( (LA1943_34 == 79 || LA1943_34 == 144 || LA1943_34 == 158 || LA1943_34 == 184 || LA1943_34 == SQL92_RESERVED_SUBTYPE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }

                   	// Restores the forward position before the result check.
                   	input.Seek(index1943_34);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 35 is text-only. Example: 'name' gives EQUALS_OP.
               	case 35 : 
                   	int LA1943_35 = input.LA(1);
                   	
                   	 
                   	int index1943_35 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Any word other than these two makes the state fail.
                   	if ( ((input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EQUALS_OP; }

                   	else if ( ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }

                   	input.Seek(index1943_35);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 36 tests PERIOD first. Example: LA1943_36 is PLSQL_NON_RESERVED_UNPIVOT
               	// and the text is 'evalname', which gives J.
               	case 36 : 
                   	int LA1943_36 = input.LA(1);
                   	
                   	 
                   	int index1943_36 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// If PERIOD is present but the text is neither word, this branch fails, and no
                   	// later branch can accept PERIOD.
                   	if ( (LA1943_36 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXACT_NUM_LIT; }

                   	else if ( (LA1943_36 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCEPTION_KEYWORD; }

                   	else if ( (LA1943_36 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCLAMATION_OPERATOR_PART; }

                   	else if ( (LA1943_36 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = F; }

                   	else if ( (LA1943_36 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = FOR_NOTATION; }

                   	else if ( (LA1943_36 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = G; }

                   	else if ( (LA1943_36 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OP; }

                   	else if ( (LA1943_36 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( (LA1943_36 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = H; }

                   	else if ( (LA1943_36 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HASH_SIGN; }

                   	else if ( (LA1943_36 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HEX_STRING_LIT; }

                   	else if ( (LA1943_36 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = I; }

                   	else if ( (LA1943_36 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = INTRODUCER; }

                   	else if ( (LA1943_36 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = J; }

                   	else if ( (LA1943_36 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = K; }

                   	else if ( (LA1943_36 == 79 || LA1943_36 == 144 || LA1943_36 == 158 || LA1943_36 == 184 || LA1943_36 == SQL92_RESERVED_SUBTYPE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }

                   	// The stream returns to the DFA's position here.
                   	input.Seek(index1943_36);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 37 is text-only. Example: 'evalname' gives CHAR_STRING_F.
               	case 37 : 
                   	int LA1943_37 = input.LA(1);
                   	
                   	 
                   	int index1943_37 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// The 'name' branch is evaluated first.
                   	if ( ((input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EQUALS_OP; }

                   	else if ( ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }

                   	input.Seek(index1943_37);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 38 tests PERIOD first. Example: LA1943_38 is SQL92_RESERVED_EXISTS and the
               	// text is 'name', which gives F.
               	case 38 : 
                   	int LA1943_38 = input.LA(1);
                   	
                   	 
                   	int index1943_38 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// The same fifteen-plus-one branch layout as state 0, with identical targets.
                   	if ( (LA1943_38 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXACT_NUM_LIT; }

                   	else if ( (LA1943_38 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCEPTION_KEYWORD; }

                   	else if ( (LA1943_38 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCLAMATION_OPERATOR_PART; }

                   	else if ( (LA1943_38 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = F; }

                   	else if ( (LA1943_38 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = FOR_NOTATION; }

                   	else if ( (LA1943_38 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = G; }

                   	else if ( (LA1943_38 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OP; }

                   	else if ( (LA1943_38 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( (LA1943_38 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = H; }

                   	else if ( (LA1943_38 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HASH_SIGN; }

                   	else if ( (LA1943_38 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HEX_STRING_LIT; }

                   	else if ( (LA1943_38 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = I; }

                   	else if ( (LA1943_38 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = INTRODUCER; }

                   	else if ( (LA1943_38 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = J; }

                   	else if ( (LA1943_38 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = K; }

                   	else if ( (LA1943_38 == 79 || LA1943_38 == 144 || LA1943_38 == 158 || LA1943_38 == 184 || LA1943_38 == SQL92_RESERVED_SUBTYPE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }

                   	// Restores the saved index whatever the result.
                   	input.Seek(index1943_38);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 39 runs the PERIOD-late chain. Example: LA1943_39 is
               	// SQL92_RESERVED_CURRENT and the text is 'evalname', which gives H.
               	case 39 : 
                   	int LA1943_39 = input.LA(1);
                   	
                   	 
                   	int index1943_39 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// CURRENT and CURSOR lead to H and G, two different targets.
                   	if ( (LA1943_39 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCEPTION_KEYWORD; }

                   	else if ( (LA1943_39 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCLAMATION_OPERATOR_PART; }

                   	else if ( (LA1943_39 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = F; }

                   	else if ( (LA1943_39 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = FOR_NOTATION; }

                   	else if ( (LA1943_39 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = G; }

                   	else if ( (LA1943_39 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OP; }

                   	else if ( (LA1943_39 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( (LA1943_39 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = H; }

                   	else if ( (LA1943_39 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HASH_SIGN; }

                   	else if ( (LA1943_39 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HEX_STRING_LIT; }

                   	else if ( (LA1943_39 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = I; }

                   	else if ( (LA1943_39 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = INTRODUCER; }

                   	else if ( (LA1943_39 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = J; }

                   	else if ( (LA1943_39 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = K; }

                   	else if ( (LA1943_39 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXACT_NUM_LIT; }

                   	else if ( (LA1943_39 == 79 || LA1943_39 == 144 || LA1943_39 == 158 || LA1943_39 == 184 || LA1943_39 == SQL92_RESERVED_SUBTYPE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }

                   	// Seeks back before the result check.
                   	input.Seek(index1943_39);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 40 is text-only. Example: 'name' gives EQUALS_OP.
               	case 40 : 
                   	int LA1943_40 = input.LA(1);
                   	
                   	 
                   	int index1943_40 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// There is no type test here, only the word at the mark.
                   	if ( ((input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EQUALS_OP; }

                   	else if ( ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }

                   	input.Seek(index1943_40);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 41 is text-only. Example: 'evalname' gives CHAR_STRING_F.
               	case 41 : 
                   	int LA1943_41 = input.LA(1);
                   	
                   	 
                   	int index1943_41 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// A miss here makes state 41 the state reported by the failure path.
                   	if ( ((input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EQUALS_OP; }

                   	else if ( ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }

                   	input.Seek(index1943_41);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 42 is text-only. Example: a text such as 'nom' fails.
               	case 42 : 
                   	int LA1943_42 = input.LA(1);
                   	
                   	 
                   	int index1943_42 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// The two word tests are the whole of the decision for this state.
                   	if ( ((input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EQUALS_OP; }

                   	else if ( ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }

                   	input.Seek(index1943_42);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 43 runs the PERIOD-late chain. Example: LA1943_43 is SQL92_RESERVED_DELETE
               	// and the text is 'name', which gives FOR_NOTATION.
               	case 43 : 
                   	int LA1943_43 = input.LA(1);
                   	
                   	 
                   	int index1943_43 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// DELETE and EXISTS lead to FOR_NOTATION and F respectively.
                   	if ( (LA1943_43 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCEPTION_KEYWORD; }

                   	else if ( (LA1943_43 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCLAMATION_OPERATOR_PART; }

                   	else if ( (LA1943_43 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = F; }

                   	else if ( (LA1943_43 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = FOR_NOTATION; }

                   	else if ( (LA1943_43 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = G; }

                   	else if ( (LA1943_43 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OP; }

                   	else if ( (LA1943_43 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( (LA1943_43 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = H; }

                   	else if ( (LA1943_43 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HASH_SIGN; }

                   	else if ( (LA1943_43 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HEX_STRING_LIT; }

                   	else if ( (LA1943_43 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = I; }

                   	else if ( (LA1943_43 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = INTRODUCER; }

                   	else if ( (LA1943_43 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = J; }

                   	else if ( (LA1943_43 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = K; }

                   	else if ( (LA1943_43 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXACT_NUM_LIT; }

                   	else if ( (LA1943_43 == 79 || LA1943_43 == 144 || LA1943_43 == 158 || LA1943_43 == 184 || LA1943_43 == SQL92_RESERVED_SUBTYPE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }

                   	// Restores the position before deciding between the return and the break.
                   	input.Seek(index1943_43);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 44 tests PERIOD first. Example: LA1943_44 is raw type 158 and the text is
               	// 'evalname', which gives CHAR_STRING_F.
               	case 44 : 
                   	int LA1943_44 = input.LA(1);
                   	
                   	 
                   	int index1943_44 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Type 158 reaches only the last branch, so 'name' with 158 fails.
                   	if ( (LA1943_44 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXACT_NUM_LIT; }

                   	else if ( (LA1943_44 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCEPTION_KEYWORD; }

                   	else if ( (LA1943_44 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCLAMATION_OPERATOR_PART; }

                   	else if ( (LA1943_44 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = F; }

                   	else if ( (LA1943_44 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = FOR_NOTATION; }

                   	else if ( (LA1943_44 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = G; }

                   	else if ( (LA1943_44 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OP; }

                   	else if ( (LA1943_44 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( (LA1943_44 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = H; }

                   	else if ( (LA1943_44 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HASH_SIGN; }

                   	else if ( (LA1943_44 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HEX_STRING_LIT; }

                   	else if ( (LA1943_44 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = I; }

                   	else if ( (LA1943_44 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = INTRODUCER; }

                   	else if ( (LA1943_44 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = J; }

                   	else if ( (LA1943_44 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = K; }

                   	else if ( (LA1943_44 == 79 || LA1943_44 == 144 || LA1943_44 == 158 || LA1943_44 == 184 || LA1943_44 == SQL92_RESERVED_SUBTYPE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }

                   	// Seeks back so the caller sees an unchanged position.
                   	input.Seek(index1943_44);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 45 tests PERIOD first. Example: LA1943_45 is PERIOD and the text is
               	// 'evalname', which gives EXACT_NUM_LIT from the first branch.
               	case 45 : 
                   	int LA1943_45 = input.LA(1);
                   	
                   	 
                   	int index1943_45 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// PERIOD accepts both words, unlike the five trailing types.
                   	if ( (LA1943_45 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXACT_NUM_LIT; }

                   	else if ( (LA1943_45 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCEPTION_KEYWORD; }

                   	else if ( (LA1943_45 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCLAMATION_OPERATOR_PART; }

                   	else if ( (LA1943_45 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = F; }

                   	else if ( (LA1943_45 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = FOR_NOTATION; }

                   	else if ( (LA1943_45 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = G; }

                   	else if ( (LA1943_45 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OP; }

                   	else if ( (LA1943_45 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( (LA1943_45 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = H; }

                   	else if ( (LA1943_45 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HASH_SIGN; }

                   	else if ( (LA1943_45 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HEX_STRING_LIT; }

                   	else if ( (LA1943_45 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = I; }

                   	else if ( (LA1943_45 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = INTRODUCER; }

                   	else if ( (LA1943_45 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = J; }

                   	else if ( (LA1943_45 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = K; }

                   	else if ( (LA1943_45 == 79 || LA1943_45 == 144 || LA1943_45 == 158 || LA1943_45 == 184 || LA1943_45 == SQL92_RESERVED_SUBTYPE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }

                   	// The Seek undoes the Rewind, whatever the result.
                   	input.Seek(index1943_45);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 46 tests PERIOD first. Example: LA1943_46 is REGULAR_ID but the text is
               	// 'label', so every branch fails and s stays -1.
               	case 46 : 
                   	int LA1943_46 = input.LA(1);
                   	
                   	 
                   	int index1943_46 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// When the word test fails, a valid lead type still yields no state.
                   	if ( (LA1943_46 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXACT_NUM_LIT; }

                   	else if ( (LA1943_46 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCEPTION_KEYWORD; }

                   	else if ( (LA1943_46 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCLAMATION_OPERATOR_PART; }

                   	else if ( (LA1943_46 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = F; }

                   	else if ( (LA1943_46 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = FOR_NOTATION; }

                   	else if ( (LA1943_46 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = G; }

                   	else if ( (LA1943_46 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OP; }

                   	else if ( (LA1943_46 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( (LA1943_46 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = H; }

                   	else if ( (LA1943_46 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HASH_SIGN; }

                   	else if ( (LA1943_46 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HEX_STRING_LIT; }

                   	else if ( (LA1943_46 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = I; }

                   	else if ( (LA1943_46 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = INTRODUCER; }

                   	else if ( (LA1943_46 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = J; }

                   	else if ( (LA1943_46 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = K; }

                   	else if ( (LA1943_46 == 79 || LA1943_46 == 144 || LA1943_46 == 158 || LA1943_46 == 184 || LA1943_46 == SQL92_RESERVED_SUBTYPE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }

                   	// Restores the position before the miss leads to the error handling.
                   	input.Seek(index1943_46);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 47 runs the PERIOD-late chain. Example: LA1943_47 is raw type 184 and the
               	// text is 'name'. Type 184 passes only for 'evalname', so s stays -1.
               	case 47 : 
                   	int LA1943_47 = input.LA(1);
                   	
                   	 
                   	int index1943_47 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// The chain accepts the shared types for either word and narrows to 'evalname'
                   	// only at the final branch.
                   	if ( (LA1943_47 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCEPTION_KEYWORD; }

                   	else if ( (LA1943_47 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCLAMATION_OPERATOR_PART; }

                   	else if ( (LA1943_47 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = F; }

                   	else if ( (LA1943_47 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = FOR_NOTATION; }

                   	else if ( (LA1943_47 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = G; }

                   	else if ( (LA1943_47 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OP; }

                   	else if ( (LA1943_47 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( (LA1943_47 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = H; }

                   	else if ( (LA1943_47 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HASH_SIGN; }

                   	else if ( (LA1943_47 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HEX_STRING_LIT; }

                   	else if ( (LA1943_47 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = I; }

                   	else if ( (LA1943_47 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = INTRODUCER; }

                   	else if ( (LA1943_47 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = J; }

                   	else if ( (LA1943_47 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = K; }

                   	else if ( (LA1943_47 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXACT_NUM_LIT; }

                   	else if ( (LA1943_47 == 79 || LA1943_47 == 144 || LA1943_47 == 158 || LA1943_47 == 184 || LA1943_47 == SQL92_RESERVED_SUBTYPE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }

                   	// The Seek runs before the s >= 0 test.
                   	input.Seek(index1943_47);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 48 is text-only. Example: 'name' gives EQUALS_OP.
               	case 48 : 
                   	int LA1943_48 = input.LA(1);
                   	
                   	 
                   	int index1943_48 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// EQUALS_OP is returned without looking at LA1943_48.
                   	if ( ((input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EQUALS_OP; }

                   	else if ( ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }

                   	input.Seek(index1943_48);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 49 tests PERIOD first. Example: a lead type that no branch lists fails
               	// even with 'evalname'.
               	case 49 : 
                   	int LA1943_49 = input.LA(1);
                   	
                   	 
                   	int index1943_49 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// The PERIOD branch comes first, followed by the shared list.
                   	if ( (LA1943_49 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXACT_NUM_LIT; }

                   	else if ( (LA1943_49 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCEPTION_KEYWORD; }

                   	else if ( (LA1943_49 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCLAMATION_OPERATOR_PART; }

                   	else if ( (LA1943_49 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = F; }

                   	else if ( (LA1943_49 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = FOR_NOTATION; }

                   	else if ( (LA1943_49 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = G; }

                   	else if ( (LA1943_49 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OP; }

                   	else if ( (LA1943_49 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( (LA1943_49 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = H; }

                   	else if ( (LA1943_49 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HASH_SIGN; }

                   	else if ( (LA1943_49 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HEX_STRING_LIT; }

                   	else if ( (LA1943_49 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = I; }

                   	else if ( (LA1943_49 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = INTRODUCER; }

                   	else if ( (LA1943_49 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = J; }

                   	else if ( (LA1943_49 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = K; }

                   	else if ( (LA1943_49 == 79 || LA1943_49 == 144 || LA1943_49 == 158 || LA1943_49 == 184 || LA1943_49 == SQL92_RESERVED_SUBTYPE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }

                   	// Restores the forward position after the tests.
                   	input.Seek(index1943_49);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 50 tests PERIOD first. Example: LA1943_50 is raw type 79 and the text is
               	// 'evalname', which gives CHAR_STRING_F.
               	case 50 : 
                   	int LA1943_50 = input.LA(1);
                   	
                   	 
                   	int index1943_50 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Type 79 fails with 'name', because only the last branch lists it.
                   	if ( (LA1943_50 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXACT_NUM_LIT; }

                   	else if ( (LA1943_50 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCEPTION_KEYWORD; }

                   	else if ( (LA1943_50 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCLAMATION_OPERATOR_PART; }

                   	else if ( (LA1943_50 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = F; }

                   	else if ( (LA1943_50 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = FOR_NOTATION; }

                   	else if ( (LA1943_50 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = G; }

                   	else if ( (LA1943_50 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OP; }

                   	else if ( (LA1943_50 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( (LA1943_50 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = H; }

                   	else if ( (LA1943_50 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HASH_SIGN; }

                   	else if ( (LA1943_50 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HEX_STRING_LIT; }

                   	else if ( (LA1943_50 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = I; }

                   	else if ( (LA1943_50 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = INTRODUCER; }

                   	else if ( (LA1943_50 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = J; }

                   	else if ( (LA1943_50 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = K; }

                   	else if ( (LA1943_50 == 79 || LA1943_50 == 144 || LA1943_50 == 158 || LA1943_50 == 184 || LA1943_50 == SQL92_RESERVED_SUBTYPE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }

                   	// The position is restored before the result is returned.
                   	input.Seek(index1943_50);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 51 is text-only. Example: 'evalname' gives CHAR_STRING_F.
               	case 51 : 
                   	int LA1943_51 = input.LA(1);
                   	
                   	 
                   	int index1943_51 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// 'name' is checked before 'evalname'.
                   	if ( ((input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EQUALS_OP; }

                   	else if ( ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }

                   	input.Seek(index1943_51);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 52 is text-only. Example: 'named' fails.
               	case 52 : 
                   	int LA1943_52 = input.LA(1);
                   	
                   	 
                   	int index1943_52 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// No branch in this state depends on the token type.
                   	if ( ((input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EQUALS_OP; }

                   	else if ( ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }

                   	input.Seek(index1943_52);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 53 runs the PERIOD-late chain. Example: LA1943_53 is
               	// SQL92_RESERVED_SUBTYPE and the text is 'evalname', which gives CHAR_STRING_F.
               	case 53 : 
                   	int LA1943_53 = input.LA(1);
                   	
                   	 
                   	int index1943_53 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// SQL92_RESERVED_SUBTYPE is the only named constant among the five
                   	// 'evalname'-only types.
                   	if ( (LA1943_53 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCEPTION_KEYWORD; }

                   	else if ( (LA1943_53 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCLAMATION_OPERATOR_PART; }

                   	else if ( (LA1943_53 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = F; }

                   	else if ( (LA1943_53 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = FOR_NOTATION; }

                   	else if ( (LA1943_53 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = G; }

                   	else if ( (LA1943_53 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OP; }

                   	else if ( (LA1943_53 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( (LA1943_53 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = H; }

                   	else if ( (LA1943_53 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HASH_SIGN; }

                   	else if ( (LA1943_53 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HEX_STRING_LIT; }

                   	else if ( (LA1943_53 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = I; }

                   	else if ( (LA1943_53 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = INTRODUCER; }

                   	else if ( (LA1943_53 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = J; }

                   	else if ( (LA1943_53 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = K; }

                   	else if ( (LA1943_53 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXACT_NUM_LIT; }

                   	else if ( (LA1943_53 == 79 || LA1943_53 == 144 || LA1943_53 == 158 || LA1943_53 == 184 || LA1943_53 == SQL92_RESERVED_SUBTYPE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }

                   	// The Seek runs even if the first branch matched.
                   	input.Seek(index1943_53);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 54 tests PERIOD first. Example: LA1943_54 is DELIMITED_ID and the text is
               	// 'name', which gives EXCLAMATION_OPERATOR_PART.
               	case 54 : 
                   	int LA1943_54 = input.LA(1);
                   	
                   	 
                   	int index1943_54 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Quoted and regular identifiers take different targets:
                   	// EXCLAMATION_OPERATOR_PART and EXCEPTION_KEYWORD.
                   	if ( (LA1943_54 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXACT_NUM_LIT; }

                   	else if ( (LA1943_54 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCEPTION_KEYWORD; }

                   	else if ( (LA1943_54 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCLAMATION_OPERATOR_PART; }

                   	else if ( (LA1943_54 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = F; }

                   	else if ( (LA1943_54 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = FOR_NOTATION; }

                   	else if ( (LA1943_54 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = G; }

                   	else if ( (LA1943_54 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OP; }

                   	else if ( (LA1943_54 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( (LA1943_54 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = H; }

                   	else if ( (LA1943_54 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HASH_SIGN; }

                   	else if ( (LA1943_54 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HEX_STRING_LIT; }

                   	else if ( (LA1943_54 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = I; }

                   	else if ( (LA1943_54 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = INTRODUCER; }

                   	else if ( (LA1943_54 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = J; }

                   	else if ( (LA1943_54 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = K; }

                   	else if ( (LA1943_54 == 79 || LA1943_54 == 144 || LA1943_54 == 158 || LA1943_54 == 184 || LA1943_54 == SQL92_RESERVED_SUBTYPE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }

                   	// Returns the stream to the saved index.
                   	input.Seek(index1943_54);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 55 runs the PERIOD-late chain. Example: LA1943_55 is SQL92_RESERVED_TRUE
               	// and the text is 'name', which gives HASH_SIGN.
               	case 55 : 
                   	int LA1943_55 = input.LA(1);
                   	
                   	 
                   	int index1943_55 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// SQL92_RESERVED_TRUE takes either word, as every type in the shared list
                   	// does.
                   	if ( (LA1943_55 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCEPTION_KEYWORD; }

                   	else if ( (LA1943_55 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCLAMATION_OPERATOR_PART; }

                   	else if ( (LA1943_55 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = F; }

                   	else if ( (LA1943_55 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = FOR_NOTATION; }

                   	else if ( (LA1943_55 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = G; }

                   	else if ( (LA1943_55 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OP; }

                   	else if ( (LA1943_55 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( (LA1943_55 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = H; }

                   	else if ( (LA1943_55 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HASH_SIGN; }

                   	else if ( (LA1943_55 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HEX_STRING_LIT; }

                   	else if ( (LA1943_55 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = I; }

                   	else if ( (LA1943_55 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = INTRODUCER; }

                   	else if ( (LA1943_55 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = J; }

                   	else if ( (LA1943_55 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = K; }

                   	else if ( (LA1943_55 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXACT_NUM_LIT; }

                   	else if ( (LA1943_55 == 79 || LA1943_55 == 144 || LA1943_55 == 158 || LA1943_55 == 184 || LA1943_55 == SQL92_RESERVED_SUBTYPE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }

                   	// The restore happens before the result check.
                   	input.Seek(index1943_55);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 56 tests PERIOD first. Example: LA1943_56 is SQL92_RESERVED_CURSOR and the
               	// text is 'evalname', which gives G.
               	case 56 : 
                   	int LA1943_56 = input.LA(1);
                   	
                   	 
                   	int index1943_56 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// The targets match state 0 branch for branch.
                   	if ( (LA1943_56 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXACT_NUM_LIT; }

                   	else if ( (LA1943_56 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCEPTION_KEYWORD; }

                   	else if ( (LA1943_56 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCLAMATION_OPERATOR_PART; }

                   	else if ( (LA1943_56 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = F; }

                   	else if ( (LA1943_56 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = FOR_NOTATION; }

                   	else if ( (LA1943_56 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = G; }

                   	else if ( (LA1943_56 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OP; }

                   	else if ( (LA1943_56 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( (LA1943_56 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = H; }

                   	else if ( (LA1943_56 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HASH_SIGN; }

                   	else if ( (LA1943_56 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HEX_STRING_LIT; }

                   	else if ( (LA1943_56 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = I; }

                   	else if ( (LA1943_56 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = INTRODUCER; }

                   	else if ( (LA1943_56 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = J; }

                   	else if ( (LA1943_56 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = K; }

                   	else if ( (LA1943_56 == 79 || LA1943_56 == 144 || LA1943_56 == 158 || LA1943_56 == 184 || LA1943_56 == SQL92_RESERVED_SUBTYPE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }

                   	// Seeks back to the DFA's position.
                   	input.Seek(index1943_56);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 57 tests PERIOD first. Example: LA1943_57 is PERIOD but the text is
               	// 'label', so s stays -1 and the state fails.
               	case 57 : 
                   	int LA1943_57 = input.LA(1);
                   	
                   	 
                   	int index1943_57 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// The PERIOD branch still requires one of the two words at the mark.
                   	if ( (LA1943_57 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXACT_NUM_LIT; }

                   	else if ( (LA1943_57 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCEPTION_KEYWORD; }

                   	else if ( (LA1943_57 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EXCLAMATION_OPERATOR_PART; }

                   	else if ( (LA1943_57 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = F; }

                   	else if ( (LA1943_57 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = FOR_NOTATION; }

                   	else if ( (LA1943_57 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = G; }

                   	else if ( (LA1943_57 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OP; }

                   	else if ( (LA1943_57 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( (LA1943_57 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = H; }

                   	else if ( (LA1943_57 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HASH_SIGN; }

                   	else if ( (LA1943_57 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = HEX_STRING_LIT; }

                   	else if ( (LA1943_57 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = I; }

                   	else if ( (LA1943_57 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = INTRODUCER; }

                   	else if ( (LA1943_57 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = J; }

                   	else if ( (LA1943_57 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("evalname") || (input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = K; }

                   	else if ( (LA1943_57 == 79 || LA1943_57 == 144 || LA1943_57 == 158 || LA1943_57 == 184 || LA1943_57 == SQL92_RESERVED_SUBTYPE) && ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }

                   	// The position is restored before the miss is handled.
                   	input.Seek(index1943_57);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 58 is text-only. Example: 'name' gives EQUALS_OP.
               	case 58 : 
                   	int LA1943_58 = input.LA(1);
                   	
                   	 
                   	int index1943_58 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Any other word leaves s at -1 for the check below.
                   	if ( ((input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EQUALS_OP; }

                   	else if ( ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }

                   	input.Seek(index1943_58);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 59, the last one handled, is text-only. Example: 'evalname' gives
               	// CHAR_STRING_F.
               	case 59 : 
                   	int LA1943_59 = input.LA(1);
                   	
                   	 
                   	int index1943_59 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// The same pair of outcomes as every other text-only state.
                   	if ( ((input.LT(1)).getText().equalsIgnoreCase("name")) ) { s = EQUALS_OP; }

                   	else if ( ((input.LT(1)).getText().equalsIgnoreCase("evalname")) ) { s = CHAR_STRING_F; }

                   	// After this Seek, a miss breaks to the code after the switch.
                   	input.Seek(index1943_59);
                   	if ( s >= 0 ) return s;
                   	break;
            }
            // While backtracking, a miss sets state.failed and returns -1 instead of throwing, so
            // a speculative attempt can be dropped without an exception. The case's Seek has
            // already restored the stream, or for an s outside 0 to 59 the stream was never moved.
            if (state.backtracking > 0) {state.failed = true; return -1;}
            // Outside backtracking the miss becomes a NoViableAltException. It carries the DFA
            // description, decision number 1943, the original state _s and the stream at the
            // position the Seek restored.
            NoViableAltException nvae1943 =
                new NoViableAltException(dfa.Description, 1943, _s, input);
            // The exception goes to dfa.Error first and is then thrown, so both that call and the
            // caller see the same instance naming state _s.
            dfa.Error(nvae1943);
            throw nvae1943;
        }

	}
}
