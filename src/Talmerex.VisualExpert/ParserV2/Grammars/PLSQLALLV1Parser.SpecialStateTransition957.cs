/*
 * Resolves the special states of prediction DFA 957, where the next state depends on two tokens:
 * the type of the token the DFA has reached and the text of the token at which the decision began.
 * Antlr.Runtime's DFA calls SpecialStateTransition957 with a special-state index, and every case
 * follows one pattern. The case reads LA(1), saves the index, rewinds to the decision's mark,
 * tests LT(1)'s text with equalsIgnoreCase against "references", "constraint" and in a few cases
 * "primary", seeks back and returns the state. Many cases share one table from token kinds to
 * states, so the text test decides whether any of its entries applies. A case with no matching
 * branch ends in a backtracking failure flag or a thrown NoViableAltException for decision 957.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

#region Using Directives
using System;
using System.Collections.Generic;

  using Antlr.Runtime;using IList 		= System.Collections.IList;
  using ArrayList 	= System.Collections.ArrayList;

  using IDictionary	= System.Collections.IDictionary;
  using Hashtable 	= System.Collections.Hashtable;
using Thread		= System.Threading.Thread;


#endregion


namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
	#region "Using"

using Talmerex.VisualExpert.Common;
using Antlr.Runtime;
    #endregion "Using"

    

public partial class PLSQLALLV1Parser : BaseParser
{
#region DFA957
    /// <summary>
    /// Maps special-state index s to the DFA state that follows, always zero or more on a normal
    /// return. Every case calls Seek back to its saved index before it returns or breaks, so the
    /// stream is left where the DFA had it even when the method then throws.
    /// </summary>
    private int SpecialStateTransition957(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
    {
    	// This is an explicit cast, so a stream that is not an ITokenStream makes it throw
    	// InvalidCastException. The text tests below need LT(1), which only the token stream
    	// offers.
    	ITokenStream input = (ITokenStream)_input;
    	// Kept because each case reuses s for its result; the exception at the end must name the
    	// special state the DFA entered with, not -1.
    	int _s = s;
        // Labels are special-state indexes from 0 to 46, while return values are DFA states, so
        // returning 8 from case 8 is not a jump back into this case. An index outside 0 to 46
        // matches no label and goes straight to the failure code after the switch, with the stream
        // untouched.
        switch ( s )
        {
               	// Special state 0 admits fifteen token kinds, each leading to its own state.
               	// PERIOD goes to EXACT_NUM_LIT, REGULAR_ID to EXCEPTION_KEYWORD and DELIMITED_ID
               	// to 5. SQL92_RESERVED_EXISTS, DELETE, CURSOR and PRIOR go to 6 through 9.
               	// PLSQL_RESERVED_LOCK goes to B, CURRENT to BAD, TRUE to BINDVAR_QUESTION_MARK,
               	// FALSE to BIT_STRING_LIT, EXCEPTION to C, PIVOT to CARRET_OPERATOR_PART, UNPIVOT
               	// to CHAR_STRING and FETCH to CHAR_STRING_F. Every branch also needs the
               	// decision's first token to read "references" or "constraint". Many later states
               	// use this same table.
               	case 0 : 
                   	// This is read before the rewind, so it is the token the DFA has reached.
                   	// Swapping this line with Rewind would make every type test below look at the
                   	// decision's first token instead.
                   	int LA957_25 = input.LA(1);
                   	 
                   	// The position is saved before Rewind so that the Seek below can return to
                   	// exactly this spot once the text tests are done.
                   	int index957_25 = input.Index;
                   	// Rewind() with no argument moves to the most recent mark, which the DFA sets
                   	// when the decision starts, so LT(1) in the conditions is the decision's first
                   	// token rather than the one whose type was just read.
                   	input.Rewind();
                   	// -1 stands for no match; it survives only if every branch below fails, and
                   	// the check after Seek turns it into the failure path.
                   	s = -1;
                   	// Each && tests the type first, so the text is fetched only for the branch
                   	// whose type matches. The fifteen types all differ, so at most one branch
                   	// reaches its text test. Example: REGULAR_ID with a decision that began on
                   	// "constraint" returns EXCEPTION_KEYWORD, but after a start on "check" s stays
                   	// -1.
                   	if ( (LA957_25 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXACT_NUM_LIT; }
                   	else if ( (LA957_25 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXCEPTION_KEYWORD; }
                   	else if ( (LA957_25 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 5; }
                   	else if ( (LA957_25 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 6; }
                   	else if ( (LA957_25 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 7; }
                   	else if ( (LA957_25 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 8; }
                   	else if ( (LA957_25 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 9; }
                   	else if ( (LA957_25 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = B; }
                   	else if ( (LA957_25 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BAD; }
                   	else if ( (LA957_25 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA957_25 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA957_25 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = C; }
                   	else if ( (LA957_25 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA957_25 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING; }
                   	else if ( (LA957_25 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING_F; }
                   	 
                   	// Seek runs before both the return and the break, so success and failure alike
                   	// leave the stream at the index saved before the rewind.
                   	input.Seek(index957_25);
                   	// A state of zero or more goes back to the DFA; -1 falls through the break to
                   	// the failure code after the switch.
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 1 uses the table of state 0 unchanged, PERIOD first.
               	case 1 : 
                   	int LA957_26 = input.LA(1);
                   	 
                   	int index957_26 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: DELIMITED_ID after a start on "references" passes the third branch
                   	// and returns 5. The same DELIMITED_ID after a start on "primary" matches
                   	// nothing, because only "references" and "constraint" open this table.
                   	if ( (LA957_26 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXACT_NUM_LIT; }
                   	else if ( (LA957_26 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXCEPTION_KEYWORD; }
                   	else if ( (LA957_26 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 5; }
                   	else if ( (LA957_26 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 6; }
                   	else if ( (LA957_26 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 7; }
                   	else if ( (LA957_26 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 8; }
                   	else if ( (LA957_26 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 9; }
                   	else if ( (LA957_26 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = B; }
                   	else if ( (LA957_26 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BAD; }
                   	else if ( (LA957_26 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA957_26 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA957_26 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = C; }
                   	else if ( (LA957_26 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA957_26 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING; }
                   	else if ( (LA957_26 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING_F; }
                   	 
                   	input.Seek(index957_26);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 2 keeps the token kinds of state 0 except PERIOD but sends them to
               	// different states. REGULAR_ID goes to CHAR_STRING_PERL, DELIMITED_ID to
               	// CHAR_STRING_PERL_F, EXISTS to COLON, DELETE to COMMA, CURSOR to COMMENT, PRIOR
               	// to D and LOCK to DELIMITED_ID. CURRENT goes to DELIMITED_ID_F, TRUE to
               	// DOLLAR_SIGN, FALSE to DOUBLE_ASTERISK, EXCEPTION to DOUBLE_AT_SIGN, PIVOT to
               	// DOUBLE_PERIOD, UNPIVOT to DQUOTE and FETCH to E. The same text test on
               	// "references" or "constraint" applies to each branch.
               	case 2 : 
                   	int LA957_27 = input.LA(1);
                   	 
                   	int index957_27 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: SQL92_RESERVED_DELETE after a start on "references" returns COMMA
                   	// here, where state 0 would give 7. A PERIOD has no branch in this state and
                   	// ends at the failure code whatever the start word.
                   	if ( (LA957_27 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING_PERL; }
                   	else if ( (LA957_27 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING_PERL_F; }
                   	else if ( (LA957_27 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = COLON; }
                   	else if ( (LA957_27 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = COMMA; }
                   	else if ( (LA957_27 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = COMMENT; }
                   	else if ( (LA957_27 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = D; }
                   	else if ( (LA957_27 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = DELIMITED_ID; }
                   	else if ( (LA957_27 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = DELIMITED_ID_F; }
                   	else if ( (LA957_27 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = DOLLAR_SIGN; }
                   	else if ( (LA957_27 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = DOUBLE_ASTERISK; }
                   	else if ( (LA957_27 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = DOUBLE_AT_SIGN; }
                   	else if ( (LA957_27 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = DOUBLE_PERIOD; }
                   	else if ( (LA957_27 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = DQUOTE; }
                   	else if ( (LA957_27 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = E; }
                   	 
                   	input.Seek(index957_27);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 3 decides on the decision's first token alone. Both branches test
               	// only LT(1)'s text at the mark, so the type of the token the DFA has reached
               	// plays no part in the result.
               	case 3 : 
                   	int LA957_33 = input.LA(1);
                   	 
                   	int index957_33 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: a start on "constraint" returns EQUALS_OP and a start on
                   	// "references" returns 2. Any other word, "primary" included, leaves s at -1.
                   	if ( (input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EQUALS_OP; }
                   	else if ( (input.LT(1).getText().equalsIgnoreCase("references")) ) { s = 2; }
                   	 
                   	input.Seek(index957_33);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 4 differs from state 0 in its first two branches. INTRODUCER leads
               	// to 3, and REGULAR_ID leads to 4 and also accepts a start on "primary". PERIOD
               	// has no branch here, and DELIMITED_ID through SQL92_RESERVED_FETCH map as in
               	// state 0.
               	case 4 : 
                   	int LA957_0 = input.LA(1);
                   	 
                   	 
                   	int index957_0 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: REGULAR_ID after a start on "primary" returns 4, but DELIMITED_ID
                   	// after the same start returns nothing, since only the REGULAR_ID branch
                   	// admits the third word. INTRODUCER after a start on "constraint" returns 3.
                   	if ( (LA957_0 == INTRODUCER) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 3; }
                   	else if ( (LA957_0 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint") || input.LT(1).getText().equalsIgnoreCase("primary")) ) { s = 4; }
                   	else if ( (LA957_0 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 5; }
                   	else if ( (LA957_0 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 6; }
                   	else if ( (LA957_0 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 7; }
                   	else if ( (LA957_0 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 8; }
                   	else if ( (LA957_0 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 9; }
                   	else if ( (LA957_0 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = B; }
                   	else if ( (LA957_0 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BAD; }
                   	else if ( (LA957_0 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA957_0 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA957_0 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = C; }
                   	else if ( (LA957_0 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA957_0 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING; }
                   	else if ( (LA957_0 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING_F; }
                   	 
                   	input.Seek(index957_0);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 5 repeats the table of state 0, PERIOD first.
               	case 5 : 
                   	int LA957_3 = input.LA(1);
                   	 
                   	int index957_3 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: SQL92_RESERVED_EXISTS after a start on "constraint" fails the type
                   	// tests of the first three branches. It passes both tests on the fourth and
                   	// returns 6.
                   	if ( (LA957_3 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXACT_NUM_LIT; }
                   	else if ( (LA957_3 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXCEPTION_KEYWORD; }
                   	else if ( (LA957_3 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 5; }
                   	else if ( (LA957_3 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 6; }
                   	else if ( (LA957_3 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 7; }
                   	else if ( (LA957_3 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 8; }
                   	else if ( (LA957_3 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 9; }
                   	else if ( (LA957_3 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = B; }
                   	else if ( (LA957_3 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BAD; }
                   	else if ( (LA957_3 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA957_3 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA957_3 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = C; }
                   	else if ( (LA957_3 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA957_3 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING; }
                   	else if ( (LA957_3 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING_F; }
                   	 
                   	// Without this Seek the DFA would resume at the mark and read again the tokens
                   	// it has already passed, predicting from the wrong position.
                   	input.Seek(index957_3);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 6 uses the same fifteen-entry table as state 0.
               	case 6 : 
                   	int LA957_4 = input.LA(1);
                   	 
                   	int index957_4 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: SQL92_RESERVED_DELETE after a start on "references" returns 7. If
                   	// the DFA has not moved since the mark, LA(1) and LT(1) name the same token,
                   	// and its type and its text are both tested.
                   	if ( (LA957_4 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXACT_NUM_LIT; }
                   	else if ( (LA957_4 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXCEPTION_KEYWORD; }
                   	else if ( (LA957_4 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 5; }
                   	else if ( (LA957_4 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 6; }
                   	else if ( (LA957_4 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 7; }
                   	else if ( (LA957_4 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 8; }
                   	else if ( (LA957_4 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 9; }
                   	else if ( (LA957_4 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = B; }
                   	else if ( (LA957_4 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BAD; }
                   	else if ( (LA957_4 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA957_4 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA957_4 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = C; }
                   	else if ( (LA957_4 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA957_4 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING; }
                   	else if ( (LA957_4 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING_F; }
                   	 
                   	input.Seek(index957_4);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 7 has the table of state 0 with PERIOD tested last. The fifteen
               	// types are distinct, so moving that branch changes no result.
               	case 7 : 
                   	int LA957_5 = input.LA(1);
                   	 
                   	int index957_5 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: PERIOD after a start on "constraint" fails fourteen type tests,
                   	// reaches the final branch and returns EXACT_NUM_LIT.
                   	if ( (LA957_5 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXCEPTION_KEYWORD; }
                   	else if ( (LA957_5 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 5; }
                   	else if ( (LA957_5 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 6; }
                   	else if ( (LA957_5 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 7; }
                   	else if ( (LA957_5 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 8; }
                   	else if ( (LA957_5 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 9; }
                   	else if ( (LA957_5 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = B; }
                   	else if ( (LA957_5 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BAD; }
                   	else if ( (LA957_5 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA957_5 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA957_5 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = C; }
                   	else if ( (LA957_5 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA957_5 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING; }
                   	else if ( (LA957_5 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING_F; }
                   	else if ( (LA957_5 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXACT_NUM_LIT; }
                   	 
                   	// Seek must stay after the last LT(1) call; moved above the if chain, it would
                   	// make the text tests read the token at the current position instead of the
                   	// mark.
                   	input.Seek(index957_5);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 8 repeats the table of state 0, PERIOD last.
               	case 8 : 
                   	int LA957_6 = input.LA(1);
                   	 
                   	int index957_6 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: SQL92_RESERVED_CURSOR after a start on "references" returns 8.
                   	// Inside a branch the || checks "references" first, so that start costs one
                   	// getText call while a start on "constraint" costs two.
                   	if ( (LA957_6 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXCEPTION_KEYWORD; }
                   	else if ( (LA957_6 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 5; }
                   	else if ( (LA957_6 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 6; }
                   	else if ( (LA957_6 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 7; }
                   	else if ( (LA957_6 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 8; }
                   	else if ( (LA957_6 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 9; }
                   	else if ( (LA957_6 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = B; }
                   	else if ( (LA957_6 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BAD; }
                   	else if ( (LA957_6 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA957_6 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA957_6 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = C; }
                   	else if ( (LA957_6 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA957_6 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING; }
                   	else if ( (LA957_6 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING_F; }
                   	else if ( (LA957_6 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXACT_NUM_LIT; }
                   	 
                   	input.Seek(index957_6);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 9 repeats the table of state 0, PERIOD last.
               	case 9 : 
                   	int LA957_7 = input.LA(1);
                   	 
                   	int index957_7 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: SQL92_RESERVED_PRIOR after a start on "constraint" returns 9. A
                   	// PRIOR after any other start word fails even though PRIOR is in the table,
                   	// because type and text must both hold in the same branch.
                   	if ( (LA957_7 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXCEPTION_KEYWORD; }
                   	else if ( (LA957_7 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 5; }
                   	else if ( (LA957_7 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 6; }
                   	else if ( (LA957_7 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 7; }
                   	else if ( (LA957_7 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 8; }
                   	else if ( (LA957_7 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 9; }
                   	else if ( (LA957_7 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = B; }
                   	else if ( (LA957_7 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BAD; }
                   	else if ( (LA957_7 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA957_7 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA957_7 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = C; }
                   	else if ( (LA957_7 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA957_7 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING; }
                   	else if ( (LA957_7 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING_F; }
                   	else if ( (LA957_7 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXACT_NUM_LIT; }
                   	 
                   	input.Seek(index957_7);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 10 repeats the table of state 0, PERIOD last.
               	case 10 : 
                   	int LA957_8 = input.LA(1);
                   	 
                   	int index957_8 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: PLSQL_RESERVED_LOCK after a start on "references" passes the
                   	// seventh branch and returns the value of B as the next state.
                   	if ( (LA957_8 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXCEPTION_KEYWORD; }
                   	else if ( (LA957_8 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 5; }
                   	else if ( (LA957_8 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 6; }
                   	else if ( (LA957_8 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 7; }
                   	else if ( (LA957_8 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 8; }
                   	else if ( (LA957_8 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 9; }
                   	else if ( (LA957_8 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = B; }
                   	else if ( (LA957_8 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BAD; }
                   	else if ( (LA957_8 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA957_8 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA957_8 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = C; }
                   	else if ( (LA957_8 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA957_8 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING; }
                   	else if ( (LA957_8 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING_F; }
                   	else if ( (LA957_8 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXACT_NUM_LIT; }
                   	 
                   	input.Seek(index957_8);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 11 repeats the table of state 0, PERIOD last.
               	case 11 : 
                   	int LA957_9 = input.LA(1);
                   	 
                   	int index957_9 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: SQL92_RESERVED_CURRENT after a start on "constraint" returns BAD.
                   	// The locals such as LA957_9 are fresh on each call, so nothing from an
                   	// earlier prediction affects this choice.
                   	if ( (LA957_9 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXCEPTION_KEYWORD; }
                   	else if ( (LA957_9 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 5; }
                   	else if ( (LA957_9 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 6; }
                   	else if ( (LA957_9 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 7; }
                   	else if ( (LA957_9 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 8; }
                   	else if ( (LA957_9 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 9; }
                   	else if ( (LA957_9 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = B; }
                   	else if ( (LA957_9 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BAD; }
                   	else if ( (LA957_9 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA957_9 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA957_9 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = C; }
                   	else if ( (LA957_9 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA957_9 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING; }
                   	else if ( (LA957_9 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING_F; }
                   	else if ( (LA957_9 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXACT_NUM_LIT; }
                   	 
                   	input.Seek(index957_9);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 12 is text-only like state 3, with the same two outcomes.
               	case 12 : 
                   	int LA957_34 = input.LA(1);
                   	 
                   	int index957_34 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: a start on "constraint" returns EQUALS_OP whatever token the DFA
                   	// has reached, even one outside state 0's table.
                   	if ( (input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EQUALS_OP; }
                   	else if ( (input.LT(1).getText().equalsIgnoreCase("references")) ) { s = 2; }
                   	 
                   	input.Seek(index957_34);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 13 is text-only like state 3.
               	case 13 : 
                   	int LA957_35 = input.LA(1);
                   	 
                   	int index957_35 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// The two words differ, so at most one of these tests can pass and their order
                   	// does not change the result. When the first fails, getText is called again
                   	// for the second test.
                   	if ( (input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EQUALS_OP; }
                   	else if ( (input.LT(1).getText().equalsIgnoreCase("references")) ) { s = 2; }
                   	 
                   	input.Seek(index957_35);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 14 is text-only like state 3. Unlike state 23, it gives -1 after a
               	// start on "primary".
               	case 14 : 
                   	int LA957_36 = input.LA(1);
                   	 
                   	int index957_36 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: a start on "references" skips the first branch and returns 2 from
                   	// the second.
                   	if ( (input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EQUALS_OP; }
                   	else if ( (input.LT(1).getText().equalsIgnoreCase("references")) ) { s = 2; }
                   	 
                   	input.Seek(index957_36);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 15 repeats the table of state 0, PERIOD first.
               	case 15 : 
                   	int LA957_37 = input.LA(1);
                   	 
                   	int index957_37 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: SQL92_RESERVED_TRUE after a start on "references" returns
                   	// BINDVAR_QUESTION_MARK, and SQL92_RESERVED_FALSE after the same start returns
                   	// BIT_STRING_LIT.
                   	if ( (LA957_37 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXACT_NUM_LIT; }
                   	else if ( (LA957_37 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXCEPTION_KEYWORD; }
                   	else if ( (LA957_37 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 5; }
                   	else if ( (LA957_37 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 6; }
                   	else if ( (LA957_37 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 7; }
                   	else if ( (LA957_37 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 8; }
                   	else if ( (LA957_37 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 9; }
                   	else if ( (LA957_37 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = B; }
                   	else if ( (LA957_37 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BAD; }
                   	else if ( (LA957_37 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA957_37 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA957_37 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = C; }
                   	else if ( (LA957_37 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA957_37 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING; }
                   	else if ( (LA957_37 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING_F; }
                   	 
                   	input.Seek(index957_37);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 16 is text-only like state 3.
               	case 16 : 
                   	int LA957_38 = input.LA(1);
                   	 
                   	int index957_38 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: a start on "references" returns 2 even when the token the DFA has
                   	// reached is a PERIOD or any other kind, because no type is tested here.
                   	if ( (input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EQUALS_OP; }
                   	else if ( (input.LT(1).getText().equalsIgnoreCase("references")) ) { s = 2; }
                   	 
                   	input.Seek(index957_38);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 17 repeats the table of state 0, PERIOD last.
               	case 17 : 
                   	int LA957_40 = input.LA(1);
                   	 
                   	int index957_40 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: SQL92_RESERVED_FALSE after a start on "constraint" returns
                   	// BIT_STRING_LIT. After a start on "unique", the same token leaves s at -1.
                   	if ( (LA957_40 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXCEPTION_KEYWORD; }
                   	else if ( (LA957_40 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 5; }
                   	else if ( (LA957_40 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 6; }
                   	else if ( (LA957_40 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 7; }
                   	else if ( (LA957_40 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 8; }
                   	else if ( (LA957_40 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 9; }
                   	else if ( (LA957_40 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = B; }
                   	else if ( (LA957_40 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BAD; }
                   	else if ( (LA957_40 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA957_40 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA957_40 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = C; }
                   	else if ( (LA957_40 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA957_40 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING; }
                   	else if ( (LA957_40 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING_F; }
                   	else if ( (LA957_40 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXACT_NUM_LIT; }
                   	 
                   	input.Seek(index957_40);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 18 is text-only like state 3. Rewind and Seek still run here, as
               	// the text test needs the token at the mark.
               	case 18 : 
                   	int LA957_41 = input.LA(1);
                   	 
                   	int index957_41 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: a start on "constraint" returns EQUALS_OP, and the stream is back
                   	// at the saved index before the return.
                   	if ( (input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EQUALS_OP; }
                   	else if ( (input.LT(1).getText().equalsIgnoreCase("references")) ) { s = 2; }
                   	 
                   	input.Seek(index957_41);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 19 is text-only like state 3. On failure outside backtracking, the
               	// exception carries 19 as the special-state index, taken from _s.
               	case 19 : 
                   	int LA957_42 = input.LA(1);
                   	 
                   	int index957_42 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EQUALS_OP; }
                   	else if ( (input.LT(1).getText().equalsIgnoreCase("references")) ) { s = 2; }
                   	 
                   	input.Seek(index957_42);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 20 is text-only like state 3.
               	case 20 : 
                   	int LA957_43 = input.LA(1);
                   	 
                   	int index957_43 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: a start on "unique" passes neither test and leaves s at -1. While
                   	// backtracking, the method then returns -1 with state.failed set.
                   	if ( (input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EQUALS_OP; }
                   	else if ( (input.LT(1).getText().equalsIgnoreCase("references")) ) { s = 2; }
                   	 
                   	input.Seek(index957_43);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 21 repeats the table of state 0, PERIOD first.
               	case 21 : 
                   	int LA957_44 = input.LA(1);
                   	 
                   	int index957_44 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: SQL92_RESERVED_EXCEPTION after a start on "references" passes the
                   	// twelfth branch and returns C.
                   	if ( (LA957_44 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXACT_NUM_LIT; }
                   	else if ( (LA957_44 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXCEPTION_KEYWORD; }
                   	else if ( (LA957_44 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 5; }
                   	else if ( (LA957_44 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 6; }
                   	else if ( (LA957_44 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 7; }
                   	else if ( (LA957_44 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 8; }
                   	else if ( (LA957_44 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 9; }
                   	else if ( (LA957_44 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = B; }
                   	else if ( (LA957_44 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BAD; }
                   	else if ( (LA957_44 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA957_44 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA957_44 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = C; }
                   	else if ( (LA957_44 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA957_44 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING; }
                   	else if ( (LA957_44 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING_F; }
                   	 
                   	input.Seek(index957_44);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 22 repeats the table of state 0, PERIOD first.
               	case 22 : 
                   	int LA957_45 = input.LA(1);
                   	 
                   	int index957_45 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: PLSQL_NON_RESERVED_PIVOT after a start on "constraint" returns
                   	// CARRET_OPERATOR_PART, and PLSQL_NON_RESERVED_UNPIVOT returns CHAR_STRING.
                   	// These are exact type matches, unlike the PIVOT-to-UNPIVOT range test in DFA
                   	// 901.
                   	if ( (LA957_45 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXACT_NUM_LIT; }
                   	else if ( (LA957_45 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXCEPTION_KEYWORD; }
                   	else if ( (LA957_45 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 5; }
                   	else if ( (LA957_45 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 6; }
                   	else if ( (LA957_45 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 7; }
                   	else if ( (LA957_45 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 8; }
                   	else if ( (LA957_45 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 9; }
                   	else if ( (LA957_45 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = B; }
                   	else if ( (LA957_45 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BAD; }
                   	else if ( (LA957_45 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA957_45 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA957_45 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = C; }
                   	else if ( (LA957_45 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA957_45 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING; }
                   	else if ( (LA957_45 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING_F; }
                   	 
                   	input.Seek(index957_45);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 23 is text-only but widens its second branch: "references" or
               	// "primary" returns 2, while "constraint" returns EQUALS_OP.
               	case 23 : 
                   	int LA957_46 = input.LA(1);
                   	 
                   	int index957_46 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: a start on "primary" fails the first test and returns 2 from the
                   	// second, where states 3, 12 and the other plain text-only states would return
                   	// -1.
                   	if ( (input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EQUALS_OP; }
                   	else if ( (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("primary")) ) { s = 2; }
                   	 
                   	input.Seek(index957_46);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 24 repeats the table of state 0, PERIOD first.
               	case 24 : 
                   	int LA957_47 = input.LA(1);
                   	 
                   	int index957_47 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: PLSQL_NON_RESERVED_UNPIVOT after a start on "references" returns
                   	// CHAR_STRING. SQL92_RESERVED_FETCH after the same start returns
                   	// CHAR_STRING_F.
                   	if ( (LA957_47 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXACT_NUM_LIT; }
                   	else if ( (LA957_47 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXCEPTION_KEYWORD; }
                   	else if ( (LA957_47 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 5; }
                   	else if ( (LA957_47 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 6; }
                   	else if ( (LA957_47 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 7; }
                   	else if ( (LA957_47 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 8; }
                   	else if ( (LA957_47 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 9; }
                   	else if ( (LA957_47 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = B; }
                   	else if ( (LA957_47 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BAD; }
                   	else if ( (LA957_47 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA957_47 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA957_47 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = C; }
                   	else if ( (LA957_47 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA957_47 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING; }
                   	else if ( (LA957_47 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING_F; }
                   	 
                   	input.Seek(index957_47);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 25 uses the token kinds of state 2, again without PERIOD, with a
               	// third set of targets. REGULAR_ID goes to EXCLAMATION_OPERATOR_PART, DELIMITED_ID
               	// to F, EXISTS to FOR_NOTATION, DELETE to G, CURSOR to GREATER_THAN_OP, PRIOR to
               	// GREATER_THAN_OR_EQUALS_OP and LOCK to H. CURRENT goes to HASH_SIGN, TRUE to
               	// HEX_STRING_LIT, FALSE to I, EXCEPTION to INTRODUCER, PIVOT to J, UNPIVOT to K
               	// and FETCH to L.
               	case 25 : 
                   	int LA957_48 = input.LA(1);
                   	 
                   	int index957_48 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: SQL92_RESERVED_CURSOR after a start on "constraint" returns
                   	// GREATER_THAN_OP here, against 8 in state 0 and COMMENT in state 2. A PERIOD
                   	// matches no branch.
                   	if ( (LA957_48 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXCLAMATION_OPERATOR_PART; }
                   	else if ( (LA957_48 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = F; }
                   	else if ( (LA957_48 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = FOR_NOTATION; }
                   	else if ( (LA957_48 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = G; }
                   	else if ( (LA957_48 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = GREATER_THAN_OP; }
                   	else if ( (LA957_48 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = GREATER_THAN_OR_EQUALS_OP; }
                   	else if ( (LA957_48 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = H; }
                   	else if ( (LA957_48 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = HASH_SIGN; }
                   	else if ( (LA957_48 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = HEX_STRING_LIT; }
                   	else if ( (LA957_48 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = I; }
                   	else if ( (LA957_48 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = INTRODUCER; }
                   	else if ( (LA957_48 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = J; }
                   	else if ( (LA957_48 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = K; }
                   	else if ( (LA957_48 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = L; }
                   	 
                   	input.Seek(index957_48);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 26 is text-only like state 3.
               	case 26 : 
                   	int LA957_51 = input.LA(1);
                   	 
                   	int index957_51 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: a start on "constraint" returns EQUALS_OP; a start on "primary"
                   	// leads to the failure code.
                   	if ( (input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EQUALS_OP; }
                   	else if ( (input.LT(1).getText().equalsIgnoreCase("references")) ) { s = 2; }
                   	 
                   	input.Seek(index957_51);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 27 is text-only like state 3, and like it gives -1 for every start
               	// word but the two tested.
               	case 27 : 
                   	int LA957_52 = input.LA(1);
                   	 
                   	int index957_52 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EQUALS_OP; }
                   	else if ( (input.LT(1).getText().equalsIgnoreCase("references")) ) { s = 2; }
                   	 
                   	input.Seek(index957_52);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 28 repeats the table of state 0, PERIOD last.
               	case 28 : 
                   	int LA957_53 = input.LA(1);
                   	 
                   	int index957_53 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: SQL92_RESERVED_FETCH after a start on "constraint" returns
                   	// CHAR_STRING_F from the fourteenth branch, one before the trailing PERIOD
                   	// branch.
                   	if ( (LA957_53 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXCEPTION_KEYWORD; }
                   	else if ( (LA957_53 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 5; }
                   	else if ( (LA957_53 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 6; }
                   	else if ( (LA957_53 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 7; }
                   	else if ( (LA957_53 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 8; }
                   	else if ( (LA957_53 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 9; }
                   	else if ( (LA957_53 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = B; }
                   	else if ( (LA957_53 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BAD; }
                   	else if ( (LA957_53 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA957_53 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA957_53 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = C; }
                   	else if ( (LA957_53 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA957_53 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING; }
                   	else if ( (LA957_53 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING_F; }
                   	else if ( (LA957_53 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXACT_NUM_LIT; }
                   	 
                   	input.Seek(index957_53);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 29 repeats the table of state 0, PERIOD first.
               	case 29 : 
                   	int LA957_54 = input.LA(1);
                   	 
                   	int index957_54 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example of failure: REGULAR_ID after a start on "primary" matches the type
                   	// of the second branch but not its text, so s stays -1. Outside backtracking
                   	// the method then throws with special state 29.
                   	if ( (LA957_54 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXACT_NUM_LIT; }
                   	else if ( (LA957_54 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXCEPTION_KEYWORD; }
                   	else if ( (LA957_54 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 5; }
                   	else if ( (LA957_54 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 6; }
                   	else if ( (LA957_54 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 7; }
                   	else if ( (LA957_54 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 8; }
                   	else if ( (LA957_54 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 9; }
                   	else if ( (LA957_54 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = B; }
                   	else if ( (LA957_54 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BAD; }
                   	else if ( (LA957_54 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA957_54 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA957_54 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = C; }
                   	else if ( (LA957_54 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA957_54 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING; }
                   	else if ( (LA957_54 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING_F; }
                   	 
                   	input.Seek(index957_54);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 30 is text-only like state 3.
               	case 30 : 
                   	int LA957_55 = input.LA(1);
                   	 
                   	int index957_55 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: a start on "references" returns 2, whether the DFA has moved past
                   	// the mark or not.
                   	if ( (input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EQUALS_OP; }
                   	else if ( (input.LT(1).getText().equalsIgnoreCase("references")) ) { s = 2; }
                   	 
                   	input.Seek(index957_55);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 31 splits on type. REGULAR_ID leads to 1, but only after a start
               	// on "references", "constraint" or "primary". A second group leads to 2 with no
               	// text test at all.
               	case 31 : 
                   	int LA957_56 = input.LA(1);
                   	 
                   	int index957_56 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: REGULAR_ID after a start on "primary" returns 1.
                   	// SQL92_RESERVED_CHECK, SQL92_RESERVED_UNIQUE or any type numbered from
                   	// SQL92_RESERVED_NOT through SQL92_RESERVED_NULL returns 2 whatever the start
                   	// word, so renumbering token types changes that range.
                   	if ( (LA957_56 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint") || input.LT(1).getText().equalsIgnoreCase("primary")) ) { s = 1; }
                   	else if ( (LA957_56 == SQL92_RESERVED_CHECK) || (LA957_56 >= SQL92_RESERVED_NOT && LA957_56 <= SQL92_RESERVED_NULL) || (LA957_56 == SQL92_RESERVED_UNIQUE) ) { s = 2; }
                   	 
                   	input.Seek(index957_56);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 32 is text-only like state 3.
               	case 32 : 
                   	int LA957_57 = input.LA(1);
                   	 
                   	int index957_57 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: a start on "constraint" returns EQUALS_OP from the first branch
                   	// before the "references" test runs.
                   	if ( (input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EQUALS_OP; }
                   	else if ( (input.LT(1).getText().equalsIgnoreCase("references")) ) { s = 2; }
                   	 
                   	input.Seek(index957_57);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 33 is text-only like state 3, giving EQUALS_OP, 2 or -1.
               	case 33 : 
                   	int LA957_58 = input.LA(1);
                   	 
                   	int index957_58 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EQUALS_OP; }
                   	else if ( (input.LT(1).getText().equalsIgnoreCase("references")) ) { s = 2; }
                   	 
                   	input.Seek(index957_58);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 34 repeats the table of state 0, PERIOD first.
               	case 34 : 
                   	int LA957_59 = input.LA(1);
                   	 
                   	int index957_59 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: DELIMITED_ID after a start on "constraint" returns 5; REGULAR_ID
                   	// after the same start returns EXCEPTION_KEYWORD.
                   	if ( (LA957_59 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXACT_NUM_LIT; }
                   	else if ( (LA957_59 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXCEPTION_KEYWORD; }
                   	else if ( (LA957_59 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 5; }
                   	else if ( (LA957_59 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 6; }
                   	else if ( (LA957_59 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 7; }
                   	else if ( (LA957_59 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 8; }
                   	else if ( (LA957_59 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 9; }
                   	else if ( (LA957_59 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = B; }
                   	else if ( (LA957_59 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BAD; }
                   	else if ( (LA957_59 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA957_59 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA957_59 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = C; }
                   	else if ( (LA957_59 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA957_59 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING; }
                   	else if ( (LA957_59 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING_F; }
                   	 
                   	input.Seek(index957_59);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 35 repeats the table of state 0, PERIOD first.
               	case 35 : 
                   	int LA957_60 = input.LA(1);
                   	 
                   	int index957_60 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: PERIOD after a start on "references" passes the first branch at
                   	// once and returns EXACT_NUM_LIT without any further test.
                   	if ( (LA957_60 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXACT_NUM_LIT; }
                   	else if ( (LA957_60 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXCEPTION_KEYWORD; }
                   	else if ( (LA957_60 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 5; }
                   	else if ( (LA957_60 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 6; }
                   	else if ( (LA957_60 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 7; }
                   	else if ( (LA957_60 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 8; }
                   	else if ( (LA957_60 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 9; }
                   	else if ( (LA957_60 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = B; }
                   	else if ( (LA957_60 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BAD; }
                   	else if ( (LA957_60 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA957_60 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA957_60 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = C; }
                   	else if ( (LA957_60 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA957_60 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING; }
                   	else if ( (LA957_60 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING_F; }
                   	 
                   	input.Seek(index957_60);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 36 repeats the table of state 0, PERIOD first.
               	case 36 : 
                   	int LA957_61 = input.LA(1);
                   	 
                   	int index957_61 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: SQL92_RESERVED_PRIOR after a start on "references" returns 9. A
                   	// token kind outside the fifteen, such as SQL92_RESERVED_CHECK, matches
                   	// nothing here even after a valid start word.
                   	if ( (LA957_61 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXACT_NUM_LIT; }
                   	else if ( (LA957_61 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXCEPTION_KEYWORD; }
                   	else if ( (LA957_61 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 5; }
                   	else if ( (LA957_61 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 6; }
                   	else if ( (LA957_61 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 7; }
                   	else if ( (LA957_61 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 8; }
                   	else if ( (LA957_61 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 9; }
                   	else if ( (LA957_61 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = B; }
                   	else if ( (LA957_61 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BAD; }
                   	else if ( (LA957_61 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA957_61 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA957_61 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = C; }
                   	else if ( (LA957_61 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA957_61 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING; }
                   	else if ( (LA957_61 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING_F; }
                   	 
                   	input.Seek(index957_61);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 37 repeats the table of state 0, PERIOD last.
               	case 37 : 
                   	int LA957_62 = input.LA(1);
                   	 
                   	int index957_62 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: SQL92_RESERVED_EXISTS after a start on "references" returns 6.
                   	// Adding a kind to this table needs both tests in its branch, or it would be
                   	// accepted under any start word as in state 31's second branch.
                   	if ( (LA957_62 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXCEPTION_KEYWORD; }
                   	else if ( (LA957_62 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 5; }
                   	else if ( (LA957_62 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 6; }
                   	else if ( (LA957_62 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 7; }
                   	else if ( (LA957_62 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 8; }
                   	else if ( (LA957_62 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 9; }
                   	else if ( (LA957_62 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = B; }
                   	else if ( (LA957_62 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BAD; }
                   	else if ( (LA957_62 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA957_62 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA957_62 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = C; }
                   	else if ( (LA957_62 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA957_62 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING; }
                   	else if ( (LA957_62 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING_F; }
                   	else if ( (LA957_62 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXACT_NUM_LIT; }
                   	 
                   	input.Seek(index957_62);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 38 repeats the table of state 0, PERIOD first.
               	case 38 : 
                   	int LA957_63 = input.LA(1);
                   	 
                   	int index957_63 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: SQL92_RESERVED_CURRENT after a start on "references" returns BAD.
                   	// LT(1) does not consume, so each repeated call in the chain sees the same
                   	// start token.
                   	if ( (LA957_63 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXACT_NUM_LIT; }
                   	else if ( (LA957_63 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXCEPTION_KEYWORD; }
                   	else if ( (LA957_63 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 5; }
                   	else if ( (LA957_63 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 6; }
                   	else if ( (LA957_63 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 7; }
                   	else if ( (LA957_63 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 8; }
                   	else if ( (LA957_63 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 9; }
                   	else if ( (LA957_63 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = B; }
                   	else if ( (LA957_63 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BAD; }
                   	else if ( (LA957_63 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA957_63 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA957_63 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = C; }
                   	else if ( (LA957_63 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA957_63 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING; }
                   	else if ( (LA957_63 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING_F; }
                   	 
                   	input.Seek(index957_63);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 39 repeats the table of state 0, PERIOD last.
               	case 39 : 
                   	int LA957_64 = input.LA(1);
                   	 
                   	int index957_64 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: PLSQL_NON_RESERVED_UNPIVOT after a start on "constraint" returns
                   	// CHAR_STRING.
                   	if ( (LA957_64 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXCEPTION_KEYWORD; }
                   	else if ( (LA957_64 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 5; }
                   	else if ( (LA957_64 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 6; }
                   	else if ( (LA957_64 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 7; }
                   	else if ( (LA957_64 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 8; }
                   	else if ( (LA957_64 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 9; }
                   	else if ( (LA957_64 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = B; }
                   	else if ( (LA957_64 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BAD; }
                   	else if ( (LA957_64 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA957_64 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA957_64 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = C; }
                   	else if ( (LA957_64 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA957_64 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING; }
                   	else if ( (LA957_64 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING_F; }
                   	else if ( (LA957_64 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXACT_NUM_LIT; }
                   	 
                   	input.Seek(index957_64);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 40 repeats the table of state 0, PERIOD last.
               	case 40 : 
                   	int LA957_65 = input.LA(1);
                   	 
                   	int index957_65 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: SQL92_RESERVED_TRUE after a start on "constraint" returns
                   	// BINDVAR_QUESTION_MARK. The same TRUE with no valid start word falls to the
                   	// failure code.
                   	if ( (LA957_65 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXCEPTION_KEYWORD; }
                   	else if ( (LA957_65 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 5; }
                   	else if ( (LA957_65 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 6; }
                   	else if ( (LA957_65 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 7; }
                   	else if ( (LA957_65 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 8; }
                   	else if ( (LA957_65 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 9; }
                   	else if ( (LA957_65 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = B; }
                   	else if ( (LA957_65 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BAD; }
                   	else if ( (LA957_65 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA957_65 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA957_65 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = C; }
                   	else if ( (LA957_65 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA957_65 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING; }
                   	else if ( (LA957_65 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING_F; }
                   	else if ( (LA957_65 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXACT_NUM_LIT; }
                   	 
                   	input.Seek(index957_65);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 41 repeats the table of state 0, PERIOD first.
               	case 41 : 
                   	int LA957_66 = input.LA(1);
                   	 
                   	int index957_66 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: PLSQL_RESERVED_LOCK after a start on "constraint" returns B.
                   	// DELIMITED_ID after the same start returns 5.
                   	if ( (LA957_66 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXACT_NUM_LIT; }
                   	else if ( (LA957_66 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXCEPTION_KEYWORD; }
                   	else if ( (LA957_66 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 5; }
                   	else if ( (LA957_66 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 6; }
                   	else if ( (LA957_66 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 7; }
                   	else if ( (LA957_66 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 8; }
                   	else if ( (LA957_66 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 9; }
                   	else if ( (LA957_66 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = B; }
                   	else if ( (LA957_66 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BAD; }
                   	else if ( (LA957_66 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA957_66 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA957_66 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = C; }
                   	else if ( (LA957_66 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA957_66 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING; }
                   	else if ( (LA957_66 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING_F; }
                   	 
                   	input.Seek(index957_66);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 42 is text-only like state 3.
               	case 42 : 
                   	int LA957_67 = input.LA(1);
                   	 
                   	int index957_67 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: a start on "references" returns 2; a start on "constraint" returns
                   	// EQUALS_OP; nothing else passes.
                   	if ( (input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EQUALS_OP; }
                   	else if ( (input.LT(1).getText().equalsIgnoreCase("references")) ) { s = 2; }
                   	 
                   	input.Seek(index957_67);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 43 repeats the table of state 0, PERIOD last.
               	case 43 : 
                   	int LA957_68 = input.LA(1);
                   	 
                   	int index957_68 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: SQL92_RESERVED_DELETE after a start on "constraint" returns 7.
                   	if ( (LA957_68 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXCEPTION_KEYWORD; }
                   	else if ( (LA957_68 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 5; }
                   	else if ( (LA957_68 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 6; }
                   	else if ( (LA957_68 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 7; }
                   	else if ( (LA957_68 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 8; }
                   	else if ( (LA957_68 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 9; }
                   	else if ( (LA957_68 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = B; }
                   	else if ( (LA957_68 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BAD; }
                   	else if ( (LA957_68 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA957_68 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA957_68 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = C; }
                   	else if ( (LA957_68 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA957_68 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING; }
                   	else if ( (LA957_68 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING_F; }
                   	else if ( (LA957_68 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXACT_NUM_LIT; }
                   	 
                   	input.Seek(index957_68);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 44 repeats the table of state 0, PERIOD last.
               	case 44 : 
                   	int LA957_69 = input.LA(1);
                   	 
                   	int index957_69 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: SQL92_RESERVED_EXCEPTION after a start on "references" returns C.
                   	// PLSQL_NON_RESERVED_PIVOT after the same start returns CARRET_OPERATOR_PART.
                   	if ( (LA957_69 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXCEPTION_KEYWORD; }
                   	else if ( (LA957_69 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 5; }
                   	else if ( (LA957_69 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 6; }
                   	else if ( (LA957_69 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 7; }
                   	else if ( (LA957_69 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 8; }
                   	else if ( (LA957_69 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 9; }
                   	else if ( (LA957_69 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = B; }
                   	else if ( (LA957_69 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BAD; }
                   	else if ( (LA957_69 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA957_69 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA957_69 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = C; }
                   	else if ( (LA957_69 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA957_69 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING; }
                   	else if ( (LA957_69 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING_F; }
                   	else if ( (LA957_69 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXACT_NUM_LIT; }
                   	 
                   	input.Seek(index957_69);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 45 repeats the table of state 0, PERIOD last.
               	case 45 : 
                   	int LA957_70 = input.LA(1);
                   	 
                   	int index957_70 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: REGULAR_ID after a start on "references" returns EXCEPTION_KEYWORD,
                   	// while in state 4 the same pair returns 4 and in state 31 it returns 1.
                   	if ( (LA957_70 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXCEPTION_KEYWORD; }
                   	else if ( (LA957_70 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 5; }
                   	else if ( (LA957_70 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 6; }
                   	else if ( (LA957_70 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 7; }
                   	else if ( (LA957_70 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 8; }
                   	else if ( (LA957_70 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 9; }
                   	else if ( (LA957_70 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = B; }
                   	else if ( (LA957_70 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BAD; }
                   	else if ( (LA957_70 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA957_70 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA957_70 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = C; }
                   	else if ( (LA957_70 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA957_70 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING; }
                   	else if ( (LA957_70 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING_F; }
                   	else if ( (LA957_70 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXACT_NUM_LIT; }
                   	 
                   	input.Seek(index957_70);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 46, the last index, repeats the table of state 0, PERIOD last.
               	case 46 : 
                   	int LA957_71 = input.LA(1);
                   	 
                   	int index957_71 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: SQL92_RESERVED_CURSOR after a start on "constraint" returns 8.
                   	// After a start on "references" it also returns 8, since the two words open
                   	// the same table.
                   	if ( (LA957_71 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXCEPTION_KEYWORD; }
                   	else if ( (LA957_71 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 5; }
                   	else if ( (LA957_71 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 6; }
                   	else if ( (LA957_71 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 7; }
                   	else if ( (LA957_71 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 8; }
                   	else if ( (LA957_71 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = 9; }
                   	else if ( (LA957_71 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = B; }
                   	else if ( (LA957_71 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BAD; }
                   	else if ( (LA957_71 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BINDVAR_QUESTION_MARK; }
                   	else if ( (LA957_71 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = BIT_STRING_LIT; }
                   	else if ( (LA957_71 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = C; }
                   	else if ( (LA957_71 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CARRET_OPERATOR_PART; }
                   	else if ( (LA957_71 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING; }
                   	else if ( (LA957_71 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = CHAR_STRING_F; }
                   	else if ( (LA957_71 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("references") || input.LT(1).getText().equalsIgnoreCase("constraint")) ) { s = EXACT_NUM_LIT; }
                   	 
                   	input.Seek(index957_71);
                   	if ( s >= 0 ) return s;
                   	break;
        }
        // While backtracking, a mismatch sets state.failed and returns -1 instead of throwing. The
        // caller must test state.failed, since -1 is not a state.
        if (state.backtracking > 0) {state.failed = true; return -1;}
        // The exception records decision 957, the entry index _s and the stream, whose position
        // the case's Seek has already restored.
        NoViableAltException nvae =
            new NoViableAltException(dfa.Description, 957, _s, input);
        // dfa.Error lets the DFA report the failure before the exception propagates to the rule
        // that asked for the prediction.
        dfa.Error(nvae);
        throw nvae;
    }

#endregion DFA957
}

}
