/*
 * Picks the next state of a parser prediction DFA at the states whose transitions depend on token
 * tests mixed with the synpred6_PBTypesGrammarV3Ext_fragment syntactic predicate. The caller
 * passes a special-state number and the token stream. Each case peeks at the current lookahead
 * token, rewinds to the stream's most recent mark so the predicate is tried from there, restores
 * the scan position with Seek, and returns the next DFA state. When no branch of the selected case
 * matches, the method either reports a failed backtrack by returning -1 or builds a
 * NoViableAltException, reports it through the DFA and throws it. The only state the method
 * touches outside its locals is state.backtracking, which it reads, and state.failed, which it
 * sets.
 */
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using System;
using System.Collections.Generic;
using Antlr.Runtime;
using ArrayList = System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable	    = System.Collections.Hashtable;


public partial class PBTypesGrammarV3ExtParser : BaseParser
{
    /// <summary>
    /// Takes the DFA being walked, the special-state number s and the stream the DFA reads, and
    /// returns the next DFA state number as a non-negative int. Inside a backtracking attempt a
    /// dead end returns -1 and sets state.failed; otherwise a dead end throws NoViableAltException.
    /// The returned state numbers are the integer values of the named constants or literals
    /// assigned to s, so renumbering any token constant used on the right of "s =" also changes
    /// where that branch goes.
    /// </summary>
    private int SpecialStateTransition71(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
	{
		// Token-level lookahead and Index are read through ITokenStream. The explicit cast throws
		// InvalidCastException if the stream passed in is a character stream or any other
		// IIntStream that is not a token stream.
		ITokenStream input = (ITokenStream)_input;
		// Kept because every case overwrites s with -1 before testing. Without this copy the
		// exception at the end could not report which special state had no viable alternative.
		int _s = s;
	    // Each case label is a special-state number from 0 to 32. Any other value matches no
	    // label, skips straight to the error handling after the switch, and so fails or throws
	    // just like a case where no branch matched.
	    switch ( s )
	    {
           	// Special state 0 accepts a NUMBER token unconditionally. Four predicated token groups
           	// each lead to a different state, and any other token, or a predicated group whose
           	// predicate fails, leaves s at -1.
           	case 0 : 
               	// The lookahead is read before Rewind. That way it is the token at the position
               	// the DFA has scanned to, not the token at the rewound position.
               	int LA71_2 = input.LA(1);
               	
               	 
               	// The current position is saved so that Seek can put the stream back exactly here
               	// after Rewind and any predicate calls have moved it.
               	int index71_2 = input.Index;
               	// Rewind with no argument returns the stream to its most recent mark, so the
               	// predicate calls below try synpred6 from that marked position rather than from
               	// the middle of the lookahead.
               	input.Rewind();
               	// The value -1 means no branch has matched yet; each later branch that fires
               	// replaces it with a non-negative state number.
               	s = -1;
               	// The branches are tried in order and the first match wins. Because &&
               	// short-circuits, EvaluatePredicate runs only after a branch's token test passes.
               	// For example, token type 41 passes the second branch's test, so the predicate is
               	// called; if it returns false the token falls through to the later branches' token
               	// tests. A NUMBER token needs no predicate and yields state 2 straight away.
               	if ( (LA71_2 == NUMBER) ) { s = 2; }
               	else if ( (LA71_2 == 5 || LA71_2 == 41 || LA71_2 == 55 || LA71_2 == 94 || LA71_2 == 98 || LA71_2 == 100 || LA71_2 == 116 || LA71_2 == 124 || LA71_2 == 139 || (LA71_2 >= OUT && LA71_2 <= OUTPUT) || LA71_2 == 149 || LA71_2 == 163 || LA71_2 == 176 || LA71_2 == STEP) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = EXTERNAL; }
               	else if ((LA71_2 == 23 || LA71_2 == 32 || LA71_2 == 43 || LA71_2 == 64 || LA71_2 == 67 || LA71_2 == 144 || LA71_2 == UPDATE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment))) { s = E_DOUBLE_QUOTE; }
               	else if ((LA71_2 == 8 || (LA71_2 >= BLOB && LA71_2 <= BYTE) || (LA71_2 >= CHAR && LA71_2 <= CHARACTER) || (LA71_2 >= DATETIME && LA71_2 <= DECIMAL) || LA71_2 == DOUBLE || (LA71_2 >= INT && LA71_2 <= INTEGER) || (LA71_2 >= LONG && LA71_2 <= LONGPTR) || LA71_2 == 174 || LA71_2 == 192 || LA71_2 == 204 || (LA71_2 >= UINT && LA71_2 <= UNSIGNEDLONG) || LA71_2 == WINDOW) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment))) { s = E_QUOTE; }
               	else if ( (LA71_2 == POST) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = E_TILDE; }
               	
               	 
               	// The stream goes back to the scanned position whether or not a branch matched, so
               	// the DFA can continue from there or report the error from there.
               	input.Seek(index71_2);
               	// A match ends prediction for this step. With no match, break leads to the
               	// backtracking-or-exception handling after the switch.
               	if ( s >= 0 ) return s;
               	break;

           	// Special state 1 has the same token groups and order as state 0, including the
           	// unpredicated NUMBER branch that yields 2. Only the four predicated targets differ:
           	// the states held by LIBRARY, LINE_CONTINUATION, LOCAL and LONG.
           	case 1 : 
               	// The lookahead is read before Rewind, and for the same reason as in state 0.
               	int LA71_3 = input.LA(1);
               	
               	 
               	// The scan position is saved before rewinding so the Seek below can restore it.
               	int index71_3 = input.Index;
               	// The stream is rewound to the last mark so that the predicate is evaluated from
               	// the marked position.
               	input.Rewind();
               	s = -1;
               	// For a NUMBER token no predicate is needed. Any other token type reaches a target
               	// only if it belongs to one of the four groups below and the predicate then
               	// succeeds.
               	if ( (LA71_3 == NUMBER) ) { s = 2; }
               	else if ( (LA71_3 == 5 || LA71_3 == 41 || LA71_3 == 55 || LA71_3 == 94 || LA71_3 == 98 || LA71_3 == 100 || LA71_3 == 116 || LA71_3 == 124 || LA71_3 == 139 || (LA71_3 >= OUT && LA71_3 <= OUTPUT) || LA71_3 == 149 || LA71_3 == 163 || LA71_3 == 176 || LA71_3 == STEP) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = LIBRARY; }
               	else if ((LA71_3 == 23 || LA71_3 == 32 || LA71_3 == 43 || LA71_3 == 64 || LA71_3 == 67 || LA71_3 == 144 || LA71_3 == UPDATE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment))) { s = LINE_CONTINUATION; }
               	else if ((LA71_3 == 8 || (LA71_3 >= BLOB && LA71_3 <= BYTE) || (LA71_3 >= CHAR && LA71_3 <= CHARACTER) || (LA71_3 >= DATETIME && LA71_3 <= DECIMAL) || LA71_3 == DOUBLE || (LA71_3 >= INT && LA71_3 <= INTEGER) || (LA71_3 >= LONG && LA71_3 <= LONGPTR) || LA71_3 == 174 || LA71_3 == 192 || LA71_3 == 204 || (LA71_3 >= UINT && LA71_3 <= UNSIGNEDLONG) || LA71_3 == WINDOW) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment))) { s = LOCAL; }
               	else if ( (LA71_3 == POST) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = LONG; }
               	
               	 
               	// The scan position is restored before this state returns, whatever the branches
               	// did to the stream.
               	input.Seek(index71_3);
               	if ( s >= 0 ) return s;
               	break;

           	// In special state 2 the predicate guards the NUMBER branch itself, while a broad
           	// unpredicated set of token types leads to state 2. This is the reverse of states 0
           	// and 1.
           	case 2 : 
               	// The lookahead is peeked at the DFA's current position, before Rewind.
               	int LA71_4 = input.LA(1);
               	
               	 
               	// The position is saved here so it can be restored after the predicate has run.
               	int index71_4 = input.Index;
               	// The stream is rewound to the mark so that the predicate starts from there.
               	input.Rewind();
               	s = -1;
               	// Trace: if the lookahead is NUMBER and synpred6 succeeds, the result is the state
               	// held by DATETYPE. If the lookahead is NUMBER and the predicate fails, the token
               	// is then tested against the unpredicated set, and s stays -1 unless that set
               	// contains it. A token type such as 94 in that set yields 2 without any predicate
               	// call.
               	if ( (LA71_4 == NUMBER) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }
               	else if ( (LA71_4 == 5 || LA71_4 == 8 || (LA71_4 >= BLOB && LA71_4 <= BYTE) || (LA71_4 >= CHAR && LA71_4 <= CHARACTER) || LA71_4 == 23 || LA71_4 == 32 || (LA71_4 >= DATETIME && LA71_4 <= DECIMAL) || LA71_4 == 41 || LA71_4 == 43 || LA71_4 == 50 || LA71_4 == 55 || LA71_4 == 64 || LA71_4 == 67 || LA71_4 == 94 || LA71_4 == 98 || LA71_4 == 100 || (LA71_4 >= INT && LA71_4 <= INTEGER) || (LA71_4 >= LOCAL && LA71_4 <= LONGPTR) || LA71_4 == 124 || LA71_4 == 139 || LA71_4 == 144 || (LA71_4 >= OUT && LA71_4 <= OUTPUT) || LA71_4 == 149 || LA71_4 == 156 || LA71_4 == 163 || LA71_4 == 174 || LA71_4 == 176 || (LA71_4 >= STEP && LA71_4 <= STRING) || LA71_4 == TIMETYPE || (LA71_4 >= UINT && LA71_4 <= UNSIGNEDLONG) || LA71_4 == UPDATE || LA71_4 == WINDOW) ) { s = 2; }
               	
               	 
               	// The scan position is restored here, as in every case.
               	input.Seek(index71_4);
               	if ( s >= 0 ) return s;
               	break;

           	// Special state 3 has exactly the same structure as state 2. The only difference is
           	// that a NUMBER token with a successful predicate goes to the state held by INSERT.
           	case 3 : 
               	int LA71_5 = input.LA(1);
               	
               	 
               	int index71_5 = input.Index;
               	input.Rewind();
               	s = -1;
               	// Only the NUMBER branch calls the predicate; the long membership test below it
               	// needs none.
               	if ( (LA71_5 == NUMBER) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = INSERT; }
               	else if ( (LA71_5 == 5 || LA71_5 == 8 || (LA71_5 >= BLOB && LA71_5 <= BYTE) || (LA71_5 >= CHAR && LA71_5 <= CHARACTER) || LA71_5 == 23 || LA71_5 == 32 || (LA71_5 >= DATETIME && LA71_5 <= DECIMAL) || LA71_5 == 41 || LA71_5 == 43 || LA71_5 == 50 || LA71_5 == 55 || LA71_5 == 64 || LA71_5 == 67 || LA71_5 == 94 || LA71_5 == 98 || LA71_5 == 100 || (LA71_5 >= INT && LA71_5 <= INTEGER) || (LA71_5 >= LOCAL && LA71_5 <= LONGPTR) || LA71_5 == 124 || LA71_5 == 139 || LA71_5 == 144 || (LA71_5 >= OUT && LA71_5 <= OUTPUT) || LA71_5 == 149 || LA71_5 == 156 || LA71_5 == 163 || LA71_5 == 174 || LA71_5 == 176 || (LA71_5 >= STEP && LA71_5 <= STRING) || LA71_5 == TIMETYPE || (LA71_5 >= UINT && LA71_5 <= UNSIGNEDLONG) || LA71_5 == UPDATE || LA71_5 == WINDOW) ) { s = 2; }
               	
               	 
               	// The saved scan position is restored before returning or falling through to the
               	// error path.
               	input.Seek(index71_5);
               	if ( s >= 0 ) return s;
               	break;

           	// Special state 4 dispatches on a wide range of lookahead tokens, mostly punctuation,
           	// scope and access keywords, each to its own state. LCURLY, END, LOCAL, ID, the
           	// type-token group and two keyword groups are accepted without the predicate; every
           	// other branch needs synpred6 to succeed.
           	case 4 : 
               	// The lookahead is read at the scan position, before Rewind moves the stream.
               	int LA71_6 = input.LA(1);
               	
               	 
               	// The position is saved for the Seek that follows the branches.
               	int index71_6 = input.Index;
               	// The stream is rewound to the mark so that any predicate called below starts
               	// there.
               	input.Rewind();
               	s = -1;
               	// The order of the tests matters only where token groups overlap; whichever
               	// matching branch comes first decides the state. For example, an LCURLY lookahead
               	// skips the predicate and yields the state held by DECIMAL, while an LSQUARE
               	// lookahead yields the state held by DEC only if synpred6 succeeds.
               	if ( (LA71_6 == LSQUARE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }
               	else if ( (LA71_6 == LCURLY) ) { s = DECIMAL; }
               	else if ( (LA71_6 == EQUAL) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DECLARE; }
               	else if ( (LA71_6 == COMMA) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DELETE; }
               	else if ( (LA71_6 == DESCRIPTOR) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DESCRIBE; }
               	else if ( (LA71_6 == SEMI) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DESCRIPTOR; }
               	else if ( (LA71_6 == EOF || LA71_6 == NEWLINE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DESTROY; }
               	else if ( (LA71_6 == END) ) { s = DIGIT; }
               	else if ( (LA71_6 == PUBLIC) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DISCONNECT; }
               	else if ( (LA71_6 == LOCAL) ) { s = EXIT; }
               	else if ( (LA71_6 == ID) ) { s = EXPORT_HEADER; }
               	else if ( (LA71_6 == FUNCTION) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DO; }
               	else if ( (LA71_6 == SUBROUTINE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DOT; }
               	else if ( (LA71_6 == CONSTANT) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DOUBLE; }
               	else if ( (LA71_6 == 8 || (LA71_6 >= BLOB && LA71_6 <= BYTE) || (LA71_6 >= CHAR && LA71_6 <= CHARACTER) || (LA71_6 >= DATETIME && LA71_6 <= DECIMAL) || LA71_6 == DOUBLE || (LA71_6 >= INT && LA71_6 <= INTEGER) || (LA71_6 >= LONG && LA71_6 <= LONGPTR) || LA71_6 == 174 || LA71_6 == 192 || LA71_6 == 204 || (LA71_6 >= UINT && LA71_6 <= UNSIGNEDLONG) || LA71_6 == WINDOW) ) { s = DOUBLECOLON; }
               	else if ( (LA71_6 == GLOBAL) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DQUOTE; }
               	else if ((LA71_6 == 5 || LA71_6 == 41 || LA71_6 == 55 || LA71_6 == 98 || LA71_6 == 100 || LA71_6 == 124 || LA71_6 == 139 || (LA71_6 >= OUT && LA71_6 <= OUTPUT) || LA71_6 == 149 || LA71_6 == 163 || LA71_6 == 176 || LA71_6 == STEP)) { s = DQUOTED_STRING; }
               	else if ( (LA71_6 == EVENT) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DYNAMIC; }
               	else if ( (LA71_6 == PRIVATE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DynamicIdentifier; }
               	else if ( (LA71_6 == PROTECTED) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = E; }
               	else if ( (LA71_6 == INDIRECT || (LA71_6 >= PRIVATEREAD && LA71_6 <= PRIVATEWRITE) || (LA71_6 >= PROTECTEDREAD && LA71_6 <= PROTECTEDWRITE)) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = ELSE; }
               	else if ( (LA71_6 == HashIF) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = ELSEIF; }
               	else if ( (LA71_6 == 17 || LA71_6 == 23 || LA71_6 == 28 || (LA71_6 >= CREATE && LA71_6 <= CURSOR) || LA71_6 == 40 || LA71_6 == 43 || LA71_6 == 64 || LA71_6 == 67 || (LA71_6 >= FORWARD && LA71_6 <= FROM) || LA71_6 == 83 || LA71_6 == 101 || LA71_6 == 144 || LA71_6 == 158 || LA71_6 == 173 || LA71_6 == 175 || LA71_6 == 183 || LA71_6 == 205 || LA71_6 == 209 || LA71_6 == UPDATE) ) { s = 2; }
               	
               	 
               	// The scan position is restored after all branches have been tried.
               	input.Seek(index71_6);
               	// A non-negative s is the next DFA state; -1 goes on to the error handling.
               	if ( s >= 0 ) return s;
               	break;

           	// Special state 5 tests the same token groups as state 4, in the same order. Its
           	// targets differ for LSQUARE, LCURLY, EQUAL, COMMA, DESCRIPTOR, SEMI, EOF/NEWLINE,
           	// LOCAL and ID, and the remaining branches share state 4's targets.
           	case 5 : 
               	// The lookahead is peeked before the stream is rewound.
               	int LA71_7 = input.LA(1);
               	
               	 
               	// The position is saved so that Seek can return the stream here.
               	int index71_7 = input.Index;
               	// The stream is rewound to the mark before any predicate is called.
               	input.Rewind();
               	s = -1;
               	// As in state 4, a predicated branch calls EvaluatePredicate only after its token
               	// test passes. END, LOCAL, ID, LCURLY, the type-token group and the two
               	// unpredicated keyword groups never call it.
               	if ( (LA71_7 == LSQUARE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = INT; }
               	else if ( (LA71_7 == LCURLY) ) { s = INTEGER; }
               	else if ( (LA71_7 == EQUAL) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = INTO; }
               	else if ( (LA71_7 == COMMA) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = IS; }
               	else if ( (LA71_7 == DESCRIPTOR) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = J; }
               	else if ( (LA71_7 == SEMI) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = K; }
               	else if ( (LA71_7 == EOF || LA71_7 == NEWLINE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = L; }
               	else if ( (LA71_7 == END) ) { s = DIGIT; }
               	else if ( (LA71_7 == PUBLIC) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DISCONNECT; }
               	else if ( (LA71_7 == LOCAL) ) { s = LESSEQUAL; }
               	else if ( (LA71_7 == ID) ) { s = LF; }
               	else if ( (LA71_7 == FUNCTION) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DO; }
               	else if ( (LA71_7 == SUBROUTINE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DOT; }
               	else if ( (LA71_7 == CONSTANT) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DOUBLE; }
               	else if ( (LA71_7 == 8 || (LA71_7 >= BLOB && LA71_7 <= BYTE) || (LA71_7 >= CHAR && LA71_7 <= CHARACTER) || (LA71_7 >= DATETIME && LA71_7 <= DECIMAL) || LA71_7 == DOUBLE || (LA71_7 >= INT && LA71_7 <= INTEGER) || (LA71_7 >= LONG && LA71_7 <= LONGPTR) || LA71_7 == 174 || LA71_7 == 192 || LA71_7 == 204 || (LA71_7 >= UINT && LA71_7 <= UNSIGNEDLONG) || LA71_7 == WINDOW) ) { s = DOUBLECOLON; }
               	else if ( (LA71_7 == GLOBAL) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DQUOTE; }
               	else if ((LA71_7 == 5 || LA71_7 == 41 || LA71_7 == 55 || LA71_7 == 98 || LA71_7 == 100 || LA71_7 == 124 || LA71_7 == 139 || (LA71_7 >= OUT && LA71_7 <= OUTPUT) || LA71_7 == 149 || LA71_7 == 163 || LA71_7 == 176 || LA71_7 == STEP)) { s = DQUOTED_STRING; }
               	else if ( (LA71_7 == EVENT) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DYNAMIC; }
               	else if ( (LA71_7 == PRIVATE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DynamicIdentifier; }
               	else if ( (LA71_7 == PROTECTED) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = E; }
               	else if ( (LA71_7 == INDIRECT || (LA71_7 >= PRIVATEREAD && LA71_7 <= PRIVATEWRITE) || (LA71_7 >= PROTECTEDREAD && LA71_7 <= PROTECTEDWRITE)) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = ELSE; }
               	else if ( (LA71_7 == HashIF) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = ELSEIF; }
               	else if ( (LA71_7 == 17 || LA71_7 == 23 || LA71_7 == 28 || (LA71_7 >= CREATE && LA71_7 <= CURSOR) || LA71_7 == 40 || LA71_7 == 43 || LA71_7 == 64 || LA71_7 == 67 || (LA71_7 >= FORWARD && LA71_7 <= FROM) || LA71_7 == 83 || LA71_7 == 101 || LA71_7 == 144 || LA71_7 == 158 || LA71_7 == 173 || LA71_7 == 175 || LA71_7 == 183 || LA71_7 == 205 || LA71_7 == 209 || LA71_7 == UPDATE) ) { s = 2; }
               	
               	 
               	// The scan position is restored before this case returns or breaks.
               	input.Seek(index71_7);
               	if ( s >= 0 ) return s;
               	break;

           	// Special state 6 is state 4 again except that LOCAL and ID lead to the states held by
           	// DIV and DIVEQUAL. Every other token group has the same target as in state 4.
           	case 6 : 
               	// The lookahead is read before rewinding.
               	int LA71_8 = input.LA(1);
               	
               	 
               	// The index is saved for the Seek after the branches.
               	int index71_8 = input.Index;
               	// The stream is rewound to the mark so that the predicate is evaluated from there.
               	input.Rewind();
               	s = -1;
               	// The branches are tried top to bottom, and the first branch whose token test
               	// passes and whose predicate, if it has one, succeeds sets s.
               	if ( (LA71_8 == LSQUARE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }
               	else if ( (LA71_8 == LCURLY) ) { s = DECIMAL; }
               	else if ( (LA71_8 == EQUAL) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DECLARE; }
               	else if ( (LA71_8 == COMMA) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DELETE; }
               	else if ( (LA71_8 == DESCRIPTOR) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DESCRIBE; }
               	else if ( (LA71_8 == SEMI) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DESCRIPTOR; }
               	else if ( (LA71_8 == EOF || LA71_8 == NEWLINE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DESTROY; }
               	else if ( (LA71_8 == END) ) { s = DIGIT; }
               	else if ( (LA71_8 == PUBLIC) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DISCONNECT; }
               	else if ( (LA71_8 == LOCAL) ) { s = DIV; }
               	else if ( (LA71_8 == ID) ) { s = DIVEQUAL; }
               	else if ( (LA71_8 == FUNCTION) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DO; }
               	else if ( (LA71_8 == SUBROUTINE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DOT; }
               	else if ( (LA71_8 == CONSTANT) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DOUBLE; }
               	else if ( (LA71_8 == 8 || (LA71_8 >= BLOB && LA71_8 <= BYTE) || (LA71_8 >= CHAR && LA71_8 <= CHARACTER) || (LA71_8 >= DATETIME && LA71_8 <= DECIMAL) || LA71_8 == DOUBLE || (LA71_8 >= INT && LA71_8 <= INTEGER) || (LA71_8 >= LONG && LA71_8 <= LONGPTR) || LA71_8 == 174 || LA71_8 == 192 || LA71_8 == 204 || (LA71_8 >= UINT && LA71_8 <= UNSIGNEDLONG) || LA71_8 == WINDOW) ) { s = DOUBLECOLON; }
               	else if ( (LA71_8 == GLOBAL) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DQUOTE; }
               	else if ((LA71_8 == 5 || LA71_8 == 41 || LA71_8 == 55 || LA71_8 == 98 || LA71_8 == 100 || LA71_8 == 124 || LA71_8 == 139 || (LA71_8 >= OUT && LA71_8 <= OUTPUT) || LA71_8 == 149 || LA71_8 == 163 || LA71_8 == 176 || LA71_8 == STEP)) { s = DQUOTED_STRING; }
               	else if ( (LA71_8 == EVENT) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DYNAMIC; }
               	else if ( (LA71_8 == PRIVATE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DynamicIdentifier; }
               	else if ( (LA71_8 == PROTECTED) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = E; }
               	else if ( (LA71_8 == INDIRECT || (LA71_8 >= PRIVATEREAD && LA71_8 <= PRIVATEWRITE) || (LA71_8 >= PROTECTEDREAD && LA71_8 <= PROTECTEDWRITE)) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = ELSE; }
               	else if ( (LA71_8 == HashIF) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = ELSEIF; }
               	else if ( (LA71_8 == 17 || LA71_8 == 23 || LA71_8 == 28 || (LA71_8 >= CREATE && LA71_8 <= CURSOR) || LA71_8 == 40 || LA71_8 == 43 || LA71_8 == 64 || LA71_8 == 67 || (LA71_8 >= FORWARD && LA71_8 <= FROM) || LA71_8 == 83 || LA71_8 == 101 || LA71_8 == 144 || LA71_8 == 158 || LA71_8 == 173 || LA71_8 == 175 || LA71_8 == 183 || LA71_8 == 205 || LA71_8 == 209 || LA71_8 == UPDATE) ) { s = 2; }
               	
               	 
               	// The position is restored whether or not a branch matched.
               	input.Seek(index71_8);
               	if ( s >= 0 ) return s;
               	break;

           	// Special state 7 mirrors state 5 except that LOCAL goes to the state held by LAST and
           	// ID to the state held by LCURLY.
           	case 7 : 
               	// The lookahead is peeked at the scan position.
               	int LA71_10 = input.LA(1);
               	
               	 
               	// The position is saved before Rewind.
               	int index71_10 = input.Index;
               	// The stream is rewound to the mark so that any predicate runs from there.
               	input.Rewind();
               	s = -1;
               	// An LSQUARE lookahead yields the state held by INT only if the predicate
               	// succeeds; otherwise the next branches are tested against the same token.
               	if ( (LA71_10 == LSQUARE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = INT; }
               	else if ( (LA71_10 == LCURLY) ) { s = INTEGER; }
               	else if ( (LA71_10 == EQUAL) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = INTO; }
               	else if ( (LA71_10 == COMMA) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = IS; }
               	else if ( (LA71_10 == DESCRIPTOR) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = J; }
               	else if ( (LA71_10 == SEMI) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = K; }
               	else if ( (LA71_10 == EOF || LA71_10 == NEWLINE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = L; }
               	else if ( (LA71_10 == END) ) { s = DIGIT; }
               	else if ( (LA71_10 == PUBLIC) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DISCONNECT; }
               	else if ( (LA71_10 == LOCAL) ) { s = LAST; }
               	else if ( (LA71_10 == ID) ) { s = LCURLY; }
               	else if ( (LA71_10 == FUNCTION) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DO; }
               	else if ( (LA71_10 == SUBROUTINE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DOT; }
               	else if ( (LA71_10 == CONSTANT) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DOUBLE; }
               	else if ( (LA71_10 == 8 || (LA71_10 >= BLOB && LA71_10 <= BYTE) || (LA71_10 >= CHAR && LA71_10 <= CHARACTER) || (LA71_10 >= DATETIME && LA71_10 <= DECIMAL) || LA71_10 == DOUBLE || (LA71_10 >= INT && LA71_10 <= INTEGER) || (LA71_10 >= LONG && LA71_10 <= LONGPTR) || LA71_10 == 174 || LA71_10 == 192 || LA71_10 == 204 || (LA71_10 >= UINT && LA71_10 <= UNSIGNEDLONG) || LA71_10 == WINDOW) ) { s = DOUBLECOLON; }
               	else if ( (LA71_10 == GLOBAL) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DQUOTE; }
               	else if ((LA71_10 == 5 || LA71_10 == 41 || LA71_10 == 55 || LA71_10 == 98 || LA71_10 == 100 || LA71_10 == 124 || LA71_10 == 139 || (LA71_10 >= OUT && LA71_10 <= OUTPUT) || LA71_10 == 149 || LA71_10 == 163 || LA71_10 == 176 || LA71_10 == STEP)) { s = DQUOTED_STRING; }
               	else if ( (LA71_10 == EVENT) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DYNAMIC; }
               	else if ( (LA71_10 == PRIVATE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DynamicIdentifier; }
               	else if ( (LA71_10 == PROTECTED) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = E; }
               	else if ( (LA71_10 == INDIRECT || (LA71_10 >= PRIVATEREAD && LA71_10 <= PRIVATEWRITE) || (LA71_10 >= PROTECTEDREAD && LA71_10 <= PROTECTEDWRITE)) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = ELSE; }
               	else if ( (LA71_10 == HashIF) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = ELSEIF; }
               	else if ( (LA71_10 == 17 || LA71_10 == 23 || LA71_10 == 28 || (LA71_10 >= CREATE && LA71_10 <= CURSOR) || LA71_10 == 40 || LA71_10 == 43 || LA71_10 == 64 || LA71_10 == 67 || (LA71_10 >= FORWARD && LA71_10 <= FROM) || LA71_10 == 83 || LA71_10 == 101 || LA71_10 == 144 || LA71_10 == 158 || LA71_10 == 173 || LA71_10 == 175 || LA71_10 == 183 || LA71_10 == 205 || LA71_10 == 209 || LA71_10 == UPDATE) ) { s = 2; }
               	
               	 
               	// The scan position is restored here.
               	input.Seek(index71_10);
               	if ( s >= 0 ) return s;
               	break;

           	// Special state 8 splits on four token groups. A CONSTANT token with a successful
           	// predicate goes to 4, the type-token group goes to 5, a keyword group goes to 6 and a
           	// further set goes to 2; all but the first are unpredicated.
           	case 8 : 
               	// The lookahead is peeked before rewinding.
               	int LA71_12 = input.LA(1);
               	
               	 
               	// The position is saved for the Seek below.
               	int index71_12 = input.Index;
               	// The stream is rewound to the mark so that the single predicate call runs from
               	// there.
               	input.Rewind();
               	s = -1;
               	// Trace: if the lookahead is CONSTANT and the predicate succeeds, the result is 4.
               	// If the lookahead is CONSTANT and the predicate fails, s stays -1 unless a later
               	// group contains CONSTANT. A token type of 192 yields 5 without calling the
               	// predicate.
               	if ( (LA71_12 == CONSTANT) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = 4; }
               	else if ( (LA71_12 == 8 || (LA71_12 >= BLOB && LA71_12 <= BYTE) || (LA71_12 >= CHAR && LA71_12 <= CHARACTER) || (LA71_12 >= DATETIME && LA71_12 <= DECIMAL) || LA71_12 == DOUBLE || (LA71_12 >= INT && LA71_12 <= INTEGER) || (LA71_12 >= LONG && LA71_12 <= LONGPTR) || LA71_12 == 174 || LA71_12 == 192 || LA71_12 == 204 || (LA71_12 >= UINT && LA71_12 <= UNSIGNEDLONG) || LA71_12 == WINDOW) ) { s = 5; }
               	else if ( (LA71_12 == 5 || LA71_12 == 41 || LA71_12 == 55 || LA71_12 == 94 || LA71_12 == 98 || LA71_12 == 100 || LA71_12 == 116 || LA71_12 == 124 || LA71_12 == 139 || (LA71_12 >= OUT && LA71_12 <= OUTPUT) || LA71_12 == 149 || LA71_12 == 163 || LA71_12 == 176 || LA71_12 == STEP) ) { s = 6; }
               	else if ((LA71_12 == 17 || LA71_12 == 23 || LA71_12 == 28 || (LA71_12 >= CREATE && LA71_12 <= CURSOR) || LA71_12 == 40 || LA71_12 == 43 || LA71_12 == 59 || LA71_12 == 64 || LA71_12 == 67 || (LA71_12 >= FORWARD && LA71_12 <= FROM) || LA71_12 == 83 || LA71_12 == 101 || LA71_12 == 110 || LA71_12 == 144 || LA71_12 == 158 || LA71_12 == 173 || LA71_12 == 175 || LA71_12 == 183 || LA71_12 == 205 || LA71_12 == 209 || LA71_12 == UPDATE)) { s = 2; }
               	
               	 
               	// The scan position is restored before returning.
               	input.Seek(index71_12);
               	if ( s >= 0 ) return s;
               	break;

           	// Special state 9 handles a lookahead that may start any of many statement keywords.
           	// LCURLY goes to 7 and the type-token group to 8. LOCAL, END, ID and two token sets
           	// (one leading to 2, one to the state held by CURSOR) are unpredicated, and every
           	// other keyword branch needs synpred6 to succeed.
           	case 9 : 
               	// The lookahead is read at the scan position, before Rewind.
               	int LA71_13 = input.LA(1);
               	
               	 
               	// The index is saved so that Seek can undo the Rewind.
               	int index71_13 = input.Index;
               	// The stream is rewound to the mark before the keyword predicates are evaluated.
               	input.Rewind();
               	s = -1;
               	// The branches are taken in order. For example, SELECT goes to the state held by B
               	// and TYPE to the state held by BAD, but only when the predicate holds. EOF,
               	// COMMA, NEWLINE and the other tokens of the set leading to 2 need no predicate.
               	if ( (LA71_13 == LCURLY) ) { s = 7; }
               	else if ( (LA71_13 == 8 || (LA71_13 >= BLOB && LA71_13 <= BYTE) || (LA71_13 >= CHAR && LA71_13 <= CHARACTER) || (LA71_13 >= DATETIME && LA71_13 <= DECIMAL) || LA71_13 == DOUBLE || (LA71_13 >= INT && LA71_13 <= INTEGER) || (LA71_13 >= LONG && LA71_13 <= LONGPTR) || LA71_13 == 174 || LA71_13 == 192 || LA71_13 == 204 || (LA71_13 >= UINT && LA71_13 <= UNSIGNEDLONG) || LA71_13 == WINDOW) ) { s = 8; }
               	else if ( (LA71_13 == LOCAL) ) { s = D; }
               	else if ( (LA71_13 == SELECT) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = B; }
               	else if ( (LA71_13 == TYPE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = BAD; }
               	else if ( (LA71_13 == UPDATE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = BLOB; }
               	else if ( (LA71_13 == DELETE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = BOOLEAN; }
               	else if ( (LA71_13 == OPEN) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = BYTE; }
               	else if ( (LA71_13 == CLOSE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = C; }
               	else if ( (LA71_13 == GOTO) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = CALL; }
               	else if ( (LA71_13 == INSERT) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = CASE; }
               	else if ( (LA71_13 == READONLY) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = CATCH; }
               	else if ( (LA71_13 == CREATE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }
               	else if ( (LA71_13 == DESTROY) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = CHARACTER; }
               	else if ( (LA71_13 == EXECUTE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = CHILDREF; }
               	else if ( (LA71_13 == FORWARD) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = CHOOSE; }
               	else if ( (LA71_13 == CURSOR) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = CLOSE; }
               	else if ( (LA71_13 == END) ) { s = COLON; }
               	else if ( (LA71_13 == FROM) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = COMMA; }
               	else if ( (LA71_13 == TO) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = COMMIT; }
               	else if ( (LA71_13 == CASE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }
               	else if ( (LA71_13 == CONNECT) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }
               	else if ( (LA71_13 == REF) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }
               	else if ( (LA71_13 == PREPARE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }
               	else if ( (LA71_13 == EXTERNAL) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = CR; }
               	else if ((LA71_13 == EOF || LA71_13 == COMMA || LA71_13 == CONSTANT || LA71_13 == DESCRIPTOR || LA71_13 == EQUAL || LA71_13 == EVENT || LA71_13 == FUNCTION || LA71_13 == GLOBAL || LA71_13 == HashIF || LA71_13 == INDIRECT || LA71_13 == LSQUARE || LA71_13 == NEWLINE || (LA71_13 >= PRIVATE && LA71_13 <= PRIVATEWRITE) || (LA71_13 >= PROTECTED && LA71_13 <= PROTECTEDWRITE) || LA71_13 == 168 || LA71_13 == 185 || LA71_13 == SUBROUTINE)) { s = 2; }
               	else if ( (LA71_13 == ID) ) { s = DATETIME; }
               	else if ((LA71_13 == 5 || LA71_13 == 41 || LA71_13 == 55 || LA71_13 == 98 || LA71_13 == 100 || LA71_13 == 124 || LA71_13 == 139 || (LA71_13 >= OUT && LA71_13 <= OUTPUT) || LA71_13 == 149 || LA71_13 == 163 || LA71_13 == 176 || LA71_13 == STEP)) { s = CURSOR; }
               	
               	 
               	// The scan position is restored whatever the outcome.
               	input.Seek(index71_13);
               	if ( s >= 0 ) return s;
               	break;

           	// Special state 10 has the same token groups and order as state 9. Each target is a
           	// different state from the F through IN range of constant names, and LOCAL goes to the
           	// state held by INDIRECT.
           	case 10 : 
               	// The lookahead is peeked before the stream is rewound.
               	int LA71_14 = input.LA(1);
               	
               	 
               	// The position is saved for the Seek after the branches.
               	int index71_14 = input.Index;
               	// The stream is rewound to the mark so that the predicate starts from there.
               	input.Rewind();
               	s = -1;
               	// An LCURLY lookahead yields the state held by FALSE, and the type-token group
               	// yields the state held by FETCH; neither calls the predicate.
               	if ( (LA71_14 == LCURLY) ) { s = FALSE; }
               	else if ( (LA71_14 == 8 || (LA71_14 >= BLOB && LA71_14 <= BYTE) || (LA71_14 >= CHAR && LA71_14 <= CHARACTER) || (LA71_14 >= DATETIME && LA71_14 <= DECIMAL) || LA71_14 == DOUBLE || (LA71_14 >= INT && LA71_14 <= INTEGER) || (LA71_14 >= LONG && LA71_14 <= LONGPTR) || LA71_14 == 174 || LA71_14 == 192 || LA71_14 == 204 || (LA71_14 >= UINT && LA71_14 <= UNSIGNEDLONG) || LA71_14 == WINDOW) ) { s = FETCH; }
               	else if ( (LA71_14 == LOCAL) ) { s = INDIRECT; }
               	else if ( (LA71_14 == SELECT) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = FIRST; }
               	else if ( (LA71_14 == TYPE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = FOR; }
               	else if ( (LA71_14 == UPDATE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = FORWARD; }
               	else if ( (LA71_14 == DELETE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = FROM; }
               	else if ( (LA71_14 == OPEN) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = FUNCTION; }
               	else if ( (LA71_14 == CLOSE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = G; }
               	else if ( (LA71_14 == GOTO) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = GLOBAL; }
               	else if ( (LA71_14 == INSERT) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = GLOBALCALL; }
               	else if ( (LA71_14 == READONLY) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = GOTO; }
               	else if ( (LA71_14 == CREATE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = GREATER; }
               	else if ( (LA71_14 == DESTROY) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = GREATEREQUAL; }
               	else if ( (LA71_14 == EXECUTE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = GREATERLESS; }
               	else if ( (LA71_14 == FORWARD) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = H; }
               	else if ( (LA71_14 == CURSOR) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = HALT; }
               	else if ( (LA71_14 == END) ) { s = HashELSE; }
               	else if ( (LA71_14 == FROM) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = HashELSEIF; }
               	else if ( (LA71_14 == TO) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = HashEND; }
               	else if ( (LA71_14 == CASE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = HashIF; }
               	else if ( (LA71_14 == CONNECT) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = I; }
               	else if ( (LA71_14 == REF) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = ID; }
               	else if ( (LA71_14 == PREPARE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = ID_PARTS; }
               	else if ( (LA71_14 == EXTERNAL) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = IF; }
               	else if ((LA71_14 == EOF || LA71_14 == COMMA || LA71_14 == CONSTANT || LA71_14 == DESCRIPTOR || LA71_14 == EQUAL || LA71_14 == EVENT || LA71_14 == FUNCTION || LA71_14 == GLOBAL || LA71_14 == HashIF || LA71_14 == INDIRECT || LA71_14 == LSQUARE || LA71_14 == NEWLINE || (LA71_14 >= PRIVATE && LA71_14 <= PRIVATEWRITE) || (LA71_14 >= PROTECTED && LA71_14 <= PROTECTEDWRITE) || LA71_14 == 168 || LA71_14 == 185 || LA71_14 == SUBROUTINE)) { s = 2; }
               	else if ( (LA71_14 == ID) ) { s = INPUT; }
               	else if ((LA71_14 == 5 || LA71_14 == 41 || LA71_14 == 55 || LA71_14 == 98 || LA71_14 == 100 || LA71_14 == 124 || LA71_14 == 139 || (LA71_14 >= OUT && LA71_14 <= OUTPUT) || LA71_14 == 149 || LA71_14 == 163 || LA71_14 == 176 || LA71_14 == STEP)) { s = IN; }
               	
               	 
               	// The scan position is restored before returning.
               	input.Seek(index71_14);
               	if ( s >= 0 ) return s;
               	break;

           	// Special state 11 depends on the predicate alone. If synpred6 succeeds, the result is
           	// the state held by ELSEIF; otherwise it is 2.
           	case 11 : 
               	// The token read here plays no part in the choice below, which depends only on the
               	// predicate. It is still read before Rewind, in the same order as the other cases.
               	int LA71_15 = input.LA(1);
               	
               	 
               	// The position is saved so that the predicate's effect on the stream can be
               	// undone.
               	int index71_15 = input.Index;
               	// The stream is rewound so that the predicate is tried from the mark.
               	input.Rewind();
               	s = -1;
               	// The always-true fallback means this case can never reach the error handling.
               	// Trace: if the predicate fails, s = 2, the stream seeks back and the method
               	// returns 2.
               	if ( (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = ELSEIF; }
               	else if ( (true) ) { s = 2; }
               	
               	 
               	// The scan position is restored before returning.
               	input.Seek(index71_15);
               	if ( s >= 0 ) return s;
               	break;

           	// Special state 12 is predicate-only like state 11: success yields the state held by
           	// EXECUTE and failure yields 2.
           	case 12 : 
               	int LA71_16 = input.LA(1);
               	
               	 
               	int index71_16 = input.Index;
               	input.Rewind();
               	s = -1;
               	// Because the fallback is unconditional, this case always returns a state and
               	// never raises NoViableAltException.
               	if ( (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = EXECUTE; }
               	else if ( (true) ) { s = 2; }
               	
               	 
               	// The stream is returned to the saved scan position.
               	input.Seek(index71_16);
               	if ( s >= 0 ) return s;
               	break;

           	// Special state 13 is predicate-only: success yields the state held by L and failure
           	// yields 2.
           	case 13 : 
               	int LA71_17 = input.LA(1);
               	
               	 
               	int index71_17 = input.Index;
               	input.Rewind();
               	s = -1;
               	if ( (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = L; }
               	else if ( (true) ) { s = 2; }
               	
               	 
               	// The scan position is restored before this state returns.
               	input.Seek(index71_17);
               	if ( s >= 0 ) return s;
               	break;

           	// Special state 14 is predicate-only: success yields the state held by LESS and
           	// failure yields 2. Special states 25 and 26 use the same pair of results.
           	case 14 : 
               	int LA71_18 = input.LA(1);
               	
               	 
               	int index71_18 = input.Index;
               	input.Rewind();
               	s = -1;
               	if ( (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = LESS; }
               	else if ( (true) ) { s = 2; }
               	
               	 
               	// The saved index is restored.
               	input.Seek(index71_18);
               	if ( s >= 0 ) return s;
               	break;

           	// Special state 15 repeats state 9 branch for branch except for two targets. LOCAL
           	// goes to the literal state 9 instead of D, and ID goes to the state held by CREATE
           	// instead of DATETIME.
           	case 15 : 
               	// The lookahead is peeked before Rewind, as in state 9.
               	int LA71_19 = input.LA(1);
               	
               	 
               	// The position is saved for the Seek below.
               	int index71_19 = input.Index;
               	// The stream is rewound to the mark before the predicated keyword branches.
               	input.Rewind();
               	s = -1;
               	// LCURLY yields 7 and the type-token group yields 8 without any predicate call,
               	// the same as in state 9.
               	if ( (LA71_19 == LCURLY) ) { s = 7; }
               	else if ( (LA71_19 == 8 || (LA71_19 >= BLOB && LA71_19 <= BYTE) || (LA71_19 >= CHAR && LA71_19 <= CHARACTER) || (LA71_19 >= DATETIME && LA71_19 <= DECIMAL) || LA71_19 == DOUBLE || (LA71_19 >= INT && LA71_19 <= INTEGER) || (LA71_19 >= LONG && LA71_19 <= LONGPTR) || LA71_19 == 174 || LA71_19 == 192 || LA71_19 == 204 || (LA71_19 >= UINT && LA71_19 <= UNSIGNEDLONG) || LA71_19 == WINDOW) ) { s = 8; }
               	else if ( (LA71_19 == LOCAL) ) { s = 9; }
               	else if ( (LA71_19 == SELECT) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = B; }
               	else if ( (LA71_19 == TYPE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = BAD; }
               	else if ( (LA71_19 == UPDATE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = BLOB; }
               	else if ( (LA71_19 == DELETE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = BOOLEAN; }
               	else if ( (LA71_19 == OPEN) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = BYTE; }
               	else if ( (LA71_19 == CLOSE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = C; }
               	else if ( (LA71_19 == GOTO) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = CALL; }
               	else if ( (LA71_19 == INSERT) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = CASE; }
               	else if ( (LA71_19 == READONLY) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = CATCH; }
               	else if ( (LA71_19 == CREATE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }
               	else if ( (LA71_19 == DESTROY) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = CHARACTER; }
               	else if ( (LA71_19 == EXECUTE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = CHILDREF; }
               	else if ( (LA71_19 == FORWARD) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = CHOOSE; }
               	else if ( (LA71_19 == CURSOR) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = CLOSE; }
               	else if ( (LA71_19 == END) ) { s = COLON; }
               	else if ( (LA71_19 == FROM) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = COMMA; }
               	else if ( (LA71_19 == TO) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = COMMIT; }
               	else if ( (LA71_19 == CASE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }
               	else if ( (LA71_19 == CONNECT) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }
               	else if ( (LA71_19 == REF) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }
               	else if ( (LA71_19 == PREPARE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }
               	else if ( (LA71_19 == EXTERNAL) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = CR; }
               	else if ((LA71_19 == EOF || LA71_19 == COMMA || LA71_19 == CONSTANT || LA71_19 == DESCRIPTOR || LA71_19 == EQUAL || LA71_19 == EVENT || LA71_19 == FUNCTION || LA71_19 == GLOBAL || LA71_19 == HashIF || LA71_19 == INDIRECT || LA71_19 == LSQUARE || LA71_19 == NEWLINE || (LA71_19 >= PRIVATE && LA71_19 <= PRIVATEWRITE) || (LA71_19 >= PROTECTED && LA71_19 <= PROTECTEDWRITE) || LA71_19 == 168 || LA71_19 == 185 || LA71_19 == SUBROUTINE)) { s = 2; }
               	else if ( (LA71_19 == ID) ) { s = CREATE; }
               	else if ((LA71_19 == 5 || LA71_19 == 41 || LA71_19 == 55 || LA71_19 == 98 || LA71_19 == 100 || LA71_19 == 124 || LA71_19 == 139 || (LA71_19 >= OUT && LA71_19 <= OUTPUT) || LA71_19 == 149 || LA71_19 == 163 || LA71_19 == 176 || LA71_19 == STEP)) { s = CURSOR; }
               	
               	 
               	// The scan position is restored.
               	input.Seek(index71_19);
               	if ( s >= 0 ) return s;
               	break;

           	// Special state 16 repeats state 10 except that LOCAL goes to the state held by
           	// FINALLY and ID to the state held by IMMEDIATE.
           	case 16 : 
               	// The lookahead is read at the scan position.
               	int LA71_20 = input.LA(1);
               	
               	 
               	// The index is saved before the stream is rewound.
               	int index71_20 = input.Index;
               	// The stream is rewound to the mark so that the predicates run from there.
               	input.Rewind();
               	s = -1;
               	// As in state 10, LCURLY, the type-token group, LOCAL, END, ID and the two
               	// unpredicated token sets never call the predicate.
               	if ( (LA71_20 == LCURLY) ) { s = FALSE; }
               	else if ( (LA71_20 == 8 || (LA71_20 >= BLOB && LA71_20 <= BYTE) || (LA71_20 >= CHAR && LA71_20 <= CHARACTER) || (LA71_20 >= DATETIME && LA71_20 <= DECIMAL) || LA71_20 == DOUBLE || (LA71_20 >= INT && LA71_20 <= INTEGER) || (LA71_20 >= LONG && LA71_20 <= LONGPTR) || LA71_20 == 174 || LA71_20 == 192 || LA71_20 == 204 || (LA71_20 >= UINT && LA71_20 <= UNSIGNEDLONG) || LA71_20 == WINDOW) ) { s = FETCH; }
               	else if ( (LA71_20 == LOCAL) ) { s = FINALLY; }
               	else if ( (LA71_20 == SELECT) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = FIRST; }
               	else if ( (LA71_20 == TYPE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = FOR; }
               	else if ( (LA71_20 == UPDATE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = FORWARD; }
               	else if ( (LA71_20 == DELETE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = FROM; }
               	else if ( (LA71_20 == OPEN) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = FUNCTION; }
               	else if ( (LA71_20 == CLOSE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = G; }
               	else if ( (LA71_20 == GOTO) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = GLOBAL; }
               	else if ( (LA71_20 == INSERT) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = GLOBALCALL; }
               	else if ( (LA71_20 == READONLY) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = GOTO; }
               	else if ( (LA71_20 == CREATE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = GREATER; }
               	else if ( (LA71_20 == DESTROY) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = GREATEREQUAL; }
               	else if ( (LA71_20 == EXECUTE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = GREATERLESS; }
               	else if ( (LA71_20 == FORWARD) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = H; }
               	else if ( (LA71_20 == CURSOR) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = HALT; }
               	else if ( (LA71_20 == END) ) { s = HashELSE; }
               	else if ( (LA71_20 == FROM) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = HashELSEIF; }
               	else if ( (LA71_20 == TO) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = HashEND; }
               	else if ( (LA71_20 == CASE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = HashIF; }
               	else if ( (LA71_20 == CONNECT) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = I; }
               	else if ( (LA71_20 == REF) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = ID; }
               	else if ( (LA71_20 == PREPARE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = ID_PARTS; }
               	else if ( (LA71_20 == EXTERNAL) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = IF; }
               	else if ((LA71_20 == EOF || LA71_20 == COMMA || LA71_20 == CONSTANT || LA71_20 == DESCRIPTOR || LA71_20 == EQUAL || LA71_20 == EVENT || LA71_20 == FUNCTION || LA71_20 == GLOBAL || LA71_20 == HashIF || LA71_20 == INDIRECT || LA71_20 == LSQUARE || LA71_20 == NEWLINE || (LA71_20 >= PRIVATE && LA71_20 <= PRIVATEWRITE) || (LA71_20 >= PROTECTED && LA71_20 <= PROTECTEDWRITE) || LA71_20 == 168 || LA71_20 == 185 || LA71_20 == SUBROUTINE)) { s = 2; }
               	else if ( (LA71_20 == ID) ) { s = IMMEDIATE; }
               	else if ((LA71_20 == 5 || LA71_20 == 41 || LA71_20 == 55 || LA71_20 == 98 || LA71_20 == 100 || LA71_20 == 124 || LA71_20 == 139 || (LA71_20 >= OUT && LA71_20 <= OUTPUT) || LA71_20 == 149 || LA71_20 == 163 || LA71_20 == 176 || LA71_20 == STEP)) { s = IN; }
               	
               	 
               	// The scan position is restored before returning.
               	input.Seek(index71_20);
               	if ( s >= 0 ) return s;
               	break;

           	// Special state 17 is predicate-only: success yields the state held by F and failure
           	// yields 2, the same results as state 29.
           	case 17 : 
               	int LA71_23 = input.LA(1);
               	
               	 
               	int index71_23 = input.Index;
               	input.Rewind();
               	s = -1;
               	if ( (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = F; }
               	else if ( (true) ) { s = 2; }
               	
               	 
               	// The saved index is restored.
               	input.Seek(index71_23);
               	if ( s >= 0 ) return s;
               	break;

           	// Special state 18 is predicate-only: success yields the state held by IF and failure
           	// yields 2, the same results as state 30.
           	case 18 : 
               	int LA71_24 = input.LA(1);
               	
               	 
               	int index71_24 = input.Index;
               	input.Rewind();
               	s = -1;
               	if ( (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = IF; }
               	else if ( (true) ) { s = 2; }
               	
               	 
               	// The scan position is restored.
               	input.Seek(index71_24);
               	if ( s >= 0 ) return s;
               	break;

           	// Special state 19 is predicate-only: success yields the state held by LONG and
           	// failure yields 2. States 20, 31 and 32 give the same results.
           	case 19 : 
               	int LA71_25 = input.LA(1);
               	
               	 
               	int index71_25 = input.Index;
               	input.Rewind();
               	s = -1;
               	if ( (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = LONG; }
               	else if ( (true) ) { s = 2; }
               	
               	 
               	// The saved index is restored.
               	input.Seek(index71_25);
               	if ( s >= 0 ) return s;
               	break;

           	// Special state 20 gives the same results as state 19.
           	case 20 : 
               	int LA71_26 = input.LA(1);
               	
               	 
               	int index71_26 = input.Index;
               	input.Rewind();
               	s = -1;
               	if ( (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = LONG; }
               	else if ( (true) ) { s = 2; }
               	
               	 
               	// The scan position is restored.
               	input.Seek(index71_26);
               	if ( s >= 0 ) return s;
               	break;

           	// Special state 21 calls the predicate only for a TYPE lookahead, which goes to the
           	// state held by F if the predicate succeeds. A large set that includes EOF, the type
           	// tokens and the scope keywords goes to 2 with no predicate call.
           	case 21 : 
               	// The lookahead is peeked before the stream is rewound.
               	int LA71_28 = input.LA(1);
               	
               	 
               	// The position is saved for the Seek after the branches.
               	int index71_28 = input.Index;
               	// The stream is rewound to the mark in case the TYPE branch's predicate runs.
               	input.Rewind();
               	s = -1;
               	// A TYPE token whose predicate fails is still tested against the set below, so it
               	// yields 2 only if that set contains TYPE; otherwise s stays -1 and the error
               	// handling follows.
               	if ( (LA71_28 == TYPE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = F; }
               	else if ((LA71_28 == EOF || LA71_28 == 5 || LA71_28 == 8 || (LA71_28 >= BLOB && LA71_28 <= BYTE) || (LA71_28 >= CHAR && LA71_28 <= CHARACTER) || LA71_28 == 25 || LA71_28 == 29 || (LA71_28 >= DATETIME && LA71_28 <= DECIMAL) || (LA71_28 >= DESCRIBE && LA71_28 <= DESCRIPTOR) || LA71_28 == 50 || LA71_28 == 55 || LA71_28 == 59 || LA71_28 == 61 || LA71_28 == 63 || LA71_28 == 79 || LA71_28 == 81 || LA71_28 == 92 || LA71_28 == 94 || (LA71_28 >= IN && LA71_28 <= INPUT) || (LA71_28 >= INT && LA71_28 <= INTEGER) || LA71_28 == LCURLY || (LA71_28 >= LOCAL && LA71_28 <= LONGPTR) || LA71_28 == 122 || LA71_28 == 124 || LA71_28 == 135 || LA71_28 == 139 || (LA71_28 >= OUT && LA71_28 <= OUTPUT) || LA71_28 == PBEXPORT || (LA71_28 >= PRIVATE && LA71_28 <= PROTECTEDWRITE) || LA71_28 == 168 || LA71_28 == 174 || LA71_28 == 176 || LA71_28 == 185 || (LA71_28 >= STEP && LA71_28 <= SUBROUTINE) || LA71_28 == TIMETYPE || (LA71_28 >= UINT && LA71_28 <= UNSIGNEDLONG) || LA71_28 == WINDOW)) { s = 2; }
               	
               	 
               	// The scan position is restored here.
               	input.Seek(index71_28);
               	if ( s >= 0 ) return s;
               	break;

           	// Special state 22 returns a small literal state number. LOCAL yields 1, the type and
           	// keyword set yields 2, and GLOBAL yields 3 only when the predicate succeeds.
           	case 22 : 
               	// The lookahead is read before Rewind.
               	int LA71_29 = input.LA(1);
               	
               	 
               	// The index is saved so that the stream can be put back after the predicate.
               	int index71_29 = input.Index;
               	// The stream is rewound to the mark for the GLOBAL branch's predicate.
               	input.Rewind();
               	s = -1;
               	// Trace: a LOCAL lookahead yields 1 with no predicate call. A GLOBAL lookahead is
               	// first checked against the set leading to 2 and then yields 3 only if synpred6
               	// succeeds.
               	if ( (LA71_29 == LOCAL) ) { s = 1; }
               	else if ((LA71_29 == 5 || LA71_29 == 8 || (LA71_29 >= BLOB && LA71_29 <= BYTE) || (LA71_29 >= CHAR && LA71_29 <= CHARACTER) || LA71_29 == CONSTANT || (LA71_29 >= DATETIME && LA71_29 <= DECIMAL) || LA71_29 == 41 || LA71_29 == 50 || LA71_29 == 55 || LA71_29 == 94 || LA71_29 == 98 || LA71_29 == 100 || (LA71_29 >= INT && LA71_29 <= INTEGER) || (LA71_29 >= LONG && LA71_29 <= LONGPTR) || LA71_29 == 124 || LA71_29 == 139 || (LA71_29 >= OUT && LA71_29 <= OUTPUT) || LA71_29 == 149 || LA71_29 == 163 || LA71_29 == 174 || LA71_29 == 176 || (LA71_29 >= STEP && LA71_29 <= STRING) || LA71_29 == TIMETYPE || (LA71_29 >= UINT && LA71_29 <= UNSIGNEDLONG) || LA71_29 == WINDOW)) { s = 2; }
               	else if ( (LA71_29 == GLOBAL) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = 3; }
               	
               	 
               	// The scan position is restored before returning.
               	input.Seek(index71_29);
               	if ( s >= 0 ) return s;
               	break;

           	// Special state 23 is predicate-only: success yields the state held by EXECUTE and
           	// failure yields 2, the same results as states 12 and 24.
           	case 23 : 
               	int LA71_31 = input.LA(1);
               	
               	 
               	int index71_31 = input.Index;
               	input.Rewind();
               	s = -1;
               	if ( (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = EXECUTE; }
               	else if ( (true) ) { s = 2; }
               	
               	 
               	// The saved index is restored.
               	input.Seek(index71_31);
               	if ( s >= 0 ) return s;
               	break;

           	// Special state 24 gives the same results as state 23.
           	case 24 : 
               	int LA71_32 = input.LA(1);
               	
               	 
               	int index71_32 = input.Index;
               	input.Rewind();
               	s = -1;
               	if ( (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = EXECUTE; }
               	else if ( (true) ) { s = 2; }
               	
               	 
               	// The scan position is restored.
               	input.Seek(index71_32);
               	if ( s >= 0 ) return s;
               	break;

           	// Special state 25 is predicate-only with the same results as state 14: the state held
           	// by LESS on success and 2 otherwise.
           	case 25 : 
               	int LA71_33 = input.LA(1);
               	
               	 
               	int index71_33 = input.Index;
               	input.Rewind();
               	s = -1;
               	if ( (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = LESS; }
               	else if ( (true) ) { s = 2; }
               	
               	 
               	// The scan position is restored.
               	input.Seek(index71_33);
               	if ( s >= 0 ) return s;
               	break;

           	// Special state 26 gives the same results as state 25.
           	case 26 : 
               	int LA71_34 = input.LA(1);
               	
               	 
               	int index71_34 = input.Index;
               	input.Rewind();
               	s = -1;
               	if ( (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = LESS; }
               	else if ( (true) ) { s = 2; }
               	
               	 
               	// The saved index is restored.
               	input.Seek(index71_34);
               	if ( s >= 0 ) return s;
               	break;

           	// Special state 27 is close to state 4, but its first branch sends TYPE to 2 without a
           	// predicate. Apart from the first branch, every branch is predicated, including
           	// LCURLY, END, LOCAL, ID and the type-token group, which state 4 accepts
           	// unconditionally.
           	case 27 : 
               	// The lookahead is peeked at the scan position.
               	int LA71_35 = input.LA(1);
               	
               	 
               	// The position is saved for the Seek below.
               	int index71_35 = input.Index;
               	// The stream is rewound to the mark before the predicated branches run.
               	input.Rewind();
               	s = -1;
               	// Because the TYPE branch is tested first and has no predicate, a TYPE lookahead
               	// always yields 2 here. Every other token reaches a state only if synpred6
               	// succeeds. If it fails, s stays -1.
               	if ( (LA71_35 == TYPE) ) { s = 2; }
               	else if ( (LA71_35 == LSQUARE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }
               	else if ( (LA71_35 == LCURLY) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = END; }
               	else if ( (LA71_35 == EQUAL) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DECLARE; }
               	else if ( (LA71_35 == COMMA) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DELETE; }
               	else if ( (LA71_35 == DESCRIPTOR) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DESCRIBE; }
               	else if ( (LA71_35 == SEMI) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DESCRIPTOR; }
               	else if ( (LA71_35 == EOF || LA71_35 == NEWLINE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DESTROY; }
               	else if ( (LA71_35 == END) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = ENUM; }
               	else if ( (LA71_35 == PUBLIC) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DISCONNECT; }
               	else if ( (LA71_35 == LOCAL) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = EQUAL; }
               	else if ( (LA71_35 == ID) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = ESC_SEQ; }
               	else if ( (LA71_35 == FUNCTION) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DO; }
               	else if ( (LA71_35 == SUBROUTINE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DOT; }
               	else if ( (LA71_35 == CONSTANT) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DOUBLE; }
               	else if ( (LA71_35 == 8 || (LA71_35 >= BLOB && LA71_35 <= BYTE) || (LA71_35 >= CHAR && LA71_35 <= CHARACTER) || (LA71_35 >= DATETIME && LA71_35 <= DECIMAL) || LA71_35 == DOUBLE || (LA71_35 >= INT && LA71_35 <= INTEGER) || (LA71_35 >= LONG && LA71_35 <= LONGPTR) || LA71_35 == 174 || LA71_35 == 192 || LA71_35 == 204 || (LA71_35 >= UINT && LA71_35 <= UNSIGNEDLONG) || LA71_35 == WINDOW) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = EVENT; }
               	else if ( (LA71_35 == GLOBAL) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DQUOTE; }
               	else if ((LA71_35 == 5 || LA71_35 == 41 || LA71_35 == 55 || LA71_35 == 98 || LA71_35 == 100 || LA71_35 == 124 || LA71_35 == 139 || (LA71_35 >= OUT && LA71_35 <= OUTPUT) || LA71_35 == 149 || LA71_35 == 163 || LA71_35 == 176 || LA71_35 == STEP) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = EXECUTE; }
               	else if ( (LA71_35 == EVENT) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DYNAMIC; }
               	else if ( (LA71_35 == PRIVATE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DynamicIdentifier; }
               	else if ( (LA71_35 == PROTECTED) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = E; }
               	else if ( (LA71_35 == INDIRECT || (LA71_35 >= PRIVATEREAD && LA71_35 <= PRIVATEWRITE) || (LA71_35 >= PROTECTEDREAD && LA71_35 <= PROTECTEDWRITE)) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = ELSE; }
               	else if ( (LA71_35 == HashIF) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = ELSEIF; }
               	
               	 
               	// The scan position is restored after the branches.
               	input.Seek(index71_35);
               	if ( s >= 0 ) return s;
               	break;

           	// Special state 28 has the same branch order as state 27, with TYPE leading to 2
           	// unconditionally. Its targets differ in the way state 5's differ from state 4's, and
           	// LCURLY goes to the state held by LESS.
           	case 28 : 
               	// The lookahead is read before rewinding.
               	int LA71_37 = input.LA(1);
               	
               	 
               	// The index is saved so that it can be restored after the predicates.
               	int index71_37 = input.Index;
               	// The stream is rewound to the mark so that every predicated branch is tried from
               	// there.
               	input.Rewind();
               	s = -1;
               	// As in state 27, every branch after TYPE needs the predicate, so a failed
               	// synpred6 leaves s at -1 for any token other than TYPE.
               	if ( (LA71_37 == TYPE) ) { s = 2; }
               	else if ( (LA71_37 == LSQUARE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = INT; }
               	else if ( (LA71_37 == LCURLY) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = LESS; }
               	else if ( (LA71_37 == EQUAL) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = INTO; }
               	else if ( (LA71_37 == COMMA) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = IS; }
               	else if ( (LA71_37 == DESCRIPTOR) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = J; }
               	else if ( (LA71_37 == SEMI) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = K; }
               	else if ( (LA71_37 == EOF || LA71_37 == NEWLINE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = L; }
               	else if ( (LA71_37 == END) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = ENUM; }
               	else if ( (LA71_37 == PUBLIC) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DISCONNECT; }
               	else if ( (LA71_37 == LOCAL) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = EQUAL; }
               	else if ( (LA71_37 == ID) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = ESC_SEQ; }
               	else if ( (LA71_37 == FUNCTION) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DO; }
               	else if ( (LA71_37 == SUBROUTINE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DOT; }
               	else if ( (LA71_37 == CONSTANT) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DOUBLE; }
               	else if ( (LA71_37 == 8 || (LA71_37 >= BLOB && LA71_37 <= BYTE) || (LA71_37 >= CHAR && LA71_37 <= CHARACTER) || (LA71_37 >= DATETIME && LA71_37 <= DECIMAL) || LA71_37 == DOUBLE || (LA71_37 >= INT && LA71_37 <= INTEGER) || (LA71_37 >= LONG && LA71_37 <= LONGPTR) || LA71_37 == 174 || LA71_37 == 192 || LA71_37 == 204 || (LA71_37 >= UINT && LA71_37 <= UNSIGNEDLONG) || LA71_37 == WINDOW) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = EVENT; }
               	else if ( (LA71_37 == GLOBAL) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DQUOTE; }
               	else if ((LA71_37 == 5 || LA71_37 == 41 || LA71_37 == 55 || LA71_37 == 98 || LA71_37 == 100 || LA71_37 == 124 || LA71_37 == 139 || (LA71_37 >= OUT && LA71_37 <= OUTPUT) || LA71_37 == 149 || LA71_37 == 163 || LA71_37 == 176 || LA71_37 == STEP) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = EXECUTE; }
               	else if ( (LA71_37 == EVENT) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DYNAMIC; }
               	else if ( (LA71_37 == PRIVATE) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = DynamicIdentifier; }
               	else if ( (LA71_37 == PROTECTED) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = E; }
               	else if ( (LA71_37 == INDIRECT || (LA71_37 >= PRIVATEREAD && LA71_37 <= PRIVATEWRITE) || (LA71_37 >= PROTECTEDREAD && LA71_37 <= PROTECTEDWRITE)) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = ELSE; }
               	else if ( (LA71_37 == HashIF) && (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = ELSEIF; }
               	
               	 
               	// The scan position is restored.
               	input.Seek(index71_37);
               	if ( s >= 0 ) return s;
               	break;

           	// Special state 29 is predicate-only with the same results as state 17: the state held
           	// by F on success and 2 otherwise.
           	case 29 : 
               	int LA71_38 = input.LA(1);
               	
               	 
               	int index71_38 = input.Index;
               	input.Rewind();
               	s = -1;
               	if ( (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = F; }
               	else if ( (true) ) { s = 2; }
               	
               	 
               	// The saved index is restored.
               	input.Seek(index71_38);
               	if ( s >= 0 ) return s;
               	break;

           	// Special state 30 is predicate-only with the same results as state 18: the state held
           	// by IF on success and 2 otherwise.
           	case 30 : 
               	int LA71_39 = input.LA(1);
               	
               	 
               	int index71_39 = input.Index;
               	input.Rewind();
               	s = -1;
               	if ( (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = IF; }
               	else if ( (true) ) { s = 2; }
               	
               	 
               	// The scan position is restored.
               	input.Seek(index71_39);
               	if ( s >= 0 ) return s;
               	break;

           	// Special state 31 gives the same results as states 19 and 20: the state held by LONG
           	// on success and 2 otherwise.
           	case 31 : 
               	int LA71_40 = input.LA(1);
               	
               	 
               	int index71_40 = input.Index;
               	input.Rewind();
               	s = -1;
               	if ( (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = LONG; }
               	else if ( (true) ) { s = 2; }
               	
               	 
               	// The saved index is restored.
               	input.Seek(index71_40);
               	if ( s >= 0 ) return s;
               	break;

           	// Special state 32 is the last special state and gives the same results as state 31.
           	case 32 : 
               	int LA71_41 = input.LA(1);
               	
               	 
               	int index71_41 = input.Index;
               	input.Rewind();
               	s = -1;
               	if ( (EvaluatePredicate(synpred6_PBTypesGrammarV3Ext_fragment)) ) { s = LONG; }
               	else if ( (true) ) { s = 2; }
               	
               	 
               	// The scan position is restored before returning.
               	input.Seek(index71_41);
               	if ( s >= 0 ) return s;
               	break;
        }
        // Control reaches this point only when no branch matched or s named no case. While
        // backtracking is above zero the method is inside a speculative attempt, so it sets
        // state.failed and returns -1 instead of throwing, which lets the enclosing attempt fail
        // quietly.
        if (state.backtracking > 0) {state.failed = true; return -1;}
        // The exception receives the DFA's description, F in the decision-number position, the
        // original special state saved in _s, and the stream, positioned back at the scanned
        // token.
        NoViableAltException nvae =
            new NoViableAltException(dfa.Description, F, _s, input);
        // The DFA is given the exception before it is thrown, so the DFA's error handling runs
        // first.
        dfa.Error(nvae);
        // Outside backtracking, a lookahead that matches no branch of the selected special state
        // ends prediction with this exception.
        throw nvae;
	}


}
}
