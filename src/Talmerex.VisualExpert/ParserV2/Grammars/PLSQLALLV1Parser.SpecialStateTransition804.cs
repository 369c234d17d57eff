/*
 * Chooses the next state of the prediction automaton for decision 804 from the current lookahead
 * token and, for most outcomes, from a case-insensitive keyword check on the token at the start of
 * the decision. Each case reads the token type at the prediction point and saves that position. It
 * then rewinds to the stream's last mark so that LT(1) is the decision's first token, tests its
 * branches in order, and seeks back before returning. The caller must have marked the stream
 * before prediction began, because Rewind goes back to that mark. If no branch matches, the
 * parser's backtracking state decides between quietly failing and throwing NoViableAltException.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
	using System;
	using System.Collections.Generic;
	
	using Antlr.Runtime;
	using Hashtable = System.Collections.Generic.Dictionary<object, object>;
	
	using SuppressWarnings = System.Diagnostics.CodeAnalysis.SuppressMessageAttribute;

	using System.CodeDom.Compiler;

	using DFA = Antlr.Runtime.DFA;
	
	public partial class PLSQLALLV1Parser : BaseParser {
		/// <summary>
		/// s is the special state the automaton has reached, from 0 to 14. The return value is the
		/// next state number, or -1 only when the parser is backtracking and no branch matched. The
		/// method reads the stream and moves its position, but on every path through a case it
		/// seeks back to where prediction stood on entry.
		/// </summary>
		private int SpecialStateTransition804( DFA dfa, int s, IIntStream _input )
	 {
	    	// The cast is needed for LT and token text; a stream that is not an ITokenStream makes
	    	// the cast throw InvalidCastException before any state is tested.
	    	var input = (ITokenStream)_input;
	    	// The entry state is kept here because s is reset to -1 inside each case and then
	    	// holds the chosen target; the exception at the end must report the state that failed,
	    	// not -1.
	    	int _s = s;
	        // Any s outside 0 to 14 matches no case and falls straight through to the failure
	        // handling after the switch.
	        switch ( s )
	        {
	               	// Two outcomes: a REGULAR_ID whose decision-start text is any of nine keywords
	               	// (force, query, change, flashback, become, manage, restricted, audit,
	               	// unlimited), or token 21, 51 or ON whose start text is query or flashback.
	               	case 0 : 
	                   	// LA(1) is read before rewinding, so this is the token type the automaton
	                   	// is looking at now, possibly several tokens past the decision start.
	                   	int LA804_2 = input.LA(1);
	                   	
	                   	 
	                   	// The current position is saved so that Seek can return here after the
	                   	// predicates. Without it the automaton would resume from the decision
	                   	// start and read the wrong tokens.
	                   	int index804_2 = input.Index;
	                   	// Rewind returns to the last mark without releasing it, which puts the
	                   	// decision's first token at LT(1) for the keyword checks below. The marker
	                   	// stays available for any later state that rewinds again.
	                   	input.Rewind();
	                   	// -1 means "no branch chosen"; it survives only if every test below fails.
	                   	s = -1;
	                   	// Branches are tried in order and the first match wins. Example: LA is
	                   	// REGULAR_ID and the start token's text is "Audit". equalsIgnoreCase
	                   	// matches "audit", so the value of NATIONAL_CHAR_STRING_LIT becomes the
	                   	// next state. The same text with LA equal to ON fails the second branch,
	                   	// because only query or flashback is accepted there, and s stays -1.
	                   	if ( (LA804_2 == REGULAR_ID) && (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "change")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "flashback")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "become")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "manage")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "restricted")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "audit")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "unlimited")))) {s = NATIONAL_CHAR_STRING_LIT;}

	                   	else if ( (LA804_2 == 21 || LA804_2 == 51 || LA804_2 == SQL92_RESERVED_ON) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "flashback")))) {s = NATIONAL_CHAR_STRING_LIT_F;}

	                   	 
	                   	// Restores the prediction position saved above. This must happen before
	                   	// returning or failing so that the automaton, or the error built below,
	                   	// sees the stream where prediction left it.
	                   	input.Seek(index804_2);
	                   	// A non-negative s is a real target state and is handed back to the
	                   	// automaton; otherwise control leaves the switch for the failure path.
	                   	if ( s >= 0 ) return s;
	                   	break;

	               	// This case accepts ANY with eight start keywords (the nine-word set minus
	               	// flashback), or 21, 51 or ON with query or flashback.
	               	case 1 : 
	                   	int LA804_3 = input.LA(1);
	                   	
	                   	 
	                   	int index804_3 = input.Index;
	                   	input.Rewind();
	                   	s = -1;
	                   	// flashback is deliberately absent from the first list. Example: LA is ANY
	                   	// and the start text is "flashback". The first test fails, and the second
	                   	// needs 21, 51 or ON, so s stays -1 and the decision fails.
	                   	if ( (LA804_3 == SQL92_RESERVED_ANY) && (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "change")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "become")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "manage")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "restricted")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "audit")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "unlimited")))) {s = NEWLINE;}

	                   	else if ( (LA804_3 == 21 || LA804_3 == 51 || LA804_3 == SQL92_RESERVED_ON) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "flashback")))) {s = NATIONAL_CHAR_STRING_LIT_F;}

	                   	 
	                   	// The saved prediction position is restored before the result is returned
	                   	// or the failure path runs.
	                   	input.Seek(index804_3);
	                   	if ( s >= 0 ) return s;
	                   	break;

	               	// Same tests and targets as state 1: ANY with the eight-word set gives
	               	// NEWLINE, and 21, 51 or ON with query or flashback gives
	               	// NATIONAL_CHAR_STRING_LIT_F.
	               	case 2 : 
	                   	int LA804_4 = input.LA(1);
	                   	
	                   	 
	                   	int index804_4 = input.Index;
	                   	input.Rewind();
	                   	s = -1;
	                   	// flashback is again excluded from the ANY branch, while the second branch
	                   	// admits only query and flashback.
	                   	if ( (LA804_4 == SQL92_RESERVED_ANY) && (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "change")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "become")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "manage")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "restricted")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "audit")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "unlimited")))) {s = NEWLINE;}

	                   	else if ( (LA804_4 == 21 || LA804_4 == 51 || LA804_4 == SQL92_RESERVED_ON) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "flashback")))) {s = NATIONAL_CHAR_STRING_LIT_F;}

	                   	 
	                   	// The saved prediction position is restored before the result is returned
	                   	// or the failure path runs.
	                   	input.Seek(index804_4);
	                   	if ( s >= 0 ) return s;
	                   	break;

	               	// This state decides mostly on token type alone; only the VIEW branch consults
	               	// the decision-start text.
	               	case 3 : 
	                   	int LA804_5 = input.LA(1);
	                   	
	                   	 
	                   	int index804_5 = input.Index;
	                   	input.Rewind();
	                   	s = -1;
	                   	// 138, 146 and TO return 3 as the next state. COMMA, REGULAR_ID, and
	                   	// LEFT_PAREN or ON each map to a fixed target with no predicate. VIEW
	                   	// leads to C only when the start text is "merge" in any case. Example:
	                   	// VIEW with start text "MERGE" returns C, while VIEW with start text
	                   	// "query" leaves s at -1.
	                   	if ( (LA804_5 == 138 || LA804_5 == 146) || LA804_5 == SQL92_RESERVED_TO) {s = 3;}

	                   	else if ( (LA804_5 == COMMA) ) {s = BINDVAR_QUESTION_MARK;}

	                   	else if ( (LA804_5 == REGULAR_ID) ) {s = BIT_STRING_LIT;}

	                   	else if ( (LA804_5 == LEFT_PAREN || LA804_5 == SQL92_RESERVED_ON) ) {s = B;}

	                   	else if ( (LA804_5 == SQL92_RESERVED_VIEW) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "merge")))) {s = C;}

	                   	 
	                   	// The saved prediction position is restored even when the chosen branch
	                   	// had no predicate, so the stream position stays the same on every path
	                   	// out of this case.
	                   	input.Seek(index804_5);
	                   	if ( s >= 0 ) return s;
	                   	break;

	               	// Identical in structure to states 1, 2 and 13: an ANY branch using the
	               	// eight-word set and a 21/51/ON branch using query or flashback.
	               	case 4 : 
	                   	int LA804_6 = input.LA(1);
	                   	
	                   	 
	                   	int index804_6 = input.Index;
	                   	input.Rewind();
	                   	s = -1;
	                   	// The first test requires both the token type and one of eight start
	                   	// keywords; a matching type with other start text moves on to the next
	                   	// test and fails there.
	                   	if ( (LA804_6 == SQL92_RESERVED_ANY) && (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "change")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "become")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "manage")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "restricted")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "audit")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "unlimited")))) {s = NEWLINE;}

	                   	else if ( (LA804_6 == 21 || LA804_6 == 51 || LA804_6 == SQL92_RESERVED_ON) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "flashback")))) {s = NATIONAL_CHAR_STRING_LIT_F;}

	                   	 
	                   	// The saved prediction position is restored before the result is returned
	                   	// or the failure path runs.
	                   	input.Seek(index804_6);
	                   	if ( s >= 0 ) return s;
	                   	break;

	               	// A single outcome: REGULAR_ID whose start text is one of the nine keywords,
	               	// including flashback.
	               	case 5 : 
	                   	int LA804_8 = input.LA(1);
	                   	
	                   	 
	                   	int index804_8 = input.Index;
	                   	input.Rewind();
	                   	s = -1;
	                   	// Any other token type, or a REGULAR_ID with start text outside the nine
	                   	// words, leaves s at -1 and leads to the failure path.
	                   	if ( (LA804_8 == REGULAR_ID) && (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "change")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "flashback")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "become")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "manage")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "restricted")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "audit")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "unlimited")))) {s = PLSQL_NON_RESERVED_MODEL;}

	                   	 
	                   	// The saved prediction position is restored before the result is returned
	                   	// or the failure path runs.
	                   	input.Seek(index804_8);
	                   	if ( s >= 0 ) return s;
	                   	break;

	               	// This state has the widest fan-out. Ten branches select a different target by
	               	// token type, and all but two of them require the nine-word start set.
	               	case 6 : 
	                   	int LA804_9 = input.LA(1);
	                   	
	                   	 
	                   	int index804_9 = input.Index;
	                   	input.Rewind();
	                   	s = -1;
	                   	// The 81/86/CONNECT-to-CREATE/DROP/GRANT branch uses the eight-word set
	                   	// without flashback, and the PLSQL_RESERVED_INDEX branch accepts only
	                   	// query or flashback. Example: DELETE with start text "flashback" returns
	                   	// K, but DROP with start text "flashback" fails its branch and, since no
	                   	// later branch tests DROP, ends with -1. The range test compares constant
	                   	// values, so it covers whatever types lie numerically between CONNECT and
	                   	// CREATE.
	                   	if ( (LA804_9 == SQL92_RESERVED_ALL) && (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "change")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "flashback")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "become")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "manage")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "restricted")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "audit")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "unlimited")))) {s = HEX_STRING_LIT;}

	                   	else if ( (LA804_9 == REGULAR_ID) && (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "change")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "flashback")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "become")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "manage")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "restricted")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "audit")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "unlimited")))) {s = I;}

	                   	else if ( (LA804_9 == 81 || LA804_9 == 86 || (LA804_9 >= SQL92_RESERVED_CONNECT && LA804_9 <= SQL92_RESERVED_CREATE) || LA804_9 == SQL92_RESERVED_DROP || LA804_9 == SQL92_RESERVED_GRANT) && (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "change")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "become")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "manage")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "restricted")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "audit")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "unlimited")))) {s = INTRODUCER;}

	                   	else if ( (LA804_9 == SQL92_RESERVED_ALTER) && (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "change")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "flashback")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "become")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "manage")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "restricted")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "audit")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "unlimited")))) {s = J;}

	                   	else if ( (LA804_9 == SQL92_RESERVED_DELETE) && (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "change")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "flashback")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "become")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "manage")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "restricted")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "audit")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "unlimited")))) {s = K;}

	                   	else if ( (LA804_9 == SQL92_RESERVED_INSERT) && (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "change")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "flashback")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "become")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "manage")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "restricted")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "audit")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "unlimited")))) {s = L;}

	                   	else if ( (LA804_9 == SQL92_RESERVED_SELECT) && (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "change")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "flashback")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "become")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "manage")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "restricted")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "audit")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "unlimited")))) {s = LEFT_BRACE;}

	                   	else if ( (LA804_9 == SQL92_RESERVED_UPDATE) && (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "change")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "flashback")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "become")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "manage")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "restricted")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "audit")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "unlimited")))) {s = LEFT_BRACKET;}

	                   	else if ( (LA804_9 == SQL92_RESERVED_ON) && (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "change")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "flashback")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "become")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "manage")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "restricted")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "audit")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "unlimited")))) {s = LEFT_PAREN;}

	                   	else if ( (LA804_9 == PLSQL_RESERVED_INDEX) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "flashback")))) {s = LESS_THAN_OP;}

	                   	 
	                   	// The saved prediction position is restored before the result is returned
	                   	// or the failure path runs.
	                   	input.Seek(index804_9);
	                   	if ( s >= 0 ) return s;
	                   	break;

	               	// Targets depend on type and keyword set: REGULAR_ID and TO use the eight-word
	               	// set, COMMA uses all nine, and LEFT_PAREN and ON accept only query or
	               	// flashback.
	               	case 7 : 
	                   	int LA804_10 = input.LA(1);
	                   	
	                   	 
	                   	int index804_10 = input.Index;
	                   	input.Rewind();
	                   	s = -1;
	                   	// Example: LA is COMMA and the start text is "FLASHBACK". The first two
	                   	// tests fail on type, the COMMA test matches through the nine-word set,
	                   	// and DOLLAR_SIGN is returned. With LA equal to TO and the same text, the
	                   	// TO test rejects flashback and no later branch tests TO, so s stays -1.
	                   	if ( (LA804_10 == REGULAR_ID) && (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "change")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "become")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "manage")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "restricted")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "audit")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "unlimited")))) {s = PLSQL_NON_RESERVED_ELSIF;}

	                   	else if ( (LA804_10 == SQL92_RESERVED_TO) && (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "change")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "become")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "manage")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "restricted")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "audit")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "unlimited")))) {s = DOUBLE_ASTERISK;}

	                   	else if ( (LA804_10 == COMMA) && (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "change")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "flashback")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "become")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "manage")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "restricted")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "audit")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "unlimited")))) {s = DOLLAR_SIGN;}

	                   	else if ( (LA804_10 == LEFT_PAREN) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "flashback")))) {s = NATIONAL_CHAR_STRING_LIT_F;}

	                   	else if ( (LA804_10 == SQL92_RESERVED_ON) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "flashback")))) {s = PLSQL_NON_RESERVED_CONNECT_BY_ROOT;}

	                   	 
	                   	// The saved prediction position is restored before the result is returned
	                   	// or the failure path runs.
	                   	input.Seek(index804_10);
	                   	if ( s >= 0 ) return s;
	                   	break;

	               	// One outcome only: REGULAR_ID with a start keyword from the nine-word set
	               	// leads to O.
	               	case 8 : 
	                   	int LA804_11 = input.LA(1);
	                   	
	                   	 
	                   	int index804_11 = input.Index;
	                   	input.Rewind();
	                   	s = -1;
	                   	// Case-insensitive matching means "Force", "FORCE" and "force" all satisfy
	                   	// this branch.
	                   	if ( (LA804_11 == REGULAR_ID) && (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "change")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "flashback")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "become")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "manage")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "restricted")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "audit")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "unlimited")))) {s = O;}

	                   	 
	                   	// The saved prediction position is restored before the result is returned
	                   	// or the failure path runs.
	                   	input.Seek(index804_11);
	                   	if ( s >= 0 ) return s;
	                   	break;

	               	// The first branch is unconditional on text, so a REGULAR_ID always returns 3
	               	// here whatever the decision-start token says.
	               	case 9 : 
	                   	int LA804_12 = input.LA(1);
	                   	
	                   	 
	                   	int index804_12 = input.Index;
	                   	input.Rewind();
	                   	s = -1;
	                   	// Because REGULAR_ID is tested first without a predicate, no keyword set
	                   	// can redirect it. COMMA needs the nine-word set, TO the eight-word set,
	                   	// and LEFT_PAREN or ON needs query or flashback to reach DOUBLE_AT_SIGN.
	                   	if ( (LA804_12 == REGULAR_ID) ) {s = 3;}

	                   	else if ( (LA804_12 == COMMA) && (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "change")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "flashback")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "become")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "manage")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "restricted")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "audit")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "unlimited")))) {s = DOLLAR_SIGN;}

	                   	else if ( (LA804_12 == SQL92_RESERVED_TO) && (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "change")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "become")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "manage")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "restricted")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "audit")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "unlimited")))) {s = DOUBLE_ASTERISK;}

	                   	else if ( (LA804_12 == LEFT_PAREN || LA804_12 == SQL92_RESERVED_ON) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "flashback")))) {s = DOUBLE_AT_SIGN;}

	                   	 
	                   	// The saved prediction position is restored before the result is returned
	                   	// or the failure path runs.
	                   	input.Seek(index804_12);
	                   	if ( s >= 0 ) return s;
	                   	break;

	               	// Like states 1, 2 and 13, but the NEWLINE branch is reached from 86, 117, 138
	               	// or PUBLIC instead of ANY.
	               	case 10 : 
	                   	int LA804_14 = input.LA(1);
	                   	
	                   	 
	                   	int index804_14 = input.Index;
	                   	input.Rewind();
	                   	s = -1;
	                   	// Example: LA is PUBLIC and the start text is "manage", which is in the
	                   	// eight-word set, so NEWLINE is returned. LA 51 with start text "manage"
	                   	// fails, since that branch takes only query or flashback.
	                   	if ( (LA804_14 == 86 || LA804_14 == 117 || LA804_14 == 138 || LA804_14 == SQL92_RESERVED_PUBLIC) && (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "change")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "become")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "manage")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "restricted")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "audit")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "unlimited")))) {s = NEWLINE;}

	                   	else if ( (LA804_14 == 21 || LA804_14 == 51 || LA804_14 == SQL92_RESERVED_ON) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "flashback")))) {s = NATIONAL_CHAR_STRING_LIT_F;}

	                   	 
	                   	// The saved prediction position is restored before the result is returned
	                   	// or the failure path runs.
	                   	input.Seek(index804_14);
	                   	if ( s >= 0 ) return s;
	                   	break;

	               	// Same branches as state 7 without its leading REGULAR_ID test, so a
	               	// REGULAR_ID here always fails.
	               	case 11 : 
	                   	int LA804_16 = input.LA(1);
	                   	
	                   	 
	                   	int index804_16 = input.Index;
	                   	input.Rewind();
	                   	s = -1;
	                   	// LEFT_PAREN and ON both need query or flashback but lead to different
	                   	// targets, NATIONAL_CHAR_STRING_LIT_F and
	                   	// PLSQL_NON_RESERVED_CONNECT_BY_ROOT.
	                   	if ( (LA804_16 == SQL92_RESERVED_TO) && (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "change")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "become")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "manage")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "restricted")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "audit")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "unlimited")))) {s = DOUBLE_ASTERISK;}

	                   	else if ( (LA804_16 == COMMA) && (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "change")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "flashback")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "become")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "manage")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "restricted")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "audit")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "unlimited")))) {s = DOLLAR_SIGN;}

	                   	else if ( (LA804_16 == LEFT_PAREN) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "flashback")))) {s = NATIONAL_CHAR_STRING_LIT_F;}

	                   	else if ( (LA804_16 == SQL92_RESERVED_ON) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "flashback")))) {s = PLSQL_NON_RESERVED_CONNECT_BY_ROOT;}

	                   	 
	                   	// The saved prediction position is restored before the result is returned
	                   	// or the failure path runs.
	                   	input.Seek(index804_16);
	                   	if ( s >= 0 ) return s;
	                   	break;

	               	// Five outcomes. ANY or CONNECT and TO use the eight-word set, COMMA and
	               	// REGULAR_ID use all nine, and 51, 178 or VIEW need query or flashback.
	               	case 12 : 
	                   	int LA804_17 = input.LA(1);
	                   	
	                   	 
	                   	int index804_17 = input.Index;
	                   	input.Rewind();
	                   	s = -1;
	                   	// Example: LA is REGULAR_ID and the start text is "restricted". The
	                   	// ANY/CONNECT, TO and COMMA tests fail on type, and the REGULAR_ID test
	                   	// matches, returning NOT_EQUAL_OP. CONNECT with start text "flashback"
	                   	// matches no branch, because flashback is missing from its set.
	                   	if ( (LA804_17 == SQL92_RESERVED_ANY || LA804_17 == SQL92_RESERVED_CONNECT) && (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "change")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "become")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "manage")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "restricted")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "audit")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "unlimited")))) {s = NEWLINE;}

	                   	else if ( (LA804_17 == SQL92_RESERVED_TO) && (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "change")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "become")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "manage")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "restricted")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "audit")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "unlimited")))) {s = DOUBLE_ASTERISK;}

	                   	else if ( (LA804_17 == COMMA) && (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "change")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "flashback")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "become")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "manage")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "restricted")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "audit")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "unlimited")))) {s = DOLLAR_SIGN;}

	                   	else if ( (LA804_17 == REGULAR_ID) && (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "change")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "flashback")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "become")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "manage")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "restricted")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "audit")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "unlimited")))) {s = NOT_EQUAL_OP;}

	                   	else if ( (LA804_17 == 51 || LA804_17 == 178 || LA804_17 == SQL92_RESERVED_VIEW) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "flashback")))) {s = NATIONAL_CHAR_STRING_LIT_F;}

	                   	 
	                   	// The saved prediction position is restored before the result is returned
	                   	// or the failure path runs.
	                   	input.Seek(index804_17);
	                   	if ( s >= 0 ) return s;
	                   	break;

	               	// Same two branches and targets as states 1, 2 and 4.
	               	case 13 : 
	                   	int LA804_19 = input.LA(1);
	                   	
	                   	 
	                   	int index804_19 = input.Index;
	                   	input.Rewind();
	                   	s = -1;
	                   	// ANY needs one of the eight words without flashback; 21, 51 or ON needs
	                   	// query or flashback.
	                   	if ( (LA804_19 == SQL92_RESERVED_ANY) && (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "change")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "become")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "manage")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "restricted")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "audit")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "unlimited")))) {s = NEWLINE;}

	                   	else if ( (LA804_19 == 21 || LA804_19 == 51 || LA804_19 == SQL92_RESERVED_ON) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "flashback")))) {s = NATIONAL_CHAR_STRING_LIT_F;}

	                   	 
	                   	// The saved prediction position is restored before the result is returned
	                   	// or the failure path runs.
	                   	input.Seek(index804_19);
	                   	if ( s >= 0 ) return s;
	                   	break;

	               	// Same branches and targets as states 11 and 7, minus the REGULAR_ID branch of
	               	// state 7.
	               	case 14 : 
	                   	int LA804_21 = input.LA(1);
	                   	
	                   	 
	                   	int index804_21 = input.Index;
	                   	input.Rewind();
	                   	s = -1;
	                   	// TO rejects flashback while COMMA accepts it. Example: COMMA with start
	                   	// text "unlimited" returns DOLLAR_SIGN, and TO with start text "unlimited"
	                   	// returns DOUBLE_ASTERISK.
	                   	if ( (LA804_21 == SQL92_RESERVED_TO) && (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "change")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "become")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "manage")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "restricted")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "audit")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "unlimited")))) {s = DOUBLE_ASTERISK;}

	                   	else if ( (LA804_21 == COMMA) && (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "change")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "flashback")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "become")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "manage")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "restricted")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "audit")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "unlimited")))) {s = DOLLAR_SIGN;}

	                   	else if ( (LA804_21 == LEFT_PAREN) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "flashback")))) {s = NATIONAL_CHAR_STRING_LIT_F;}

	                   	else if ( (LA804_21 == SQL92_RESERVED_ON) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "flashback")))) {s = PLSQL_NON_RESERVED_CONNECT_BY_ROOT;}

	                   	 
	                   	// The saved prediction position is restored before the result is returned
	                   	// or the failure path runs.
	                   	input.Seek(index804_21);
	                   	if ( s >= 0 ) return s;
	                   	break;
	        }
	        // Reached when no branch matched or s was outside 0 to 14. During backtracking the
	        // failure is only flagged in the shared parser state and -1 is returned, so the
	        // speculative parse can unwind without an exception.
	        if (state.backtracking > 0) {state.failed = true; return -1;}
	        // Built from the DFA description, decision 804 and the entry state saved in _s. It
	        // takes its position from input as it stands after Seek, which is the prediction point
	        // and not the decision start.
	        NoViableAltException nvae804 = new NoViableAltException(dfa.Description, 804, _s, input);
	        // The DFA gets the error before it is thrown, so whatever its Error does happens on
	        // every non-backtracking failure.
	        dfa.Error(nvae804);
	        // The exception propagates out of prediction to the rule that asked for the decision.
	        throw nvae804;
	    }
	}
}
