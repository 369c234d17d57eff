/*
 * Chooses the next state for the special states of one prediction DFA in PLSQLALLV1Parser. It does
 * this by peeking at the next token type and, for SQL92_RESERVED_IS, checking the text of the
 * token at the marked position. The DFA passes a special-state index to
 * SpecialStateTransition1470. Each case then peeks one token, saves the position, rewinds to the
 * mark, runs its tests, seeks back and returns the target. Every one of the 70 cases sends
 * SQL92_RESERVED_IS with text "type" to CHAR_STRING_PERL_F, and a token set that always includes
 * 51, 65 and 117 to 2. Most cases also map 9 and PERIOD, either to P and O or to CHAR_STRING_PERL
 * and CHAR_STRING_F. When no test matches, the method flags failure while backtracking or throws
 * NoViableAltException.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Antlr.Runtime;
using Dictionary = System.Collections.Generic.Dictionary<object, object>;

namespace  Talmerex.VisualExpert.ParserV2.Grammars {
#pragma warning disable 168, 219
#pragma warning disable 162
 public partial class PLSQLALLV1Parser : BaseParser
{
    /// <summary>
    /// Receives a special-state index s from the DFA that predicts this decision, plus the stream
    /// it reads. It returns the next DFA state (zero or more), or -1 when backtracking fails. Every
    /// case follows the same steps in the same order: peek, save position, rewind, test, seek back.
    /// An s outside 0 to 69 matches no case and goes straight to the failure path at the end.
    /// </summary>
    private int SpecialStateTransition1470(Antlr.Runtime.DFA dfa, int s, Antlr.Runtime.IIntStream _input) //throws NoViableAltException
    {
    	// The DFA passes the stream as IIntStream. The cast to ITokenStream is what gives access
    	// to LT(1) and token text. If the object passed in does not implement ITokenStream, the
    	// cast throws InvalidCastException.
    	ITokenStream input = (ITokenStream)_input;
    	// Keeps the incoming state because s is reused for the chosen target and holds -1 by the
    	// time a failure is reported. Example: entering with s = 3 and a PERIOD token leaves s at
    	// -1, but _s still carries 3 into the exception.
    	int _s = s;
        // Case labels are special-state indexes, not token types. The LA25_n and index25_n locals
        // inside each case use their own numbering, which does not follow the label: case 7 works
        // on LA25_10.
        switch ( s )
        {
               	// State 0 maps a 9 token to P, PERIOD to O, SQL92_RESERVED_IS with text "type" to
               	// CHAR_STRING_PERL_F, and 51, 65, 117 or SEMICOLON to 2. Any other token leaves s
               	// at -1.
               	case 0 : 
                   	// Peeks the type of the token at the DFA's current position without consuming
                   	// it. This read happens before the rewind, so it describes the token the DFA
                   	// has reached, not the token at the mark.
                   	int LA25_2 = input.LA(1);
                   	
                   	 
                   	// Saves the DFA's current position so the Seek below can return to it after
                   	// the rewind has moved the stream.
                   	int index25_2 = input.Index;
                   	// Moves the stream back to the most recently marked position. After this,
                   	// input.LT(1) in the "type" test reads the token at that mark. That can be a
                   	// different token from the one held in LA25_2 once the DFA has looked ahead.
                   	input.Rewind();
                   	// Starts as "no match". Only a passing test below replaces it with a target
                   	// state of zero or more.
                   	s = -1;
                   	// The first passing test wins. Example: a SEMICOLON token fails the 9,
                   	// SQL92_RESERVED_IS and PERIOD tests, then matches the last test and sets s to
                   	// 2.
                   	if ( (LA25_2 == 9) ) { s = P; }
                   	
                   	else if ( (LA25_2 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_2 == PERIOD) ) { s = O; }
                   	
                   	else if ( (LA25_2 == 51 || LA25_2 == 65 || LA25_2 == 117 || LA25_2 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	// Restores the position saved before the rewind. Without this the stream would
                   	// stay at the mark, and the DFA's next LA reads would look at the wrong
                   	// tokens.
                   	input.Seek(index25_2);
                   	// A chosen state is returned at once. With s = -1 the break leaves the switch
                   	// and control reaches the failure handling after it.
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 1 uses the same four tests and targets as state 0, applied to LA25_3. A
               	// PERIOD token returns O and a 9 token returns P.
               	case 1 : 
                   	int LA25_3 = input.LA(1);
                   	
                   	 
                   	int index25_3 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_3 == 9) ) { s = P; }
                   	
                   	else if ( (LA25_3 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_3 == PERIOD) ) { s = O; }
                   	
                   	else if ( (LA25_3 == 51 || LA25_3 == 65 || LA25_3 == 117 || LA25_3 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_3);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 2 uses the other target pair: 9 leads to CHAR_STRING_PERL and PERIOD to
               	// CHAR_STRING_F. The "type" test and the 51/65/117/SEMICOLON test still give
               	// CHAR_STRING_PERL_F and 2.
               	case 2 : 
                   	int LA25_4 = input.LA(1);
                   	
                   	 
                   	int index25_4 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: LA(1) returns 9, so s becomes CHAR_STRING_PERL, and the Seek below
                   	// still runs before the value is returned.
                   	if ( (LA25_4 == 9) ) { s = CHAR_STRING_PERL; }
                   	
                   	else if ( (LA25_4 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_4 == PERIOD) ) { s = CHAR_STRING_F; }
                   	
                   	else if ( (LA25_4 == 51 || LA25_4 == 65 || LA25_4 == 117 || LA25_4 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_4);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 3 has only the "type" test and the set test. A PERIOD or 9 token matches
               	// nothing here, leaves s at -1 and leads to the failure path, whereas states 0 to
               	// 2 accept those tokens.
               	case 3 : 
                   	int LA25_5 = input.LA(1);
                   	
                   	 
                   	int index25_5 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// The && short-circuits, so the token text is fetched only when the peeked
                   	// type is SQL92_RESERVED_IS. If the type matches but the text check fails,
                   	// control moves on to the set test.
                   	if ( (LA25_5 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_5 == 51 || LA25_5 == 65 || LA25_5 == 117 || LA25_5 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	// The position is restored even when nothing matched, so the exception below
                   	// sees the stream at the DFA's position rather than at the mark.
                   	input.Seek(index25_5);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 4 has the same tests and targets as state 2. A token of type 117 sets s to
               	// 2, while PERIOD leads to CHAR_STRING_F.
               	case 4 : 
                   	int LA25_6 = input.LA(1);
                   	
                   	 
                   	int index25_6 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_6 == 9) ) { s = CHAR_STRING_PERL; }
                   	
                   	else if ( (LA25_6 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_6 == PERIOD) ) { s = CHAR_STRING_F; }
                   	
                   	else if ( (LA25_6 == 51 || LA25_6 == 65 || LA25_6 == 117 || LA25_6 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_6);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 5 targets P and O like state 0 but tests PERIOD before 9. Each test
               	// compares the same saved type, so the first passing test decides and the
               	// reordering does not change the outcome.
               	case 5 : 
                   	int LA25_7 = input.LA(1);
                   	
                   	 
                   	int index25_7 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_7 == PERIOD) ) { s = O; }
                   	
                   	else if ( (LA25_7 == 9) ) { s = P; }
                   	
                   	else if ( (LA25_7 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_7 == 51 || LA25_7 == 65 || LA25_7 == 117 || LA25_7 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_7);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 6 accepts only SQL92_RESERVED_IS with text "type" (giving
               	// CHAR_STRING_PERL_F) or 51, 65, 117 and SEMICOLON (giving 2). Every other token
               	// type, including 9 and PERIOD, ends with s = -1.
               	case 6 : 
                   	int LA25_8 = input.LA(1);
                   	
                   	 
                   	int index25_8 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_8 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_8 == 51 || LA25_8 == 65 || LA25_8 == 117 || LA25_8 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_8);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 7 repeats the PERIOD-first ordering of state 5, working on LA25_10. For
               	// example, a token of type 65 sets s to 2.
               	case 7 : 
                   	int LA25_10 = input.LA(1);
                   	
                   	 
                   	int index25_10 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_10 == PERIOD) ) { s = O; }
                   	
                   	else if ( (LA25_10 == 9) ) { s = P; }
                   	
                   	else if ( (LA25_10 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_10 == 51 || LA25_10 == 65 || LA25_10 == 117 || LA25_10 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_10);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 8 is a two-test state like state 6. A type-51 token yields 2 even when its
               	// text is "type", because the text check runs only for SQL92_RESERVED_IS.
               	case 8 : 
                   	int LA25_11 = input.LA(1);
                   	
                   	 
                   	int index25_11 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_11 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_11 == 51 || LA25_11 == 65 || LA25_11 == 117 || LA25_11 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_11);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 9 goes to CHAR_STRING_F on PERIOD and CHAR_STRING_PERL on 9, checking
               	// PERIOD first. The "type" and set tests give the same results as in every other
               	// state.
               	case 9 : 
                   	int LA25_12 = input.LA(1);
                   	
                   	 
                   	int index25_12 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_12 == PERIOD) ) { s = CHAR_STRING_F; }
                   	
                   	else if ( (LA25_12 == 9) ) { s = CHAR_STRING_PERL; }
                   	
                   	else if ( (LA25_12 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_12 == 51 || LA25_12 == 65 || LA25_12 == 117 || LA25_12 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_12);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 10 tests PERIOD first and maps it to O, then maps 9 to P.
               	// SQL92_RESERVED_IS is accepted only when the marked token's text passes the
               	// "type" check.
               	case 10 : 
                   	int LA25_14 = input.LA(1);
                   	
                   	 
                   	int index25_14 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_14 == PERIOD) ) { s = O; }
                   	
                   	else if ( (LA25_14 == 9) ) { s = P; }
                   	
                   	else if ( (LA25_14 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_14 == 51 || LA25_14 == 65 || LA25_14 == 117 || LA25_14 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_14);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 11 mirrors state 9: PERIOD first to CHAR_STRING_F, then 9 to
               	// CHAR_STRING_PERL. A SEMICOLON token falls through to the final test and returns
               	// 2.
               	case 11 : 
                   	int LA25_15 = input.LA(1);
                   	
                   	 
                   	int index25_15 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_15 == PERIOD) ) { s = CHAR_STRING_F; }
                   	
                   	else if ( (LA25_15 == 9) ) { s = CHAR_STRING_PERL; }
                   	
                   	else if ( (LA25_15 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_15 == 51 || LA25_15 == 65 || LA25_15 == 117 || LA25_15 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_15);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 12 checks 9 first (to P), then SQL92_RESERVED_IS with "type", then PERIOD
               	// (to O), then the 51/65/117/SEMICOLON set to 2.
               	case 12 : 
                   	int LA25_16 = input.LA(1);
                   	
                   	 
                   	int index25_16 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_16 == 9) ) { s = P; }
                   	
                   	else if ( (LA25_16 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_16 == PERIOD) ) { s = O; }
                   	
                   	else if ( (LA25_16 == 51 || LA25_16 == 65 || LA25_16 == 117 || LA25_16 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_16);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 13 has the 9-first layout with the CHAR_STRING_PERL and CHAR_STRING_F
               	// targets. Example: PERIOD fails the first two tests and sets s to CHAR_STRING_F
               	// on the third.
               	case 13 : 
                   	int LA25_17 = input.LA(1);
                   	
                   	 
                   	int index25_17 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_17 == 9) ) { s = CHAR_STRING_PERL; }
                   	
                   	else if ( (LA25_17 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_17 == PERIOD) ) { s = CHAR_STRING_F; }
                   	
                   	else if ( (LA25_17 == 51 || LA25_17 == 65 || LA25_17 == 117 || LA25_17 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_17);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 14 maps PERIOD to O and 9 to P, in that order. A token outside all four
               	// tests leaves s at -1 and leads to the exception or the backtracking failure.
               	case 14 : 
                   	int LA25_18 = input.LA(1);
                   	
                   	 
                   	int index25_18 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_18 == PERIOD) ) { s = O; }
                   	
                   	else if ( (LA25_18 == 9) ) { s = P; }
                   	
                   	else if ( (LA25_18 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_18 == 51 || LA25_18 == 65 || LA25_18 == 117 || LA25_18 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_18);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 15 has the same tests and targets as state 14, applied to LA25_19. A 9
               	// token returns P.
               	case 15 : 
                   	int LA25_19 = input.LA(1);
                   	
                   	 
                   	int index25_19 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_19 == PERIOD) ) { s = O; }
                   	
                   	else if ( (LA25_19 == 9) ) { s = P; }
                   	
                   	else if ( (LA25_19 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_19 == 51 || LA25_19 == 65 || LA25_19 == 117 || LA25_19 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_19);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 16 only accepts the "type" form of SQL92_RESERVED_IS or a 51, 65, 117 or
               	// SEMICOLON token. A PERIOD here is a prediction failure.
               	case 16 : 
                   	int LA25_20 = input.LA(1);
                   	
                   	 
                   	int index25_20 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_20 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_20 == 51 || LA25_20 == 65 || LA25_20 == 117 || LA25_20 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_20);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 17 sends PERIOD to CHAR_STRING_F before testing 9 for CHAR_STRING_PERL. A
               	// token of type 51 falls through both tests and the "type" test, and receives 2.
               	case 17 : 
                   	int LA25_21 = input.LA(1);
                   	
                   	 
                   	int index25_21 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_21 == PERIOD) ) { s = CHAR_STRING_F; }
                   	
                   	else if ( (LA25_21 == 9) ) { s = CHAR_STRING_PERL; }
                   	
                   	else if ( (LA25_21 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_21 == 51 || LA25_21 == 65 || LA25_21 == 117 || LA25_21 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_21);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 18 has the 9-first CHAR_STRING_PERL/CHAR_STRING_F layout of state 2.
               	// SQL92_RESERVED_IS without the "type" text moves on to the set test.
               	case 18 : 
                   	int LA25_22 = input.LA(1);
                   	
                   	 
                   	int index25_22 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_22 == 9) ) { s = CHAR_STRING_PERL; }
                   	
                   	else if ( (LA25_22 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_22 == PERIOD) ) { s = CHAR_STRING_F; }
                   	
                   	else if ( (LA25_22 == 51 || LA25_22 == 65 || LA25_22 == 117 || LA25_22 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_22);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 19 maps 9 to P and PERIOD to O with 9 tested first, matching state 0.
               	// Example: a 117 token sets s to 2 and it is returned after the Seek.
               	case 19 : 
                   	int LA25_23 = input.LA(1);
                   	
                   	 
                   	int index25_23 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_23 == 9) ) { s = P; }
                   	
                   	else if ( (LA25_23 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_23 == PERIOD) ) { s = O; }
                   	
                   	else if ( (LA25_23 == 51 || LA25_23 == 65 || LA25_23 == 117 || LA25_23 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_23);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 20 has the same tests and targets as state 2: 9 to CHAR_STRING_PERL,
               	// PERIOD to CHAR_STRING_F, the "type" case to CHAR_STRING_PERL_F, and the set to
               	// 2.
               	case 20 : 
                   	int LA25_24 = input.LA(1);
                   	
                   	 
                   	int index25_24 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_24 == 9) ) { s = CHAR_STRING_PERL; }
                   	
                   	else if ( (LA25_24 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_24 == PERIOD) ) { s = CHAR_STRING_F; }
                   	
                   	else if ( (LA25_24 == 51 || LA25_24 == 65 || LA25_24 == 117 || LA25_24 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_24);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 21 tests PERIOD before 9 and targets O and P. The saved index25_25 is what
               	// the Seek restores after the rewind.
               	case 21 : 
                   	int LA25_25 = input.LA(1);
                   	
                   	 
                   	int index25_25 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_25 == PERIOD) ) { s = O; }
                   	
                   	else if ( (LA25_25 == 9) ) { s = P; }
                   	
                   	else if ( (LA25_25 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_25 == 51 || LA25_25 == 65 || LA25_25 == 117 || LA25_25 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_25);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 22 checks 9 first and maps it to CHAR_STRING_PERL. PERIOD is tested only
               	// after the SQL92_RESERVED_IS "type" test and leads to CHAR_STRING_F.
               	case 22 : 
                   	int LA25_26 = input.LA(1);
                   	
                   	 
                   	int index25_26 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_26 == 9) ) { s = CHAR_STRING_PERL; }
                   	
                   	else if ( (LA25_26 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_26 == PERIOD) ) { s = CHAR_STRING_F; }
                   	
                   	else if ( (LA25_26 == 51 || LA25_26 == 65 || LA25_26 == 117 || LA25_26 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_26);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 23 puts PERIOD first (to CHAR_STRING_F), then 9 (to CHAR_STRING_PERL). A
               	// SEMICOLON token gives 2.
               	case 23 : 
                   	int LA25_27 = input.LA(1);
                   	
                   	 
                   	int index25_27 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_27 == PERIOD) ) { s = CHAR_STRING_F; }
                   	
                   	else if ( (LA25_27 == 9) ) { s = CHAR_STRING_PERL; }
                   	
                   	else if ( (LA25_27 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_27 == 51 || LA25_27 == 65 || LA25_27 == 117 || LA25_27 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_27);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 24 has the same tests and targets as state 22. A 65 token passes only the
               	// last test and yields 2.
               	case 24 : 
                   	int LA25_28 = input.LA(1);
                   	
                   	 
                   	int index25_28 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_28 == 9) ) { s = CHAR_STRING_PERL; }
                   	
                   	else if ( (LA25_28 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_28 == PERIOD) ) { s = CHAR_STRING_F; }
                   	
                   	else if ( (LA25_28 == 51 || LA25_28 == 65 || LA25_28 == 117 || LA25_28 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_28);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 25 has the PERIOD-first CHAR_STRING layout of state 23. Example: LA(1) = 9
               	// fails the PERIOD test, then sets s to CHAR_STRING_PERL.
               	case 25 : 
                   	int LA25_29 = input.LA(1);
                   	
                   	 
                   	int index25_29 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_29 == PERIOD) ) { s = CHAR_STRING_F; }
                   	
                   	else if ( (LA25_29 == 9) ) { s = CHAR_STRING_PERL; }
                   	
                   	else if ( (LA25_29 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_29 == 51 || LA25_29 == 65 || LA25_29 == 117 || LA25_29 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_29);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 26 maps PERIOD to O first, then 9 to P. Unmatched tokens reach the
               	// backtracking check after the switch.
               	case 26 : 
                   	int LA25_30 = input.LA(1);
                   	
                   	 
                   	int index25_30 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_30 == PERIOD) ) { s = O; }
                   	
                   	else if ( (LA25_30 == 9) ) { s = P; }
                   	
                   	else if ( (LA25_30 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_30 == 51 || LA25_30 == 65 || LA25_30 == 117 || LA25_30 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_30);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 27 is another two-test state. Only SQL92_RESERVED_IS with the "type" text,
               	// or 51, 65, 117 or SEMICOLON, produces a target.
               	case 27 : 
                   	int LA25_31 = input.LA(1);
                   	
                   	 
                   	int index25_31 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_31 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_31 == 51 || LA25_31 == 65 || LA25_31 == 117 || LA25_31 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_31);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 28 tests PERIOD first for CHAR_STRING_F, then 9 for CHAR_STRING_PERL. The
               	// "type" test and the set test follow unchanged.
               	case 28 : 
                   	int LA25_32 = input.LA(1);
                   	
                   	 
                   	int index25_32 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_32 == PERIOD) ) { s = CHAR_STRING_F; }
                   	
                   	else if ( (LA25_32 == 9) ) { s = CHAR_STRING_PERL; }
                   	
                   	else if ( (LA25_32 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_32 == 51 || LA25_32 == 65 || LA25_32 == 117 || LA25_32 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_32);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 29 checks 9 first for P, then the "type" test, then PERIOD for O. A
               	// SEMICOLON token returns 2.
               	case 29 : 
                   	int LA25_33 = input.LA(1);
                   	
                   	 
                   	int index25_33 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_33 == 9) ) { s = P; }
                   	
                   	else if ( (LA25_33 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_33 == PERIOD) ) { s = O; }
                   	
                   	else if ( (LA25_33 == 51 || LA25_33 == 65 || LA25_33 == 117 || LA25_33 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_33);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 30 uses the PERIOD-first order with O and P. For example, a PERIOD token
               	// is settled by the first test and the remaining tests are skipped.
               	case 30 : 
                   	int LA25_34 = input.LA(1);
                   	
                   	 
                   	int index25_34 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_34 == PERIOD) ) { s = O; }
                   	
                   	else if ( (LA25_34 == 9) ) { s = P; }
                   	
                   	else if ( (LA25_34 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_34 == 51 || LA25_34 == 65 || LA25_34 == 117 || LA25_34 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_34);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 31 has the 9-first P/O layout of state 0, reading LA25_35 before the
               	// rewind and restoring index25_35 afterwards.
               	case 31 : 
                   	int LA25_35 = input.LA(1);
                   	
                   	 
                   	int index25_35 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_35 == 9) ) { s = P; }
                   	
                   	else if ( (LA25_35 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_35 == PERIOD) ) { s = O; }
                   	
                   	else if ( (LA25_35 == 51 || LA25_35 == 65 || LA25_35 == 117 || LA25_35 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_35);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 32 maps 9 to CHAR_STRING_PERL and PERIOD to CHAR_STRING_F, with 9 tested
               	// first. A 51 token yields 2.
               	case 32 : 
                   	int LA25_36 = input.LA(1);
                   	
                   	 
                   	int index25_36 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_36 == 9) ) { s = CHAR_STRING_PERL; }
                   	
                   	else if ( (LA25_36 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_36 == PERIOD) ) { s = CHAR_STRING_F; }
                   	
                   	else if ( (LA25_36 == 51 || LA25_36 == 65 || LA25_36 == 117 || LA25_36 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_36);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 33 tests PERIOD first for O, then 9 for P. Any token not covered leaves s
               	// at -1.
               	case 33 : 
                   	int LA25_37 = input.LA(1);
                   	
                   	 
                   	int index25_37 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_37 == PERIOD) ) { s = O; }
                   	
                   	else if ( (LA25_37 == 9) ) { s = P; }
                   	
                   	else if ( (LA25_37 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_37 == 51 || LA25_37 == 65 || LA25_37 == 117 || LA25_37 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_37);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 34 has only the "type" and set tests. Example: a 9 token, which states 0
               	// to 2 would accept, ends here with s = -1.
               	case 34 : 
                   	int LA25_38 = input.LA(1);
                   	
                   	 
                   	int index25_38 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_38 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_38 == 51 || LA25_38 == 65 || LA25_38 == 117 || LA25_38 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_38);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 35 has the same tests and targets as state 2, working on LA25_39. PERIOD
               	// leads to CHAR_STRING_F.
               	case 35 : 
                   	int LA25_39 = input.LA(1);
                   	
                   	 
                   	int index25_39 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_39 == 9) ) { s = CHAR_STRING_PERL; }
                   	
                   	else if ( (LA25_39 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_39 == PERIOD) ) { s = CHAR_STRING_F; }
                   	
                   	else if ( (LA25_39 == 51 || LA25_39 == 65 || LA25_39 == 117 || LA25_39 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_39);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 36 is a two-test state. A SQL92_RESERVED_IS token whose marked text fails
               	// the "type" check can still reach 2 only through the set test.
               	case 36 : 
                   	int LA25_40 = input.LA(1);
                   	
                   	 
                   	int index25_40 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_40 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_40 == 51 || LA25_40 == 65 || LA25_40 == 117 || LA25_40 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_40);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 37 uses the PERIOD-first P/O order. A 117 token falls through to the last
               	// test and returns 2.
               	case 37 : 
                   	int LA25_41 = input.LA(1);
                   	
                   	 
                   	int index25_41 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_41 == PERIOD) ) { s = O; }
                   	
                   	else if ( (LA25_41 == 9) ) { s = P; }
                   	
                   	else if ( (LA25_41 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_41 == 51 || LA25_41 == 65 || LA25_41 == 117 || LA25_41 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_41);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 38 tests PERIOD first for CHAR_STRING_F, then 9 for CHAR_STRING_PERL, like
               	// state 23.
               	case 38 : 
                   	int LA25_42 = input.LA(1);
                   	
                   	 
                   	int index25_42 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_42 == PERIOD) ) { s = CHAR_STRING_F; }
                   	
                   	else if ( (LA25_42 == 9) ) { s = CHAR_STRING_PERL; }
                   	
                   	else if ( (LA25_42 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_42 == 51 || LA25_42 == 65 || LA25_42 == 117 || LA25_42 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_42);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 39 has the same tests and targets as state 37. A 9 token passes the second
               	// test and returns P.
               	case 39 : 
                   	int LA25_43 = input.LA(1);
                   	
                   	 
                   	int index25_43 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_43 == PERIOD) ) { s = O; }
                   	
                   	else if ( (LA25_43 == 9) ) { s = P; }
                   	
                   	else if ( (LA25_43 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_43 == 51 || LA25_43 == 65 || LA25_43 == 117 || LA25_43 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_43);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 40 accepts only the "type" form or the 51/65/117/SEMICOLON set. PERIOD and
               	// 9 both fall through to -1 here.
               	case 40 : 
                   	int LA25_44 = input.LA(1);
                   	
                   	 
                   	int index25_44 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_44 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_44 == 51 || LA25_44 == 65 || LA25_44 == 117 || LA25_44 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_44);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 41 maps PERIOD to O, then 9 to P. The rewind before the tests moves the
               	// stream to the mark so the "type" text is read from there.
               	case 41 : 
                   	int LA25_45 = input.LA(1);
                   	
                   	 
                   	int index25_45 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_45 == PERIOD) ) { s = O; }
                   	
                   	else if ( (LA25_45 == 9) ) { s = P; }
                   	
                   	else if ( (LA25_45 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_45 == 51 || LA25_45 == 65 || LA25_45 == 117 || LA25_45 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_45);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 42 has the same tests and targets as state 41. A SEMICOLON token yields 2
               	// after the three earlier tests fail.
               	case 42 : 
                   	int LA25_46 = input.LA(1);
                   	
                   	 
                   	int index25_46 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_46 == PERIOD) ) { s = O; }
                   	
                   	else if ( (LA25_46 == 9) ) { s = P; }
                   	
                   	else if ( (LA25_46 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_46 == 51 || LA25_46 == 65 || LA25_46 == 117 || LA25_46 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_46);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 43 checks 9 first for P, then the "type" test, then PERIOD for O, as in
               	// state 0.
               	case 43 : 
                   	int LA25_47 = input.LA(1);
                   	
                   	 
                   	int index25_47 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_47 == 9) ) { s = P; }
                   	
                   	else if ( (LA25_47 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_47 == PERIOD) ) { s = O; }
                   	
                   	else if ( (LA25_47 == 51 || LA25_47 == 65 || LA25_47 == 117 || LA25_47 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_47);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 44 has the PERIOD-first CHAR_STRING layout. Example: PERIOD sets s to
               	// CHAR_STRING_F and it is returned after the Seek.
               	case 44 : 
                   	int LA25_48 = input.LA(1);
                   	
                   	 
                   	int index25_48 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_48 == PERIOD) ) { s = CHAR_STRING_F; }
                   	
                   	else if ( (LA25_48 == 9) ) { s = CHAR_STRING_PERL; }
                   	
                   	else if ( (LA25_48 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_48 == 51 || LA25_48 == 65 || LA25_48 == 117 || LA25_48 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_48);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 45 tests 9 first for CHAR_STRING_PERL and PERIOD later for CHAR_STRING_F.
               	// A 65 token gives 2.
               	case 45 : 
                   	int LA25_49 = input.LA(1);
                   	
                   	 
                   	int index25_49 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_49 == 9) ) { s = CHAR_STRING_PERL; }
                   	
                   	else if ( (LA25_49 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_49 == PERIOD) ) { s = CHAR_STRING_F; }
                   	
                   	else if ( (LA25_49 == 51 || LA25_49 == 65 || LA25_49 == 117 || LA25_49 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_49);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 46 has the same tests and targets as state 45, reading LA25_50.
               	case 46 : 
                   	int LA25_50 = input.LA(1);
                   	
                   	 
                   	int index25_50 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_50 == 9) ) { s = CHAR_STRING_PERL; }
                   	
                   	else if ( (LA25_50 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_50 == PERIOD) ) { s = CHAR_STRING_F; }
                   	
                   	else if ( (LA25_50 == 51 || LA25_50 == 65 || LA25_50 == 117 || LA25_50 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_50);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 47 is a two-test state. Only CHAR_STRING_PERL_F or 2 can come out of it.
               	case 47 : 
                   	int LA25_51 = input.LA(1);
                   	
                   	 
                   	int index25_51 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_51 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_51 == 51 || LA25_51 == 65 || LA25_51 == 117 || LA25_51 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_51);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 48 has the same two tests as state 47. Any token other than
               	// SQL92_RESERVED_IS with the "type" text, 51, 65, 117 or SEMICOLON triggers the
               	// failure path.
               	case 48 : 
                   	int LA25_52 = input.LA(1);
                   	
                   	 
                   	int index25_52 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_52 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_52 == 51 || LA25_52 == 65 || LA25_52 == 117 || LA25_52 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_52);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 49 maps PERIOD to O and 9 to P, with PERIOD tested first.
               	case 49 : 
                   	int LA25_53 = input.LA(1);
                   	
                   	 
                   	int index25_53 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_53 == PERIOD) ) { s = O; }
                   	
                   	else if ( (LA25_53 == 9) ) { s = P; }
                   	
                   	else if ( (LA25_53 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_53 == 51 || LA25_53 == 65 || LA25_53 == 117 || LA25_53 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_53);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 50 tests PERIOD first for CHAR_STRING_F, then 9 for CHAR_STRING_PERL. A
               	// 117 token returns 2.
               	case 50 : 
                   	int LA25_54 = input.LA(1);
                   	
                   	 
                   	int index25_54 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_54 == PERIOD) ) { s = CHAR_STRING_F; }
                   	
                   	else if ( (LA25_54 == 9) ) { s = CHAR_STRING_PERL; }
                   	
                   	else if ( (LA25_54 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_54 == 51 || LA25_54 == 65 || LA25_54 == 117 || LA25_54 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_54);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 51 has the same tests and targets as state 50. The case label 51 is a
               	// state index and has no link to the token value 51 tested inside it.
               	case 51 : 
                   	int LA25_55 = input.LA(1);
                   	
                   	 
                   	int index25_55 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_55 == PERIOD) ) { s = CHAR_STRING_F; }
                   	
                   	else if ( (LA25_55 == 9) ) { s = CHAR_STRING_PERL; }
                   	
                   	else if ( (LA25_55 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_55 == 51 || LA25_55 == 65 || LA25_55 == 117 || LA25_55 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_55);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 52 checks 9 first for P and PERIOD third for O. A SEMICOLON token yields
               	// 2.
               	case 52 : 
                   	int LA25_56 = input.LA(1);
                   	
                   	 
                   	int index25_56 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_56 == 9) ) { s = P; }
                   	
                   	else if ( (LA25_56 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_56 == PERIOD) ) { s = O; }
                   	
                   	else if ( (LA25_56 == 51 || LA25_56 == 65 || LA25_56 == 117 || LA25_56 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_56);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 53 uses the 9-first CHAR_STRING layout. Example: LA(1) = 9 sets s to
               	// CHAR_STRING_PERL at the first test.
               	case 53 : 
                   	int LA25_57 = input.LA(1);
                   	
                   	 
                   	int index25_57 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_57 == 9) ) { s = CHAR_STRING_PERL; }
                   	
                   	else if ( (LA25_57 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_57 == PERIOD) ) { s = CHAR_STRING_F; }
                   	
                   	else if ( (LA25_57 == 51 || LA25_57 == 65 || LA25_57 == 117 || LA25_57 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_57);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 54 has the same tests and targets as state 52, working on LA25_58.
               	case 54 : 
                   	int LA25_58 = input.LA(1);
                   	
                   	 
                   	int index25_58 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_58 == 9) ) { s = P; }
                   	
                   	else if ( (LA25_58 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_58 == PERIOD) ) { s = O; }
                   	
                   	else if ( (LA25_58 == 51 || LA25_58 == 65 || LA25_58 == 117 || LA25_58 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_58);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 55 is a two-test state. Tokens 9 and PERIOD are not accepted here.
               	case 55 : 
                   	int LA25_59 = input.LA(1);
                   	
                   	 
                   	int index25_59 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_59 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_59 == 51 || LA25_59 == 65 || LA25_59 == 117 || LA25_59 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_59);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 56 has the PERIOD-first CHAR_STRING layout, but its last test accepts a
               	// much wider set than any other state. That set is 24, 51, 65, 81, 117, 125, 183,
               	// 196, SQL92_RESERVED_DELETE, SQL92_RESERVED_WITH, and the inclusive ranges
               	// PLSQL_NON_RESERVED_PIVOT to UNPIVOT, SQL92_RESERVED_CURRENT to CURSOR and
               	// SQL92_RESERVED_EXCEPTION to FETCH. SEMICOLON is not named in it.
               	case 56 : 
                   	int LA25_60 = input.LA(1);
                   	
                   	 
                   	int index25_60 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// The range tests rely on the numeric order of the token constants. For
                   	// example, a SQL92_RESERVED_WITH token reaches the last test and yields 2 in
                   	// this state, while no other state names SQL92_RESERVED_WITH in its tests.
                   	if ( (LA25_60 == PERIOD) ) { s = CHAR_STRING_F; }
                   	
                   	else if ( (LA25_60 == 9) ) { s = CHAR_STRING_PERL; }
                   	
                   	else if ( (LA25_60 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_60 == 24 || LA25_60 == 51 || LA25_60 == 65 || (LA25_60 >= PLSQL_NON_RESERVED_PIVOT && LA25_60 <= PLSQL_NON_RESERVED_UNPIVOT) || LA25_60 == 81 || LA25_60 == 117 || LA25_60 == 125 || (LA25_60 >= SQL92_RESERVED_CURRENT && LA25_60 <= SQL92_RESERVED_CURSOR) || LA25_60 == SQL92_RESERVED_DELETE || (LA25_60 >= SQL92_RESERVED_EXCEPTION && LA25_60 <= SQL92_RESERVED_FETCH) || LA25_60 == 183 || LA25_60 == 196 || LA25_60 == SQL92_RESERVED_WITH) ) { s = 2; }
                   	
                   	
                   	
                   	// The Seek runs before the return or break here too, so the wider final test
                   	// does not change how the stream position is handled.
                   	input.Seek(index25_60);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 57 has the 9-first CHAR_STRING layout of state 2, with the usual four
               	// tests.
               	case 57 : 
                   	int LA25_61 = input.LA(1);
                   	
                   	 
                   	int index25_61 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_61 == 9) ) { s = CHAR_STRING_PERL; }
                   	
                   	else if ( (LA25_61 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_61 == PERIOD) ) { s = CHAR_STRING_F; }
                   	
                   	else if ( (LA25_61 == 51 || LA25_61 == 65 || LA25_61 == 117 || LA25_61 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_61);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 58 tests PERIOD first for O, then 9 for P. A 51 token returns 2.
               	case 58 : 
                   	int LA25_62 = input.LA(1);
                   	
                   	 
                   	int index25_62 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_62 == PERIOD) ) { s = O; }
                   	
                   	else if ( (LA25_62 == 9) ) { s = P; }
                   	
                   	else if ( (LA25_62 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_62 == 51 || LA25_62 == 65 || LA25_62 == 117 || LA25_62 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_62);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 59 tests PERIOD first for CHAR_STRING_F, then 9 for CHAR_STRING_PERL.
               	// Unlike state 56, its set test keeps the short 51/65/117/SEMICOLON list.
               	case 59 : 
                   	int LA25_63 = input.LA(1);
                   	
                   	 
                   	int index25_63 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_63 == PERIOD) ) { s = CHAR_STRING_F; }
                   	
                   	else if ( (LA25_63 == 9) ) { s = CHAR_STRING_PERL; }
                   	
                   	else if ( (LA25_63 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_63 == 51 || LA25_63 == 65 || LA25_63 == 117 || LA25_63 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_63);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 60 checks 9 first for CHAR_STRING_PERL and PERIOD later for CHAR_STRING_F.
               	case 60 : 
                   	int LA25_64 = input.LA(1);
                   	
                   	 
                   	int index25_64 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_64 == 9) ) { s = CHAR_STRING_PERL; }
                   	
                   	else if ( (LA25_64 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_64 == PERIOD) ) { s = CHAR_STRING_F; }
                   	
                   	else if ( (LA25_64 == 51 || LA25_64 == 65 || LA25_64 == 117 || LA25_64 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_64);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 61 maps 9 to P first and PERIOD to O third. A token of type 65 returns 2.
               	case 61 : 
                   	int LA25_65 = input.LA(1);
                   	
                   	 
                   	int index25_65 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_65 == 9) ) { s = P; }
                   	
                   	else if ( (LA25_65 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_65 == PERIOD) ) { s = O; }
                   	
                   	else if ( (LA25_65 == 51 || LA25_65 == 65 || LA25_65 == 117 || LA25_65 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_65);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 62 has the same tests and targets as state 61, applied to LA25_66.
               	case 62 : 
                   	int LA25_66 = input.LA(1);
                   	
                   	 
                   	int index25_66 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_66 == 9) ) { s = P; }
                   	
                   	else if ( (LA25_66 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_66 == PERIOD) ) { s = O; }
                   	
                   	else if ( (LA25_66 == 51 || LA25_66 == 65 || LA25_66 == 117 || LA25_66 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_66);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 63 is a two-test state. Example: a PERIOD token leaves s = -1, so the
               	// parser either records a backtracking failure or throws.
               	case 63 : 
                   	int LA25_67 = input.LA(1);
                   	
                   	 
                   	int index25_67 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_67 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_67 == 51 || LA25_67 == 65 || LA25_67 == 117 || LA25_67 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_67);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 64 has the PERIOD-first CHAR_STRING layout. A SEMICOLON token returns 2.
               	case 64 : 
                   	int LA25_68 = input.LA(1);
                   	
                   	 
                   	int index25_68 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_68 == PERIOD) ) { s = CHAR_STRING_F; }
                   	
                   	else if ( (LA25_68 == 9) ) { s = CHAR_STRING_PERL; }
                   	
                   	else if ( (LA25_68 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_68 == 51 || LA25_68 == 65 || LA25_68 == 117 || LA25_68 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_68);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 65 offers only the "type" test and the set test, like state 63.
               	case 65 : 
                   	int LA25_69 = input.LA(1);
                   	
                   	 
                   	int index25_69 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_69 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_69 == 51 || LA25_69 == 65 || LA25_69 == 117 || LA25_69 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_69);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 66 has the same two tests as state 65. A 117 token returns 2 and anything
               	// outside the tests returns nothing.
               	case 66 : 
                   	int LA25_70 = input.LA(1);
                   	
                   	 
                   	int index25_70 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_70 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_70 == 51 || LA25_70 == 65 || LA25_70 == 117 || LA25_70 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_70);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 67 tests PERIOD first for CHAR_STRING_F, then 9 for CHAR_STRING_PERL, then
               	// the "type" and set tests.
               	case 67 : 
                   	int LA25_71 = input.LA(1);
                   	
                   	 
                   	int index25_71 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_71 == PERIOD) ) { s = CHAR_STRING_F; }
                   	
                   	else if ( (LA25_71 == 9) ) { s = CHAR_STRING_PERL; }
                   	
                   	else if ( (LA25_71 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_71 == 51 || LA25_71 == 65 || LA25_71 == 117 || LA25_71 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_71);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 68 checks 9 first for P, then the "type" test, then PERIOD for O, as in
               	// state 0.
               	case 68 : 
                   	int LA25_72 = input.LA(1);
                   	
                   	 
                   	int index25_72 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_72 == 9) ) { s = P; }
                   	
                   	else if ( (LA25_72 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_72 == PERIOD) ) { s = O; }
                   	
                   	else if ( (LA25_72 == 51 || LA25_72 == 65 || LA25_72 == 117 || LA25_72 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_72);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 69 is the last special state handled and has the same tests and targets as
               	// state 68. Any s above 69 skips the switch entirely.
               	case 69 : 
                   	int LA25_73 = input.LA(1);
                   	
                   	 
                   	int index25_73 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA25_73 == 9) ) { s = P; }
                   	
                   	else if ( (LA25_73 == SQL92_RESERVED_IS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) ) { s = CHAR_STRING_PERL_F; }
                   	
                   	else if ( (LA25_73 == PERIOD) ) { s = O; }
                   	
                   	else if ( (LA25_73 == 51 || LA25_73 == 65 || LA25_73 == 117 || LA25_73 == SEMICOLON) ) { s = 2; }
                   	
                   	
                   	
                   	input.Seek(index25_73);
                   	if ( s >= 0 ) return s;
                   	break;
        }
        // Reached only when no case produced a target. While state.backtracking is above zero the
        // parser is only trying an alternative, so instead of throwing it sets state.failed and
        // returns -1.
        if (state.backtracking > 0) {state.failed = true; return -1;}
        // Builds the error from the DFA's description, the decision number 1470, the original
        // state in _s and the stream. The stream sits where Seek restored it, or at the entry
        // position if s matched no case.
        NoViableAltException nvae1470 =
            new NoViableAltException(dfa.Description, 1470, _s, (IIntStream) input);
        // Passes the exception to the DFA's Error method before it is thrown, so that method runs
        // even if a caller later catches the exception.
        dfa.Error(nvae1470);
        // Outside backtracking, a missing prediction always ends in this throw to the code that
        // invoked the DFA.
        throw nvae1470;
    }

}
}
