/*
 * Settles prediction decision 1746 for the DFA states whose next move depends on a word's text as
 * well as on token types. For the state it is given, it reads the type of the token now in view,
 * rewinds to the marked start of the decision so that LT(1) is the decision's first token, and
 * tests that token's text against main, reference, partition or dimension. It then seeks back to
 * where it was and returns the next state number. If nothing matches, it either flags failure
 * while backtracking or reports and throws a NoViableAltException.
 */
using System;
using System.Collections.Generic;
using Antlr.Runtime;
	using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;

	using IDictionary	= System.Collections.IDictionary;
	using Hashtable 	= System.Collections.Hashtable;namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using Talmerex.VisualExpert.Common;

	using System;
	using Antlr.Runtime;
	using Hashtable = System.Collections.Hashtable;

	using IList		= System.Collections.IList;
	using ArrayList = System.Collections.ArrayList;
	using System.CodeDom.Compiler;

public partial class PLSQLALLV1Parser : Talmerex.VisualExpert.ParserV2.Grammars.BaseParser 
{
    /// <summary>
    /// Takes the DFA that owns decision 1746, a special state number and the input stream, and
    /// returns the next state. Each choice is made by pairing the current token type with a test on
    /// the text of the decision's first token. Every case follows the same protocol: read, rewind,
    /// test, seek. So on every exit the stream stands where it stood on entry, and only the
    /// returned number or the raised error shows what was decided.
    /// </summary>
    private int SpecialStateTransition1746(DFA dfa, int s, IIntStream _input)
    {
    	// The DFA signature hands over a plain IIntStream, but the predicates need LT(1) and token
    	// text, which only ITokenStream offers. The explicit cast would throw InvalidCastException
    	// if a stream of another kind were passed in.
    	ITokenStream input = (ITokenStream)_input;
    	// The entry state is copied because s is reset to -1 in each case and may then be
    	// overwritten by a branch. The error raised after the switch must name the state the
    	// decision was in, which only _s still holds.
    	int _s = s;
        // The cases run from 0 through 45, one for each special state. A number outside that range
        // matches no case and goes straight to the failure handling after the switch, the same as
        // a case in which no branch fired.
        switch (s)
        {
               	// State 0 uses the table that most cases share. There are fifteen token types,
               	// PERIOD tested first, each with its own target. All fifteen are gated by the same
               	// condition: the decision's first word must be main or reference.
               	case 0 : 
                   	// LA(1) is read before the rewind. So this is the type of the token the DFA
                   	// has reached in state 0, not the type of the decision's first token, which
                   	// the predicates look at after rewinding.
                   	int LA1746_0 = input.LA(1);
                   	// The index saved here is the exact lookahead position. The Seek at the end of
                   	// the case returns to it after the predicates have peeked at an earlier token.
                   	int index1746_0 = input.Index;
                   	// With no argument, Rewind moves the stream back to the most recently marked
                   	// position, which the runtime's DFA prediction sets at the start of the
                   	// decision. From this point LT(1) is the decision's first token, the word
                   	// whose text every branch below compares.
                   	input.Rewind();
                   	// On entry s still holds the case's own number, which is non-negative. Setting
                   	// it to -1 makes sure a case where nothing matches is not mistaken for a match
                   	// by the s >= 0 test after the chain.
                   	s = -1;
                   	// Trace: the decision began with the word reference and state 0 now sees a
                   	// PERIOD, so this branch sets s to EXCEPTION_KEYWORD. The same PERIOD after a
                   	// first word such as partition leaves s at -1. The && short-circuits, so the
                   	// text is read only for the branch whose token type matches; since every
                   	// branch tests a different type, at most one can fire.
                   	if ( (LA1746_0 == PERIOD) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = EXCEPTION_KEYWORD; }
                   	else if ( (LA1746_0 == REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 3; }
                   	else if ( (LA1746_0 == DELIMITED_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 4; }
                   	else if ( (LA1746_0 == SQL92_RESERVED_EXISTS) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 5; }
                   	else if ( (LA1746_0 == SQL92_RESERVED_DELETE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 6; }
                   	else if ( (LA1746_0 == SQL92_RESERVED_CURSOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 7; }
                   	else if ( (LA1746_0 == SQL92_RESERVED_PRIOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 8; }
                   	else if ( (LA1746_0 == PLSQL_RESERVED_LOCK) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 9; }
                   	else if ( (LA1746_0 == SQL92_RESERVED_CURRENT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = B; }
                   	else if ( (LA1746_0 == SQL92_RESERVED_TRUE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BAD; }
                   	else if ( (LA1746_0 == SQL92_RESERVED_FALSE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA1746_0 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA1746_0 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = C; }
                   	else if ( (LA1746_0 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA1746_0 == SQL92_RESERVED_FETCH) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CHAR_STRING; }
                   	// Seeking back to the saved index before either exit keeps the parser's
                   	// position the same whether a state is returned or the case falls through to
                   	// the error handling. The error path therefore also reports from the lookahead
                   	// position.
                   	input.Seek(index1746_0);
                   	// A matched branch leaves s non-negative and returns it straight away; the
                   	// rest of the switch and the failure code are skipped.
                   	if ( s >= 0 ) return s;
                   	// Reaching break means s is still -1: no token type and word pair was accepted
                   	// in state 0. Control then drops to the backtracking check and the exception
                   	// after the switch.
                   	break;
               	// State 1 has the same fifteen branches, in the same order and with the same
               	// targets, as state 0. It is also where state 2 sends a REGULAR_ID. A decision
               	// that began with partition or dimension can therefore arrive here, yet in this
               	// state only main or reference lets a branch fire.
               	case 1 : 
                   	// Each case declares its own LA1746_n and index1746_n because all sections of
                   	// one C# switch share a single declaration space. Reusing one name in two
                   	// sections would not compile.
                   	int LA1746_1 = input.LA(1);
                   	int index1746_1 = input.Index;
                   	input.Rewind();
                   	// Without this reset, a state-1 case in which no branch matched would still
                   	// hold 1 and would return 1 from the test below, as if a transition to itself
                   	// had been chosen.
                   	s = -1;
                   	// Trace: the first word is main and the current token is DELIMITED_ID. The
                   	// type tests fail until the third branch, whose word test passes, so state 1
                   	// returns 4. A DELIMITED_ID after partition returns nothing here.
                   	if ( (LA1746_1 == PERIOD) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = EXCEPTION_KEYWORD; }
                   	else if ( (LA1746_1 == REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 3; }
                   	else if ( (LA1746_1 == DELIMITED_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 4; }
                   	else if ( (LA1746_1 == SQL92_RESERVED_EXISTS) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 5; }
                   	else if ( (LA1746_1 == SQL92_RESERVED_DELETE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 6; }
                   	else if ( (LA1746_1 == SQL92_RESERVED_CURSOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 7; }
                   	else if ( (LA1746_1 == SQL92_RESERVED_PRIOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 8; }
                   	else if ( (LA1746_1 == PLSQL_RESERVED_LOCK) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 9; }
                   	else if ( (LA1746_1 == SQL92_RESERVED_CURRENT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = B; }
                   	else if ( (LA1746_1 == SQL92_RESERVED_TRUE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BAD; }
                   	else if ( (LA1746_1 == SQL92_RESERVED_FALSE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA1746_1 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA1746_1 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = C; }
                   	else if ( (LA1746_1 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA1746_1 == SQL92_RESERVED_FETCH) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CHAR_STRING; }
                   	// The saved index is restored before the result is checked. The predicate's
                   	// look back at the first word therefore never moves the parser's position,
                   	// even when the method returns.
                   	input.Seek(index1746_1);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 2 has one branch only. A REGULAR_ID is accepted when the first word is any
               	// of partition, main, dimension or reference, and it leads to state 1. No other
               	// token type is tested.
               	case 2 : 
                   	// This is the only case whose single token test admits four words. The wider
                   	// set reaches into state 1 and then narrows to main and reference there.
                   	int LA1746_2 = input.LA(1);
                   	int index1746_2 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// The parentheses group all four word tests under one && with the REGULAR_ID
                   	// check. Trace: first word dimension and current token REGULAR_ID gives s = 1.
                   	// First word dimension and current token PERIOD matches nothing, so the case
                   	// breaks with -1.
                   	if ( (LA1746_2 == REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("partition") || input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("dimension")) || input.LT(1).getText().equalsIgnoreCase("reference")) ) { s = 1; }
                   	input.Seek(index1746_2);
                   	if ( s >= 0 ) return s;
                   	// A break here means the current token was not a REGULAR_ID or the first word
                   	// was outside the four accepted words; both end in the failure handling.
                   	break;
               	// The common table sends REGULAR_ID to state 3. State 3 keeps the
               	// main-or-reference gate but maps fourteen token types, from REGULAR_ID to
               	// SQL92_RESERVED_FETCH, onto a different set of targets. It has no PERIOD branch.
               	case 3 : 
                   	int LA1746_3 = input.LA(1);
                   	int index1746_3 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Trace: first word main, current token REGULAR_ID, so s becomes
                   	// CHAR_STRING_PERL. A PERIOD in state 3 has no branch, so it always ends with
                   	// s at -1 whatever the first word is.
                   	if ( (LA1746_3 == REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CHAR_STRING_PERL; }
                   	else if ( (LA1746_3 == DELIMITED_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CHAR_STRING_PERL_F; }
                   	else if ( (LA1746_3 == SQL92_RESERVED_EXISTS) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = COLON; }
                   	else if ( (LA1746_3 == SQL92_RESERVED_DELETE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = COMMA; }
                   	else if ( (LA1746_3 == SQL92_RESERVED_CURSOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = COMMENT; }
                   	else if ( (LA1746_3 == SQL92_RESERVED_PRIOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = D; }
                   	else if ( (LA1746_3 == PLSQL_RESERVED_LOCK) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = DELIMITED_ID; }
                   	else if ( (LA1746_3 == SQL92_RESERVED_CURRENT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = DELIMITED_ID_F; }
                   	else if ( (LA1746_3 == SQL92_RESERVED_TRUE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = DOLLAR_SIGN; }
                   	else if ( (LA1746_3 == SQL92_RESERVED_FALSE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = DOUBLE_ASTERISK; }
                   	else if ( (LA1746_3 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = DOUBLE_AT_SIGN; }
                   	else if ( (LA1746_3 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = DOUBLE_PERIOD; }
                   	else if ( (LA1746_3 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = DQUOTE; }
                   	else if ( (LA1746_3 == SQL92_RESERVED_FETCH) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = E; }
                   	// As in the other cases, the position is restored first, so both the return
                   	// below and the failure path leave the stream at state 3's lookahead.
                   	input.Seek(index1746_3);
                   	if ( s >= 0 ) return s;
                   	break;
               	// The common table sends DELIMITED_ID to state 4. State 4 splits the two words: a
               	// REGULAR_ID is accepted only after main, and SQL92_RESERVED_ON only after
               	// reference.
               	case 4 : 
                   	int LA1746_4 = input.LA(1);
                   	int index1746_4 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Trace: first word reference, current token ON. The first branch fails its
                   	// type test, the second passes both tests, and s becomes EXACT_NUM_LIT. If the
                   	// first word is main, the same ON matches neither branch and the prediction
                   	// fails.
                   	if ( (LA1746_4 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("main")) ) { s = EQUALS_OP; }
                   	else if ( (LA1746_4 == SQL92_RESERVED_ON) && (input.LT(1).getText().equalsIgnoreCase("reference")) ) { s = EXACT_NUM_LIT; }
                   	// Restoring the index matters here too: the word test moved the stream back to
                   	// the decision's start, and the parser must continue from state 4's token.
                   	input.Seek(index1746_4);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 5 uses the common table with PERIOD first. Its SQL92_RESERVED_EXISTS
               	// branch targets 5 itself, so a run of EXISTS tokens keeps the DFA in state 5 as
               	// long as the first word is main or reference.
               	case 5 : 
                   	int LA1746_5 = input.LA(1);
                   	int index1746_5 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Trace: first word main, current token SQL92_RESERVED_EXISTS. The fourth
                   	// branch matches and returns 5, the same state again. An SQL92_RESERVED_DELETE
                   	// at this point would return 6 instead.
                   	if ( (LA1746_5 == PERIOD) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = EXCEPTION_KEYWORD; }
                   	else if ( (LA1746_5 == REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 3; }
                   	else if ( (LA1746_5 == DELIMITED_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 4; }
                   	else if ( (LA1746_5 == SQL92_RESERVED_EXISTS) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 5; }
                   	else if ( (LA1746_5 == SQL92_RESERVED_DELETE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 6; }
                   	else if ( (LA1746_5 == SQL92_RESERVED_CURSOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 7; }
                   	else if ( (LA1746_5 == SQL92_RESERVED_PRIOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 8; }
                   	else if ( (LA1746_5 == PLSQL_RESERVED_LOCK) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 9; }
                   	else if ( (LA1746_5 == SQL92_RESERVED_CURRENT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = B; }
                   	else if ( (LA1746_5 == SQL92_RESERVED_TRUE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BAD; }
                   	else if ( (LA1746_5 == SQL92_RESERVED_FALSE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA1746_5 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA1746_5 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = C; }
                   	else if ( (LA1746_5 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA1746_5 == SQL92_RESERVED_FETCH) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CHAR_STRING; }
                   	// The restore happens before the result is checked, so a self-transition back
                   	// to 5 still leaves the stream where it was on entry.
                   	input.Seek(index1746_5);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 6 is the common table with PERIOD first. Here SQL92_RESERVED_DELETE
               	// returns 6 again, so this state can repeat on consecutive DELETE tokens while the
               	// first-word gate holds.
               	case 6 : 
                   	int LA1746_6 = input.LA(1);
                   	int index1746_6 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Trace: first word reference, current token SQL92_RESERVED_DELETE, so the
                   	// fifth branch returns 6. A first word such as dimension blocks every branch,
                   	// because the gate here lists only main and reference.
                   	if ( (LA1746_6 == PERIOD) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = EXCEPTION_KEYWORD; }
                   	else if ( (LA1746_6 == REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 3; }
                   	else if ( (LA1746_6 == DELIMITED_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 4; }
                   	else if ( (LA1746_6 == SQL92_RESERVED_EXISTS) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 5; }
                   	else if ( (LA1746_6 == SQL92_RESERVED_DELETE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 6; }
                   	else if ( (LA1746_6 == SQL92_RESERVED_CURSOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 7; }
                   	else if ( (LA1746_6 == SQL92_RESERVED_PRIOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 8; }
                   	else if ( (LA1746_6 == PLSQL_RESERVED_LOCK) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 9; }
                   	else if ( (LA1746_6 == SQL92_RESERVED_CURRENT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = B; }
                   	else if ( (LA1746_6 == SQL92_RESERVED_TRUE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BAD; }
                   	else if ( (LA1746_6 == SQL92_RESERVED_FALSE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA1746_6 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA1746_6 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = C; }
                   	else if ( (LA1746_6 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA1746_6 == SQL92_RESERVED_FETCH) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CHAR_STRING; }
                   	input.Seek(index1746_6);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 7 has the same fifteen pairs as state 0, but tests PERIOD last instead of
               	// first. The branches test different token types, so this order does not change
               	// which branch fires. SQL92_RESERVED_CURSOR loops back to 7.
               	case 7 : 
                   	int LA1746_7 = input.LA(1);
                   	int index1746_7 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Trace: first word main, current token SQL92_RESERVED_CURSOR, so the sixth
                   	// branch returns 7. The same check also shows that a REGULAR_ID after
                   	// reference sends state 7 on to state 3.
                   	if ( (LA1746_7 == REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 3; }
                   	else if ( (LA1746_7 == DELIMITED_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 4; }
                   	else if ( (LA1746_7 == SQL92_RESERVED_EXISTS) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 5; }
                   	else if ( (LA1746_7 == SQL92_RESERVED_DELETE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 6; }
                   	else if ( (LA1746_7 == SQL92_RESERVED_CURSOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 7; }
                   	else if ( (LA1746_7 == SQL92_RESERVED_PRIOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 8; }
                   	else if ( (LA1746_7 == PLSQL_RESERVED_LOCK) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 9; }
                   	else if ( (LA1746_7 == SQL92_RESERVED_CURRENT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = B; }
                   	else if ( (LA1746_7 == SQL92_RESERVED_TRUE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BAD; }
                   	else if ( (LA1746_7 == SQL92_RESERVED_FALSE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA1746_7 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA1746_7 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = C; }
                   	else if ( (LA1746_7 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA1746_7 == SQL92_RESERVED_FETCH) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CHAR_STRING; }
                   	else if ( (LA1746_7 == PERIOD) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = EXCEPTION_KEYWORD; }
                   	// Every exit from state 7 goes through this Seek, so any state it hands back
                   	// to the DFA is paired with an unchanged stream position.
                   	input.Seek(index1746_7);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 8 is the common table with PERIOD last. SQL92_RESERVED_PRIOR loops back to
               	// 8, and the other numeric targets reach states 3 to 9 as in state 0.
               	case 8 : 
                   	int LA1746_8 = input.LA(1);
                   	int index1746_8 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Trace: first word reference, current token SQL92_RESERVED_PRIOR, so the
                   	// seventh branch returns 8. SQL92_RESERVED_TRUE in the same position gives
                   	// BAD.
                   	if ( (LA1746_8 == REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 3; }
                   	else if ( (LA1746_8 == DELIMITED_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 4; }
                   	else if ( (LA1746_8 == SQL92_RESERVED_EXISTS) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 5; }
                   	else if ( (LA1746_8 == SQL92_RESERVED_DELETE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 6; }
                   	else if ( (LA1746_8 == SQL92_RESERVED_CURSOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 7; }
                   	else if ( (LA1746_8 == SQL92_RESERVED_PRIOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 8; }
                   	else if ( (LA1746_8 == PLSQL_RESERVED_LOCK) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 9; }
                   	else if ( (LA1746_8 == SQL92_RESERVED_CURRENT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = B; }
                   	else if ( (LA1746_8 == SQL92_RESERVED_TRUE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BAD; }
                   	else if ( (LA1746_8 == SQL92_RESERVED_FALSE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA1746_8 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA1746_8 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = C; }
                   	else if ( (LA1746_8 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA1746_8 == SQL92_RESERVED_FETCH) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CHAR_STRING; }
                   	else if ( (LA1746_8 == PERIOD) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = EXCEPTION_KEYWORD; }
                   	input.Seek(index1746_8);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 9 is the common table with PERIOD last. PLSQL_RESERVED_LOCK is the token
               	// that keeps it in state 9, the last of the self-returning numeric targets in the
               	// table.
               	case 9 : 
                   	int LA1746_9 = input.LA(1);
                   	int index1746_9 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Trace: first word main, current token PLSQL_RESERVED_LOCK, so s = 9. Current
                   	// token SQL92_RESERVED_FALSE instead gives BINDVAR_QUESTION_MARK.
                   	if ( (LA1746_9 == REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 3; }
                   	else if ( (LA1746_9 == DELIMITED_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 4; }
                   	else if ( (LA1746_9 == SQL92_RESERVED_EXISTS) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 5; }
                   	else if ( (LA1746_9 == SQL92_RESERVED_DELETE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 6; }
                   	else if ( (LA1746_9 == SQL92_RESERVED_CURSOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 7; }
                   	else if ( (LA1746_9 == SQL92_RESERVED_PRIOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 8; }
                   	else if ( (LA1746_9 == PLSQL_RESERVED_LOCK) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 9; }
                   	else if ( (LA1746_9 == SQL92_RESERVED_CURRENT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = B; }
                   	else if ( (LA1746_9 == SQL92_RESERVED_TRUE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BAD; }
                   	else if ( (LA1746_9 == SQL92_RESERVED_FALSE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA1746_9 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA1746_9 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = C; }
                   	else if ( (LA1746_9 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA1746_9 == SQL92_RESERVED_FETCH) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CHAR_STRING; }
                   	else if ( (LA1746_9 == PERIOD) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = EXCEPTION_KEYWORD; }
                   	input.Seek(index1746_9);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 10 uses the same two-branch split as state 4: REGULAR_ID only after main,
               	// ON only after reference. No other token type is accepted.
               	case 10 : 
                   	int LA1746_10 = input.LA(1);
                   	int index1746_10 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// The word tests here are not or-ed: each branch names one word. So main
                   	// followed by REGULAR_ID gives EQUALS_OP, while reference followed by
                   	// REGULAR_ID matches nothing and breaks with -1.
                   	if ( (LA1746_10 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("main")) ) { s = EQUALS_OP; }
                   	else if ( (LA1746_10 == SQL92_RESERVED_ON) && (input.LT(1).getText().equalsIgnoreCase("reference")) ) { s = EXACT_NUM_LIT; }
                   	input.Seek(index1746_10);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 11 has the fifteen-branch table of state 0 with PERIOD moved to the end.
               	// Its numeric targets 3 to 9 lead into the states described above.
               	case 11 : 
                   	int LA1746_11 = input.LA(1);
                   	int index1746_11 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Trace: first word reference, current token SQL92_RESERVED_EXCEPTION, so s
                   	// becomes BIT_STRING_LIT. The token type decides the branch; the word only
                   	// decides whether that branch may fire.
                   	if ( (LA1746_11 == REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 3; }
                   	else if ( (LA1746_11 == DELIMITED_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 4; }
                   	else if ( (LA1746_11 == SQL92_RESERVED_EXISTS) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 5; }
                   	else if ( (LA1746_11 == SQL92_RESERVED_DELETE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 6; }
                   	else if ( (LA1746_11 == SQL92_RESERVED_CURSOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 7; }
                   	else if ( (LA1746_11 == SQL92_RESERVED_PRIOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 8; }
                   	else if ( (LA1746_11 == PLSQL_RESERVED_LOCK) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 9; }
                   	else if ( (LA1746_11 == SQL92_RESERVED_CURRENT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = B; }
                   	else if ( (LA1746_11 == SQL92_RESERVED_TRUE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BAD; }
                   	else if ( (LA1746_11 == SQL92_RESERVED_FALSE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA1746_11 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA1746_11 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = C; }
                   	else if ( (LA1746_11 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA1746_11 == SQL92_RESERVED_FETCH) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CHAR_STRING; }
                   	else if ( (LA1746_11 == PERIOD) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = EXCEPTION_KEYWORD; }
                   	input.Seek(index1746_11);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 12 differs from the common table in three ways. It adds an INTRODUCER
               	// branch to state 2. It has no PERIOD branch. It ends with an SQL92_RESERVED_BY
               	// branch gated by partition or dimension instead of main or reference. It is the
               	// only state that sends traffic into state 2.
               	case 12 : 
                   	int LA1746_12 = input.LA(1);
                   	int index1746_12 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Trace: first word main, current token INTRODUCER, so s = 2. From state 2 the
                   	// next REGULAR_ID can reach state 1 under the wider four-word test.
                   	if ( (LA1746_12 == INTRODUCER) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 2; }
                   	else if ( (LA1746_12 == REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 3; }
                   	else if ( (LA1746_12 == DELIMITED_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 4; }
                   	else if ( (LA1746_12 == SQL92_RESERVED_EXISTS) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 5; }
                   	else if ( (LA1746_12 == SQL92_RESERVED_DELETE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 6; }
                   	else if ( (LA1746_12 == SQL92_RESERVED_CURSOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 7; }
                   	else if ( (LA1746_12 == SQL92_RESERVED_PRIOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 8; }
                   	else if ( (LA1746_12 == PLSQL_RESERVED_LOCK) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 9; }
                   	else if ( (LA1746_12 == SQL92_RESERVED_CURRENT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = B; }
                   	else if ( (LA1746_12 == SQL92_RESERVED_TRUE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BAD; }
                   	else if ( (LA1746_12 == SQL92_RESERVED_FALSE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA1746_12 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA1746_12 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = C; }
                   	else if ( (LA1746_12 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA1746_12 == SQL92_RESERVED_FETCH) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CHAR_STRING; }
                   	else if ( (LA1746_12 == SQL92_RESERVED_BY) && ((input.LT(1).getText().equalsIgnoreCase("partition") || input.LT(1).getText().equalsIgnoreCase("dimension"))) ) { s = CHAR_STRING_F; }
                   	// The seek restores state 12's position whichever of its sixteen branches
                   	// fired. A PERIOD, which has no branch here, falls through to the failure
                   	// handling.
                   	input.Seek(index1746_12);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 13 is another two-branch main/ON state. Its targets, EQUALS_OP and
               	// EXACT_NUM_LIT, are the same as those of state 4.
               	case 13 : 
                   	int LA1746_13 = input.LA(1);
                   	int index1746_13 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Trace: first word main, current token DELIMITED_ID. Neither branch tests
                   	// DELIMITED_ID, so s stays -1, even though the common-table states accept that
                   	// token after main.
                   	if ( (LA1746_13 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("main")) ) { s = EQUALS_OP; }
                   	else if ( (LA1746_13 == SQL92_RESERVED_ON) && (input.LT(1).getText().equalsIgnoreCase("reference")) ) { s = EXACT_NUM_LIT; }
                   	input.Seek(index1746_13);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 14 uses the common table with PERIOD placed last. It shares every target
               	// with states 0 and 7.
               	case 14 : 
                   	int LA1746_14 = input.LA(1);
                   	int index1746_14 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Trace: first word main, current token PLSQL_NON_RESERVED_UNPIVOT, so s
                   	// becomes CARRET_OPERATOR_PART. The same token after partition gives no
                   	// result.
                   	if ( (LA1746_14 == REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 3; }
                   	else if ( (LA1746_14 == DELIMITED_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 4; }
                   	else if ( (LA1746_14 == SQL92_RESERVED_EXISTS) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 5; }
                   	else if ( (LA1746_14 == SQL92_RESERVED_DELETE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 6; }
                   	else if ( (LA1746_14 == SQL92_RESERVED_CURSOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 7; }
                   	else if ( (LA1746_14 == SQL92_RESERVED_PRIOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 8; }
                   	else if ( (LA1746_14 == PLSQL_RESERVED_LOCK) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 9; }
                   	else if ( (LA1746_14 == SQL92_RESERVED_CURRENT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = B; }
                   	else if ( (LA1746_14 == SQL92_RESERVED_TRUE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BAD; }
                   	else if ( (LA1746_14 == SQL92_RESERVED_FALSE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA1746_14 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA1746_14 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = C; }
                   	else if ( (LA1746_14 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA1746_14 == SQL92_RESERVED_FETCH) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CHAR_STRING; }
                   	else if ( (LA1746_14 == PERIOD) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = EXCEPTION_KEYWORD; }
                   	input.Seek(index1746_14);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 15 accepts two pairs only: main with REGULAR_ID and reference with ON, the
               	// same split as state 4.
               	case 15 : 
                   	int LA1746_15 = input.LA(1);
                   	int index1746_15 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Trace: first word reference, current token ON. The REGULAR_ID test is false,
                   	// so the text is not read for the first branch; the second branch reads it,
                   	// matches reference, and returns EXACT_NUM_LIT.
                   	if ( (LA1746_15 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("main")) ) { s = EQUALS_OP; }
                   	else if ( (LA1746_15 == SQL92_RESERVED_ON) && (input.LT(1).getText().equalsIgnoreCase("reference")) ) { s = EXACT_NUM_LIT; }
                   	input.Seek(index1746_15);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 16 repeats the main/ON split of state 4. Any other current token, or the
               	// right token after the wrong word, ends in the failure handling.
               	case 16 : 
                   	int LA1746_16 = input.LA(1);
                   	int index1746_16 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Trace: first word main, current token ON. The second branch's type test
                   	// passes but its word test wants reference, so nothing matches and s stays -1.
                   	if ( (LA1746_16 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("main")) ) { s = EQUALS_OP; }
                   	else if ( (LA1746_16 == SQL92_RESERVED_ON) && (input.LT(1).getText().equalsIgnoreCase("reference")) ) { s = EXACT_NUM_LIT; }
                   	input.Seek(index1746_16);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 17 is the common table with PERIOD first, the same layout as state 0.
               	case 17 : 
                   	int LA1746_17 = input.LA(1);
                   	int index1746_17 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Trace: first word reference, current token PERIOD, so the first branch
                   	// returns EXCEPTION_KEYWORD before any other type is compared.
                   	if ( (LA1746_17 == PERIOD) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = EXCEPTION_KEYWORD; }
                   	else if ( (LA1746_17 == REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 3; }
                   	else if ( (LA1746_17 == DELIMITED_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 4; }
                   	else if ( (LA1746_17 == SQL92_RESERVED_EXISTS) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 5; }
                   	else if ( (LA1746_17 == SQL92_RESERVED_DELETE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 6; }
                   	else if ( (LA1746_17 == SQL92_RESERVED_CURSOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 7; }
                   	else if ( (LA1746_17 == SQL92_RESERVED_PRIOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 8; }
                   	else if ( (LA1746_17 == PLSQL_RESERVED_LOCK) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 9; }
                   	else if ( (LA1746_17 == SQL92_RESERVED_CURRENT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = B; }
                   	else if ( (LA1746_17 == SQL92_RESERVED_TRUE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BAD; }
                   	else if ( (LA1746_17 == SQL92_RESERVED_FALSE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA1746_17 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA1746_17 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = C; }
                   	else if ( (LA1746_17 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA1746_17 == SQL92_RESERVED_FETCH) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CHAR_STRING; }
                   	input.Seek(index1746_17);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 18 is the common table with PERIOD last. Its results match state 17; only
               	// the order in which the types are compared differs.
               	case 18 : 
                   	int LA1746_18 = input.LA(1);
                   	int index1746_18 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Trace: first word main, current token PERIOD. All fourteen earlier type
                   	// tests fail, and the last branch returns EXCEPTION_KEYWORD, the same result
                   	// state 17 gives with its first branch.
                   	if ( (LA1746_18 == REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 3; }
                   	else if ( (LA1746_18 == DELIMITED_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 4; }
                   	else if ( (LA1746_18 == SQL92_RESERVED_EXISTS) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 5; }
                   	else if ( (LA1746_18 == SQL92_RESERVED_DELETE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 6; }
                   	else if ( (LA1746_18 == SQL92_RESERVED_CURSOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 7; }
                   	else if ( (LA1746_18 == SQL92_RESERVED_PRIOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 8; }
                   	else if ( (LA1746_18 == PLSQL_RESERVED_LOCK) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 9; }
                   	else if ( (LA1746_18 == SQL92_RESERVED_CURRENT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = B; }
                   	else if ( (LA1746_18 == SQL92_RESERVED_TRUE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BAD; }
                   	else if ( (LA1746_18 == SQL92_RESERVED_FALSE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA1746_18 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA1746_18 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = C; }
                   	else if ( (LA1746_18 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA1746_18 == SQL92_RESERVED_FETCH) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CHAR_STRING; }
                   	else if ( (LA1746_18 == PERIOD) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = EXCEPTION_KEYWORD; }
                   	input.Seek(index1746_18);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 19 uses the common table with PERIOD first. REGULAR_ID and DELIMITED_ID
               	// lead to states 3 and 4, where the two words start to be told apart.
               	case 19 : 
                   	int LA1746_19 = input.LA(1);
                   	int index1746_19 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Trace: first word reference, current token REGULAR_ID, so s = 3. In state 3
                   	// the next REGULAR_ID after the same reference gives CHAR_STRING_PERL.
                   	if ( (LA1746_19 == PERIOD) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = EXCEPTION_KEYWORD; }
                   	else if ( (LA1746_19 == REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 3; }
                   	else if ( (LA1746_19 == DELIMITED_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 4; }
                   	else if ( (LA1746_19 == SQL92_RESERVED_EXISTS) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 5; }
                   	else if ( (LA1746_19 == SQL92_RESERVED_DELETE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 6; }
                   	else if ( (LA1746_19 == SQL92_RESERVED_CURSOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 7; }
                   	else if ( (LA1746_19 == SQL92_RESERVED_PRIOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 8; }
                   	else if ( (LA1746_19 == PLSQL_RESERVED_LOCK) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 9; }
                   	else if ( (LA1746_19 == SQL92_RESERVED_CURRENT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = B; }
                   	else if ( (LA1746_19 == SQL92_RESERVED_TRUE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BAD; }
                   	else if ( (LA1746_19 == SQL92_RESERVED_FALSE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA1746_19 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA1746_19 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = C; }
                   	else if ( (LA1746_19 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA1746_19 == SQL92_RESERVED_FETCH) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CHAR_STRING; }
                   	input.Seek(index1746_19);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 20 is a main/ON state like state 4. Only two of all possible pairs of word
               	// and current token are accepted.
               	case 20 : 
                   	int LA1746_20 = input.LA(1);
                   	int index1746_20 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Trace: first word main, current token REGULAR_ID, so EQUALS_OP is returned.
                   	// The text test reads only LT(1), so the tokens between the first word and the
                   	// current one play no part in this choice.
                   	if ( (LA1746_20 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("main")) ) { s = EQUALS_OP; }
                   	else if ( (LA1746_20 == SQL92_RESERVED_ON) && (input.LT(1).getText().equalsIgnoreCase("reference")) ) { s = EXACT_NUM_LIT; }
                   	input.Seek(index1746_20);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 21 is the common table with PERIOD first and the full fifteen pairs.
               	case 21 : 
                   	int LA1746_21 = input.LA(1);
                   	int index1746_21 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Trace: first word main, current token SQL92_RESERVED_FETCH. The fifteenth
                   	// and last branch returns CHAR_STRING.
                   	if ( (LA1746_21 == PERIOD) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = EXCEPTION_KEYWORD; }
                   	else if ( (LA1746_21 == REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 3; }
                   	else if ( (LA1746_21 == DELIMITED_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 4; }
                   	else if ( (LA1746_21 == SQL92_RESERVED_EXISTS) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 5; }
                   	else if ( (LA1746_21 == SQL92_RESERVED_DELETE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 6; }
                   	else if ( (LA1746_21 == SQL92_RESERVED_CURSOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 7; }
                   	else if ( (LA1746_21 == SQL92_RESERVED_PRIOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 8; }
                   	else if ( (LA1746_21 == PLSQL_RESERVED_LOCK) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 9; }
                   	else if ( (LA1746_21 == SQL92_RESERVED_CURRENT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = B; }
                   	else if ( (LA1746_21 == SQL92_RESERVED_TRUE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BAD; }
                   	else if ( (LA1746_21 == SQL92_RESERVED_FALSE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA1746_21 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA1746_21 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = C; }
                   	else if ( (LA1746_21 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA1746_21 == SQL92_RESERVED_FETCH) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CHAR_STRING; }
                   	input.Seek(index1746_21);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 22 is the common table with PERIOD first, the same as state 21.
               	case 22 : 
                   	int LA1746_22 = input.LA(1);
                   	int index1746_22 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Trace: first word reference, current token SQL92_RESERVED_CURSOR, so the
                   	// sixth branch returns 7. State 7 can then repeat on further CURSOR tokens.
                   	if ( (LA1746_22 == PERIOD) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = EXCEPTION_KEYWORD; }
                   	else if ( (LA1746_22 == REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 3; }
                   	else if ( (LA1746_22 == DELIMITED_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 4; }
                   	else if ( (LA1746_22 == SQL92_RESERVED_EXISTS) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 5; }
                   	else if ( (LA1746_22 == SQL92_RESERVED_DELETE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 6; }
                   	else if ( (LA1746_22 == SQL92_RESERVED_CURSOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 7; }
                   	else if ( (LA1746_22 == SQL92_RESERVED_PRIOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 8; }
                   	else if ( (LA1746_22 == PLSQL_RESERVED_LOCK) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 9; }
                   	else if ( (LA1746_22 == SQL92_RESERVED_CURRENT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = B; }
                   	else if ( (LA1746_22 == SQL92_RESERVED_TRUE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BAD; }
                   	else if ( (LA1746_22 == SQL92_RESERVED_FALSE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA1746_22 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA1746_22 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = C; }
                   	else if ( (LA1746_22 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA1746_22 == SQL92_RESERVED_FETCH) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CHAR_STRING; }
                   	input.Seek(index1746_22);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 23 keeps the main-or-reference gate and the same fourteen token types as
               	// state 3, with no PERIOD, but maps them to yet another set of targets, from
               	// EXCLAMATION_OPERATOR_PART onward.
               	case 23 : 
                   	int LA1746_23 = input.LA(1);
                   	int index1746_23 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Trace: first word main, current token REGULAR_ID, so s becomes
                   	// EXCLAMATION_OPERATOR_PART. SQL92_RESERVED_EXCEPTION after main gives
                   	// INTRODUCER, and PERIOD matches nothing.
                   	if ( (LA1746_23 == REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = EXCLAMATION_OPERATOR_PART; }
                   	else if ( (LA1746_23 == DELIMITED_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = F; }
                   	else if ( (LA1746_23 == SQL92_RESERVED_EXISTS) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = FOR_NOTATION; }
                   	else if ( (LA1746_23 == SQL92_RESERVED_DELETE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = G; }
                   	else if ( (LA1746_23 == SQL92_RESERVED_CURSOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = GREATER_THAN_OP; }
                   	else if ( (LA1746_23 == SQL92_RESERVED_PRIOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = GREATER_THAN_OR_EQUALS_OP; }
                   	else if ( (LA1746_23 == PLSQL_RESERVED_LOCK) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = H; }
                   	else if ( (LA1746_23 == SQL92_RESERVED_CURRENT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = HASH_SIGN; }
                   	else if ( (LA1746_23 == SQL92_RESERVED_TRUE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = HEX_STRING_LIT; }
                   	else if ( (LA1746_23 == SQL92_RESERVED_FALSE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = I; }
                   	else if ( (LA1746_23 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = INTRODUCER; }
                   	else if ( (LA1746_23 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = J; }
                   	else if ( (LA1746_23 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = K; }
                   	else if ( (LA1746_23 == SQL92_RESERVED_FETCH) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = L; }
                   	// Restoring the index before returning matters just as much in state 23: its
                   	// targets are taken up from this same token position.
                   	input.Seek(index1746_23);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 24 is the common table with PERIOD last, with the fifteen pairs of state
               	// 0.
               	case 24 : 
                   	int LA1746_24 = input.LA(1);
                   	int index1746_24 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Trace: first word reference, current token SQL92_RESERVED_TRUE, so s becomes
                   	// BAD. SQL92_RESERVED_FALSE would give BINDVAR_QUESTION_MARK.
                   	if ( (LA1746_24 == REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 3; }
                   	else if ( (LA1746_24 == DELIMITED_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 4; }
                   	else if ( (LA1746_24 == SQL92_RESERVED_EXISTS) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 5; }
                   	else if ( (LA1746_24 == SQL92_RESERVED_DELETE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 6; }
                   	else if ( (LA1746_24 == SQL92_RESERVED_CURSOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 7; }
                   	else if ( (LA1746_24 == SQL92_RESERVED_PRIOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 8; }
                   	else if ( (LA1746_24 == PLSQL_RESERVED_LOCK) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 9; }
                   	else if ( (LA1746_24 == SQL92_RESERVED_CURRENT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = B; }
                   	else if ( (LA1746_24 == SQL92_RESERVED_TRUE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BAD; }
                   	else if ( (LA1746_24 == SQL92_RESERVED_FALSE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA1746_24 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA1746_24 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = C; }
                   	else if ( (LA1746_24 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA1746_24 == SQL92_RESERVED_FETCH) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CHAR_STRING; }
                   	else if ( (LA1746_24 == PERIOD) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = EXCEPTION_KEYWORD; }
                   	input.Seek(index1746_24);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 25 is another two-branch main/ON state with the targets of state 4.
               	case 25 : 
                   	int LA1746_25 = input.LA(1);
                   	int index1746_25 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Trace: first word reference, current token REGULAR_ID. The first branch's
                   	// word test needs main and the second branch needs ON, so this state rejects
                   	// the pair.
                   	if ( (LA1746_25 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("main")) ) { s = EQUALS_OP; }
                   	else if ( (LA1746_25 == SQL92_RESERVED_ON) && (input.LT(1).getText().equalsIgnoreCase("reference")) ) { s = EXACT_NUM_LIT; }
                   	input.Seek(index1746_25);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 26 is the common table with PERIOD first. Its numeric targets lead to the
               	// self-returning states 5 to 9.
               	case 26 : 
                   	int LA1746_26 = input.LA(1);
                   	int index1746_26 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Trace: first word main, current token SQL92_RESERVED_PRIOR, so s = 8. State
                   	// 8 then returns 8 again on each further PRIOR under the same first word.
                   	if ( (LA1746_26 == PERIOD) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = EXCEPTION_KEYWORD; }
                   	else if ( (LA1746_26 == REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 3; }
                   	else if ( (LA1746_26 == DELIMITED_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 4; }
                   	else if ( (LA1746_26 == SQL92_RESERVED_EXISTS) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 5; }
                   	else if ( (LA1746_26 == SQL92_RESERVED_DELETE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 6; }
                   	else if ( (LA1746_26 == SQL92_RESERVED_CURSOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 7; }
                   	else if ( (LA1746_26 == SQL92_RESERVED_PRIOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 8; }
                   	else if ( (LA1746_26 == PLSQL_RESERVED_LOCK) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 9; }
                   	else if ( (LA1746_26 == SQL92_RESERVED_CURRENT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = B; }
                   	else if ( (LA1746_26 == SQL92_RESERVED_TRUE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BAD; }
                   	else if ( (LA1746_26 == SQL92_RESERVED_FALSE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA1746_26 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA1746_26 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = C; }
                   	else if ( (LA1746_26 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA1746_26 == SQL92_RESERVED_FETCH) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CHAR_STRING; }
                   	input.Seek(index1746_26);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 27 has the main/ON split again: REGULAR_ID after main and ON after
               	// reference, and nothing else.
               	case 27 : 
                   	int LA1746_27 = input.LA(1);
                   	int index1746_27 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Trace: first word main, current token REGULAR_ID, so s becomes EQUALS_OP.
                   	// The ON branch is never reached, because the chain stops at the first match.
                   	if ( (LA1746_27 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("main")) ) { s = EQUALS_OP; }
                   	else if ( (LA1746_27 == SQL92_RESERVED_ON) && (input.LT(1).getText().equalsIgnoreCase("reference")) ) { s = EXACT_NUM_LIT; }
                   	input.Seek(index1746_27);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 28 is a main/ON state with the same two targets as state 4.
               	case 28 : 
                   	int LA1746_28 = input.LA(1);
                   	int index1746_28 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Trace: first word reference, current token PERIOD. Neither branch tests
                   	// PERIOD, so the case breaks, unlike the common-table states, which accept
                   	// PERIOD after reference.
                   	if ( (LA1746_28 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("main")) ) { s = EQUALS_OP; }
                   	else if ( (LA1746_28 == SQL92_RESERVED_ON) && (input.LT(1).getText().equalsIgnoreCase("reference")) ) { s = EXACT_NUM_LIT; }
                   	input.Seek(index1746_28);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 29 is the common table with PERIOD first, the same fifteen pairs.
               	case 29 : 
                   	int LA1746_29 = input.LA(1);
                   	int index1746_29 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Trace: first word reference, current token PLSQL_NON_RESERVED_UNPIVOT, so s
                   	// becomes CARRET_OPERATOR_PART.
                   	if ( (LA1746_29 == PERIOD) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = EXCEPTION_KEYWORD; }
                   	else if ( (LA1746_29 == REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 3; }
                   	else if ( (LA1746_29 == DELIMITED_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 4; }
                   	else if ( (LA1746_29 == SQL92_RESERVED_EXISTS) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 5; }
                   	else if ( (LA1746_29 == SQL92_RESERVED_DELETE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 6; }
                   	else if ( (LA1746_29 == SQL92_RESERVED_CURSOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 7; }
                   	else if ( (LA1746_29 == SQL92_RESERVED_PRIOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 8; }
                   	else if ( (LA1746_29 == PLSQL_RESERVED_LOCK) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 9; }
                   	else if ( (LA1746_29 == SQL92_RESERVED_CURRENT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = B; }
                   	else if ( (LA1746_29 == SQL92_RESERVED_TRUE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BAD; }
                   	else if ( (LA1746_29 == SQL92_RESERVED_FALSE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA1746_29 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA1746_29 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = C; }
                   	else if ( (LA1746_29 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA1746_29 == SQL92_RESERVED_FETCH) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CHAR_STRING; }
                   	input.Seek(index1746_29);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 30 accepts only the main/REGULAR_ID and reference/ON pairs.
               	case 30 : 
                   	int LA1746_30 = input.LA(1);
                   	int index1746_30 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Trace: first word reference, current token ON, so EXACT_NUM_LIT is returned.
                   	// When backtracking, any other pair turns into a quiet -1 instead of an
                   	// exception.
                   	if ( (LA1746_30 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("main")) ) { s = EQUALS_OP; }
                   	else if ( (LA1746_30 == SQL92_RESERVED_ON) && (input.LT(1).getText().equalsIgnoreCase("reference")) ) { s = EXACT_NUM_LIT; }
                   	input.Seek(index1746_30);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 31 is the common table with PERIOD first.
               	case 31 : 
                   	int LA1746_31 = input.LA(1);
                   	int index1746_31 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Trace: first word main, current token SQL92_RESERVED_EXCEPTION, so s becomes
                   	// BIT_STRING_LIT. An empty or unrelated first word leaves every branch closed.
                   	if ( (LA1746_31 == PERIOD) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = EXCEPTION_KEYWORD; }
                   	else if ( (LA1746_31 == REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 3; }
                   	else if ( (LA1746_31 == DELIMITED_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 4; }
                   	else if ( (LA1746_31 == SQL92_RESERVED_EXISTS) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 5; }
                   	else if ( (LA1746_31 == SQL92_RESERVED_DELETE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 6; }
                   	else if ( (LA1746_31 == SQL92_RESERVED_CURSOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 7; }
                   	else if ( (LA1746_31 == SQL92_RESERVED_PRIOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 8; }
                   	else if ( (LA1746_31 == PLSQL_RESERVED_LOCK) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 9; }
                   	else if ( (LA1746_31 == SQL92_RESERVED_CURRENT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = B; }
                   	else if ( (LA1746_31 == SQL92_RESERVED_TRUE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BAD; }
                   	else if ( (LA1746_31 == SQL92_RESERVED_FALSE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA1746_31 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA1746_31 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = C; }
                   	else if ( (LA1746_31 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA1746_31 == SQL92_RESERVED_FETCH) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CHAR_STRING; }
                   	input.Seek(index1746_31);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 32 is the common table with PERIOD first, the same as state 31.
               	case 32 : 
                   	int LA1746_32 = input.LA(1);
                   	int index1746_32 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Trace: first word reference, current token DELIMITED_ID, so s = 4. State 4
                   	// then accepts only ON after that same reference.
                   	if ( (LA1746_32 == PERIOD) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = EXCEPTION_KEYWORD; }
                   	else if ( (LA1746_32 == REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 3; }
                   	else if ( (LA1746_32 == DELIMITED_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 4; }
                   	else if ( (LA1746_32 == SQL92_RESERVED_EXISTS) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 5; }
                   	else if ( (LA1746_32 == SQL92_RESERVED_DELETE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 6; }
                   	else if ( (LA1746_32 == SQL92_RESERVED_CURSOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 7; }
                   	else if ( (LA1746_32 == SQL92_RESERVED_PRIOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 8; }
                   	else if ( (LA1746_32 == PLSQL_RESERVED_LOCK) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 9; }
                   	else if ( (LA1746_32 == SQL92_RESERVED_CURRENT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = B; }
                   	else if ( (LA1746_32 == SQL92_RESERVED_TRUE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BAD; }
                   	else if ( (LA1746_32 == SQL92_RESERVED_FALSE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA1746_32 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA1746_32 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = C; }
                   	else if ( (LA1746_32 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA1746_32 == SQL92_RESERVED_FETCH) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CHAR_STRING; }
                   	input.Seek(index1746_32);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 33 is the common table with PERIOD last. Moving PERIOD to the end only
               	// changes how many type tests run before a PERIOD is recognised.
               	case 33 : 
                   	int LA1746_33 = input.LA(1);
                   	int index1746_33 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Trace: first word main, current token SQL92_RESERVED_FALSE, so s becomes
                   	// BINDVAR_QUESTION_MARK.
                   	if ( (LA1746_33 == REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 3; }
                   	else if ( (LA1746_33 == DELIMITED_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 4; }
                   	else if ( (LA1746_33 == SQL92_RESERVED_EXISTS) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 5; }
                   	else if ( (LA1746_33 == SQL92_RESERVED_DELETE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 6; }
                   	else if ( (LA1746_33 == SQL92_RESERVED_CURSOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 7; }
                   	else if ( (LA1746_33 == SQL92_RESERVED_PRIOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 8; }
                   	else if ( (LA1746_33 == PLSQL_RESERVED_LOCK) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 9; }
                   	else if ( (LA1746_33 == SQL92_RESERVED_CURRENT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = B; }
                   	else if ( (LA1746_33 == SQL92_RESERVED_TRUE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BAD; }
                   	else if ( (LA1746_33 == SQL92_RESERVED_FALSE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA1746_33 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA1746_33 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = C; }
                   	else if ( (LA1746_33 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA1746_33 == SQL92_RESERVED_FETCH) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CHAR_STRING; }
                   	else if ( (LA1746_33 == PERIOD) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = EXCEPTION_KEYWORD; }
                   	input.Seek(index1746_33);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 34 is a main/ON state: two pairs, two targets, as in state 4.
               	case 34 : 
                   	int LA1746_34 = input.LA(1);
                   	int index1746_34 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Trace: first word main, current token REGULAR_ID, so the result is
                   	// EQUALS_OP. The text is compared through equalsIgnoreCase, once per branch
                   	// whose type test passes.
                   	if ( (LA1746_34 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("main")) ) { s = EQUALS_OP; }
                   	else if ( (LA1746_34 == SQL92_RESERVED_ON) && (input.LT(1).getText().equalsIgnoreCase("reference")) ) { s = EXACT_NUM_LIT; }
                   	input.Seek(index1746_34);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 35 has the same two pairs as state 34.
               	case 35 : 
                   	int LA1746_35 = input.LA(1);
                   	int index1746_35 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Trace: first word reference, current token SQL92_RESERVED_EXISTS. Neither
                   	// branch tests EXISTS, so s remains -1.
                   	if ( (LA1746_35 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("main")) ) { s = EQUALS_OP; }
                   	else if ( (LA1746_35 == SQL92_RESERVED_ON) && (input.LT(1).getText().equalsIgnoreCase("reference")) ) { s = EXACT_NUM_LIT; }
                   	input.Seek(index1746_35);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 36 is the common table with PERIOD first.
               	case 36 : 
                   	int LA1746_36 = input.LA(1);
                   	int index1746_36 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Trace: first word main, current token SQL92_RESERVED_DELETE, so s = 6. State
                   	// 6 then keeps returning 6 on further DELETE tokens.
                   	if ( (LA1746_36 == PERIOD) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = EXCEPTION_KEYWORD; }
                   	else if ( (LA1746_36 == REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 3; }
                   	else if ( (LA1746_36 == DELIMITED_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 4; }
                   	else if ( (LA1746_36 == SQL92_RESERVED_EXISTS) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 5; }
                   	else if ( (LA1746_36 == SQL92_RESERVED_DELETE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 6; }
                   	else if ( (LA1746_36 == SQL92_RESERVED_CURSOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 7; }
                   	else if ( (LA1746_36 == SQL92_RESERVED_PRIOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 8; }
                   	else if ( (LA1746_36 == PLSQL_RESERVED_LOCK) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 9; }
                   	else if ( (LA1746_36 == SQL92_RESERVED_CURRENT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = B; }
                   	else if ( (LA1746_36 == SQL92_RESERVED_TRUE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BAD; }
                   	else if ( (LA1746_36 == SQL92_RESERVED_FALSE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA1746_36 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA1746_36 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = C; }
                   	else if ( (LA1746_36 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA1746_36 == SQL92_RESERVED_FETCH) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CHAR_STRING; }
                   	input.Seek(index1746_36);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 37 is the common table with PERIOD last.
               	case 37 : 
                   	int LA1746_37 = input.LA(1);
                   	int index1746_37 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Trace: first word reference, current token PLSQL_RESERVED_LOCK, so s = 9.
                   	if ( (LA1746_37 == REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 3; }
                   	else if ( (LA1746_37 == DELIMITED_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 4; }
                   	else if ( (LA1746_37 == SQL92_RESERVED_EXISTS) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 5; }
                   	else if ( (LA1746_37 == SQL92_RESERVED_DELETE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 6; }
                   	else if ( (LA1746_37 == SQL92_RESERVED_CURSOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 7; }
                   	else if ( (LA1746_37 == SQL92_RESERVED_PRIOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 8; }
                   	else if ( (LA1746_37 == PLSQL_RESERVED_LOCK) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 9; }
                   	else if ( (LA1746_37 == SQL92_RESERVED_CURRENT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = B; }
                   	else if ( (LA1746_37 == SQL92_RESERVED_TRUE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BAD; }
                   	else if ( (LA1746_37 == SQL92_RESERVED_FALSE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA1746_37 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA1746_37 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = C; }
                   	else if ( (LA1746_37 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA1746_37 == SQL92_RESERVED_FETCH) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CHAR_STRING; }
                   	else if ( (LA1746_37 == PERIOD) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = EXCEPTION_KEYWORD; }
                   	input.Seek(index1746_37);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 38 is the common table with PERIOD last, the same as state 37.
               	case 38 : 
                   	int LA1746_38 = input.LA(1);
                   	int index1746_38 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Trace: first word main, current token SQL92_RESERVED_FETCH, so the
                   	// fourteenth branch returns CHAR_STRING and the trailing PERIOD branch is
                   	// never tested.
                   	if ( (LA1746_38 == REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 3; }
                   	else if ( (LA1746_38 == DELIMITED_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 4; }
                   	else if ( (LA1746_38 == SQL92_RESERVED_EXISTS) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 5; }
                   	else if ( (LA1746_38 == SQL92_RESERVED_DELETE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 6; }
                   	else if ( (LA1746_38 == SQL92_RESERVED_CURSOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 7; }
                   	else if ( (LA1746_38 == SQL92_RESERVED_PRIOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 8; }
                   	else if ( (LA1746_38 == PLSQL_RESERVED_LOCK) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 9; }
                   	else if ( (LA1746_38 == SQL92_RESERVED_CURRENT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = B; }
                   	else if ( (LA1746_38 == SQL92_RESERVED_TRUE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BAD; }
                   	else if ( (LA1746_38 == SQL92_RESERVED_FALSE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA1746_38 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA1746_38 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = C; }
                   	else if ( (LA1746_38 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA1746_38 == SQL92_RESERVED_FETCH) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CHAR_STRING; }
                   	else if ( (LA1746_38 == PERIOD) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = EXCEPTION_KEYWORD; }
                   	input.Seek(index1746_38);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 39 is the common table with PERIOD first.
               	case 39 : 
                   	int LA1746_39 = input.LA(1);
                   	int index1746_39 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Trace: first word reference, current token SQL92_RESERVED_EXISTS, so s = 5,
                   	// the state that repeats on EXISTS.
                   	if ( (LA1746_39 == PERIOD) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = EXCEPTION_KEYWORD; }
                   	else if ( (LA1746_39 == REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 3; }
                   	else if ( (LA1746_39 == DELIMITED_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 4; }
                   	else if ( (LA1746_39 == SQL92_RESERVED_EXISTS) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 5; }
                   	else if ( (LA1746_39 == SQL92_RESERVED_DELETE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 6; }
                   	else if ( (LA1746_39 == SQL92_RESERVED_CURSOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 7; }
                   	else if ( (LA1746_39 == SQL92_RESERVED_PRIOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 8; }
                   	else if ( (LA1746_39 == PLSQL_RESERVED_LOCK) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 9; }
                   	else if ( (LA1746_39 == SQL92_RESERVED_CURRENT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = B; }
                   	else if ( (LA1746_39 == SQL92_RESERVED_TRUE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BAD; }
                   	else if ( (LA1746_39 == SQL92_RESERVED_FALSE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA1746_39 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA1746_39 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = C; }
                   	else if ( (LA1746_39 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA1746_39 == SQL92_RESERVED_FETCH) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CHAR_STRING; }
                   	input.Seek(index1746_39);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 40 is the common table with PERIOD last.
               	case 40 : 
                   	int LA1746_40 = input.LA(1);
                   	int index1746_40 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Trace: first word main, current token SQL92_RESERVED_CURSOR, so s = 7. In
                   	// state 7 a later PERIOD under the same word gives EXCEPTION_KEYWORD.
                   	if ( (LA1746_40 == REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 3; }
                   	else if ( (LA1746_40 == DELIMITED_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 4; }
                   	else if ( (LA1746_40 == SQL92_RESERVED_EXISTS) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 5; }
                   	else if ( (LA1746_40 == SQL92_RESERVED_DELETE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 6; }
                   	else if ( (LA1746_40 == SQL92_RESERVED_CURSOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 7; }
                   	else if ( (LA1746_40 == SQL92_RESERVED_PRIOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 8; }
                   	else if ( (LA1746_40 == PLSQL_RESERVED_LOCK) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 9; }
                   	else if ( (LA1746_40 == SQL92_RESERVED_CURRENT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = B; }
                   	else if ( (LA1746_40 == SQL92_RESERVED_TRUE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BAD; }
                   	else if ( (LA1746_40 == SQL92_RESERVED_FALSE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA1746_40 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA1746_40 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = C; }
                   	else if ( (LA1746_40 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA1746_40 == SQL92_RESERVED_FETCH) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CHAR_STRING; }
                   	else if ( (LA1746_40 == PERIOD) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = EXCEPTION_KEYWORD; }
                   	input.Seek(index1746_40);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 41 is the common table with PERIOD last, the same as state 40.
               	case 41 : 
                   	int LA1746_41 = input.LA(1);
                   	int index1746_41 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Trace: first word reference, current token SQL92_RESERVED_TRUE, so s becomes
                   	// BAD. The same TRUE after dimension returns nothing.
                   	if ( (LA1746_41 == REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 3; }
                   	else if ( (LA1746_41 == DELIMITED_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 4; }
                   	else if ( (LA1746_41 == SQL92_RESERVED_EXISTS) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 5; }
                   	else if ( (LA1746_41 == SQL92_RESERVED_DELETE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 6; }
                   	else if ( (LA1746_41 == SQL92_RESERVED_CURSOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 7; }
                   	else if ( (LA1746_41 == SQL92_RESERVED_PRIOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 8; }
                   	else if ( (LA1746_41 == PLSQL_RESERVED_LOCK) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 9; }
                   	else if ( (LA1746_41 == SQL92_RESERVED_CURRENT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = B; }
                   	else if ( (LA1746_41 == SQL92_RESERVED_TRUE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BAD; }
                   	else if ( (LA1746_41 == SQL92_RESERVED_FALSE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA1746_41 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA1746_41 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = C; }
                   	else if ( (LA1746_41 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA1746_41 == SQL92_RESERVED_FETCH) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CHAR_STRING; }
                   	else if ( (LA1746_41 == PERIOD) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = EXCEPTION_KEYWORD; }
                   	input.Seek(index1746_41);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 42 is a main/ON state with EQUALS_OP and EXACT_NUM_LIT as its only
               	// results.
               	case 42 : 
                   	int LA1746_42 = input.LA(1);
                   	int index1746_42 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Trace: first word main, current token ON. The type test of the second branch
                   	// passes but its word test needs reference, so the case breaks with -1.
                   	if ( (LA1746_42 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("main")) ) { s = EQUALS_OP; }
                   	else if ( (LA1746_42 == SQL92_RESERVED_ON) && (input.LT(1).getText().equalsIgnoreCase("reference")) ) { s = EXACT_NUM_LIT; }
                   	input.Seek(index1746_42);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 43 has the main/ON split as well, the same two pairs as state 42.
               	case 43 : 
                   	int LA1746_43 = input.LA(1);
                   	int index1746_43 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Trace: first word reference, current token ON, so EXACT_NUM_LIT. Reference
                   	// followed by REGULAR_ID would fail here.
                   	if ( (LA1746_43 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("main")) ) { s = EQUALS_OP; }
                   	else if ( (LA1746_43 == SQL92_RESERVED_ON) && (input.LT(1).getText().equalsIgnoreCase("reference")) ) { s = EXACT_NUM_LIT; }
                   	input.Seek(index1746_43);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 44 is the common table with PERIOD last, one of the last two cases of this
               	// kind.
               	case 44 : 
                   	int LA1746_44 = input.LA(1);
                   	int index1746_44 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Trace: first word main, current token PLSQL_NON_RESERVED_PIVOT. The twelfth
                   	// branch matches, and its target is returned after the seek.
                   	if ( (LA1746_44 == REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 3; }
                   	else if ( (LA1746_44 == DELIMITED_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 4; }
                   	else if ( (LA1746_44 == SQL92_RESERVED_EXISTS) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 5; }
                   	else if ( (LA1746_44 == SQL92_RESERVED_DELETE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 6; }
                   	else if ( (LA1746_44 == SQL92_RESERVED_CURSOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 7; }
                   	else if ( (LA1746_44 == SQL92_RESERVED_PRIOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 8; }
                   	else if ( (LA1746_44 == PLSQL_RESERVED_LOCK) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 9; }
                   	else if ( (LA1746_44 == SQL92_RESERVED_CURRENT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = B; }
                   	else if ( (LA1746_44 == SQL92_RESERVED_TRUE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BAD; }
                   	else if ( (LA1746_44 == SQL92_RESERVED_FALSE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA1746_44 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA1746_44 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = C; }
                   	else if ( (LA1746_44 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA1746_44 == SQL92_RESERVED_FETCH) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CHAR_STRING; }
                   	else if ( (LA1746_44 == PERIOD) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = EXCEPTION_KEYWORD; }
                   	input.Seek(index1746_44);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 45, the highest case, is the common table with PERIOD last. Any larger
               	// state number skips the switch and goes to the failure handling.
               	case 45 : 
                   	int LA1746_45 = input.LA(1);
                   	int index1746_45 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Trace: first word reference, current token SQL92_RESERVED_PRIOR, so s = 8. A
                   	// first word that is neither main nor reference fails every branch here.
                   	if ( (LA1746_45 == REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 3; }
                   	else if ( (LA1746_45 == DELIMITED_ID) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 4; }
                   	else if ( (LA1746_45 == SQL92_RESERVED_EXISTS) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 5; }
                   	else if ( (LA1746_45 == SQL92_RESERVED_DELETE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 6; }
                   	else if ( (LA1746_45 == SQL92_RESERVED_CURSOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 7; }
                   	else if ( (LA1746_45 == SQL92_RESERVED_PRIOR) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 8; }
                   	else if ( (LA1746_45 == PLSQL_RESERVED_LOCK) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = 9; }
                   	else if ( (LA1746_45 == SQL92_RESERVED_CURRENT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = B; }
                   	else if ( (LA1746_45 == SQL92_RESERVED_TRUE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BAD; }
                   	else if ( (LA1746_45 == SQL92_RESERVED_FALSE) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA1746_45 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA1746_45 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = C; }
                   	else if ( (LA1746_45 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA1746_45 == SQL92_RESERVED_FETCH) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = CHAR_STRING; }
                   	else if ( (LA1746_45 == PERIOD) && ((input.LT(1).getText().equalsIgnoreCase("main") || input.LT(1).getText().equalsIgnoreCase("reference"))) ) { s = EXCEPTION_KEYWORD; }
                   	input.Seek(index1746_45);
                   	if ( s >= 0 ) return s;
                   	break;
        }
        // A positive backtracking level means the parser is only trying a path. A failed
        // prediction then sets state.failed and returns -1, so that speculative parse can give up
        // without an exception or an error report.
        if (state.backtracking > 0) {state.failed = true; return -1;}
        // The exception records the DFA's description, decision number 1746, the entry state kept
        // in _s, and the stream, which the seek in each case has left at the lookahead position.
        NoViableAltException nvae1746 =
            new NoViableAltException(dfa.Description, 1746, _s, input);
        // The DFA's Error method receives the exception before it is thrown. Outside backtracking,
        // each failed prediction for this decision is passed to it once.
        dfa.Error(nvae1746);
        // Throwing ends the method on this path: no state is returned, and the caller receives the
        // NoViableAltException.
        throw nvae1746;
    }
}

}
