/*
 * Runs the predicate-gated steps of the look-ahead DFA for the decision numbered 250. The DFA
 * passes SpecialStateTransition250 the index of a special state, and the method returns either the
 * next state or a failure. Every case follows the same path. It reads the token type under the
 * DFA, then rewinds to the most recent mark and reads the text of the token there. It compares
 * that text with "add", then seeks back so the DFA resumes where it was. The case's table of token
 * types picks the target, but only when the "add" test holds, so the text of one token opens or
 * closes all of a case's edges together. With no open edge, the method either marks a failed
 * speculative attempt or reports and throws NoViableAltException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;
using Talmerex.VisualExpert.Common;
using System.CodeDom.Compiler;
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class PLSQLALLV1Parser : BaseParser
{
    #region DFA

    /// <summary>
    /// The DFA calls this with s as a special-state index; the switch handles 0 to 62. Any other
    /// value matches no case and goes straight to the error path, with _s holding it. The return
    /// value is the DFA state to continue from. It is the plain int value of whatever number or
    /// constant the matching branch assigns, so targets such as 5 or FOR_NOTATION count only as
    /// integers. The method returns -1 only while backtracking; outside backtracking it either
    /// returns a target or throws.
    /// </summary>
    private int SpecialStateTransition250(DFA dfa, int s, IIntStream _input) //DFA250
    {
    	// The DFA passes its stream as IIntStream, which offers token types through LA plus Index,
    	// Rewind and Seek, but no token objects. The cast to ITokenStream is what makes LT(1) and
    	// its token text reachable for the "add" test. Every case works on this local and never on
    	// _input.
    	ITokenStream input = (ITokenStream)_input;
    	// Every case overwrites s, first with -1 and then possibly with a target, so the incoming
    	// index is copied here. The exception at the end reports this saved value, so the error
    	// names the special state where prediction stopped rather than -1.
    	int _s = s;
        // Each case is one special state and always runs the same steps: read the look-ahead type,
        // save the position, rewind, test, seek back, and return on success. Cases differ only in
        // their table of token types and targets. Many cases share a table exactly and differ only
        // in the order of their tests, so an edit to one copy leaves the others unchanged. The
        // locals in each case need distinct names because all switch sections share one
        // declaration space.
        switch ( s )
        {
               	// Two-edge table. A SQL92_RESERVED_VALUES look-ahead leads to the state valued
               	// CHAR_STRING_PERL_F, and a PERIOD look-ahead leads to EXCEPTION_KEYWORD, both
               	// only when the rewound token reads "add". Any other type, such as REGULAR_ID,
               	// leaves s at -1 even when the text is "add", and the method goes to the error
               	// path.
               	case 0:
               		// LA(1) is read before the rewind, so this is the type of the token the DFA is
               		// on now. That token may lie beyond the token whose text is tested below.
               		int LA250_25 = input.LA(1);
               		 
               		// The position is saved before Rewind moves the stream. Seek uses it later so
               		// that the text test leaves the DFA's own position unchanged.
               		int index250_25 = input.Index;
               		// Rewind() with no argument returns to the most recent mark without releasing
               		// it; during the DFA's prediction that is the mark taken where the decision
               		// began. LT(1) in the tests below therefore names the token at that mark, not
               		// the token whose type was just read.
               		input.Rewind();
               		// Starting from -1 sends a case with no matching branch to the error path. The
               		// same -1 is the failure value returned while backtracking.
               		s = -1;
               		// The && compares the type first, so getText runs only in the branch whose
               		// type matches. Example: a PERIOD look-ahead with a rewound token reading
               		// "add" fails this branch on type, takes the next one, and s becomes the value
               		// of EXCEPTION_KEYWORD.
               		if ( (LA250_25 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL_F; }
               		else if ( (LA250_25 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = EXCEPTION_KEYWORD; }
               		// Seek restores the saved position whether or not a branch matched. Without it
               		// the DFA would continue from the mark and read the decision's first token
               		// again as its next input.
               		input.Seek(index250_25);
               		// Every target passes the s >= 0 test; only the -1 set above lets control
               		// continue.
               		if (s >= 0) return s;
               		// break leaves the switch, not the method, so a case that found no edge
               		// reaches the backtracking check after the switch.
               		break;
               	// Same two-edge table as case 0, but PERIOD is tested first. As long as the two
               	// constants differ, one look-ahead value can equal only one of them, so the order
               	// does not change the chosen state. Example: a SQL92_RESERVED_VALUES look-ahead
               	// with "add" at the mark gives CHAR_STRING_PERL_F.
               	case 1:
               		int LA250_119 = input.LA(1);
               		 
               		int index250_119 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_119 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = EXCEPTION_KEYWORD; }
               		else if ( (LA250_119 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL_F; }
               		input.Seek(index250_119);
               		if (s >= 0) return s;
               		break;
               	// Same as case 1, with PERIOD first and SQL92_RESERVED_VALUES second. Example: a
               	// PERIOD look-ahead with "drop" at the mark fails the first test on its text and
               	// the second on its type. The case then falls through with s still -1.
               	case 2:
               		int LA250_125 = input.LA(1);
               		 
               		int index250_125 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_125 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = EXCEPTION_KEYWORD; }
               		else if ( (LA250_125 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL_F; }
               		input.Seek(index250_125);
               		if (s >= 0) return s;
               		break;
               	// Same PERIOD and SQL92_RESERVED_VALUES pair as case 1. Example: a DELIMITED_ID
               	// look-ahead, which case 4 accepts, matches neither type here. Both tests fail
               	// without reading any token text.
               	case 3:
               		int LA250_254 = input.LA(1);
               		 
               		int index250_254 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_254 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = EXCEPTION_KEYWORD; }
               		else if ( (LA250_254 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL_F; }
               		input.Seek(index250_254);
               		if (s >= 0) return s;
               		break;
               	// Fifteen-edge table that many later cases repeat. PERIOD leads to FOR_NOTATION.
               	// REGULAR_ID, DELIMITED_ID and SQL92_RESERVED_EXISTS, DELETE and CURSOR lead to
               	// states 5 to 9. PRIOR, LOCK, CURRENT, TRUE, FALSE, EXCEPTION, PIVOT, UNPIVOT and
               	// FETCH lead to the states valued B through CHAR_STRING_PERL. Example: a
               	// DELIMITED_ID look-ahead with "add" at the mark returns 6.
               	case 4:
               		int LA250_23 = input.LA(1);
               		 
               		int index250_23 = input.Index;
               		input.Rewind();
               		s = -1;
               		// The branches form one else-if chain, so at most one of them assigns s. A
               		// look-ahead type outside the fifteen, such as SQL92_RESERVED_VALUES, reaches
               		// no branch here even though case 0 accepts it.
               		if ( (LA250_23 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = FOR_NOTATION; }
               		else if ( (LA250_23 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 5; }
               		else if ( (LA250_23 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 6; }
               		else if ( (LA250_23 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 7; }
               		else if ( (LA250_23 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 8; }
               		else if ( (LA250_23 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 9; }
               		else if ( (LA250_23 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = B; }
               		else if ( (LA250_23 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BAD; }
               		else if ( (LA250_23 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA250_23 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BIT_STRING_LIT; }
               		else if ( (LA250_23 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = C; }
               		else if ( (LA250_23 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA250_23 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING; }
               		else if ( (LA250_23 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_F; }
               		else if ( (LA250_23 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL; }
               		input.Seek(index250_23);
               		// Returning here skips the error code after the switch, and the DFA continues
               		// its prediction from the returned state.
               		if (s >= 0) return s;
               		break;
               	// Fourteen-edge table of its own, with no PERIOD edge. REGULAR_ID goes to
               	// LESS_THAN_OP and DELIMITED_ID to LESS_THAN_OR_EQUALS_OP. The reserved-word types
               	// go to M, MINUS_SIGN, MLCOMMENT_F and onward, ending with SQL92_RESERVED_FETCH at
               	// PERCENT. Example: a PERIOD look-ahead with "add" finds no edge here and goes to
               	// the error path.
               	case 5:
               		int LA250_28 = input.LA(1);
               		 
               		int index250_28 = input.Index;
               		input.Rewind();
               		s = -1;
               		// The constants on the right of each assignment serve here only as state
               		// numbers. None of them is compared with the look-ahead, which is tested
               		// against the same types that case 4 uses.
               		if ( (LA250_28 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = LESS_THAN_OP; }
               		else if ( (LA250_28 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = LESS_THAN_OR_EQUALS_OP; }
               		else if ( (LA250_28 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = M; }
               		else if ( (LA250_28 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = MINUS_SIGN; }
               		else if ( (LA250_28 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = MLCOMMENT_F; }
               		else if ( (LA250_28 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = MODEL_KEYWORD; }
               		else if ( (LA250_28 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = N; }
               		else if ( (LA250_28 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = NATIONAL_CHAR_STRING_LIT; }
               		else if ( (LA250_28 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = NATIONAL_CHAR_STRING_LIT_F; }
               		else if ( (LA250_28 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = NEWLINE; }
               		else if ( (LA250_28 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = NOT_EQUAL_OP; }
               		else if ( (LA250_28 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = O; }
               		else if ( (LA250_28 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = P; }
               		else if ( (LA250_28 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = PERCENT; }
               		input.Seek(index250_28);
               		if (s >= 0) return s;
               		break;
               	// Same fifteen edges, in the same order, as case 4. Example: a
               	// SQL92_RESERVED_PRIOR look-ahead with "add" at the mark returns the value of B.
               	// The same type with any other text gets no edge, and outside backtracking this
               	// leads to NoViableAltException.
               	case 6:
               		int LA250_34 = input.LA(1);
               		 
               		int index250_34 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_34 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = FOR_NOTATION; }
               		else if ( (LA250_34 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 5; }
               		else if ( (LA250_34 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 6; }
               		else if ( (LA250_34 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 7; }
               		else if ( (LA250_34 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 8; }
               		else if ( (LA250_34 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 9; }
               		else if ( (LA250_34 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = B; }
               		else if ( (LA250_34 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BAD; }
               		else if ( (LA250_34 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA250_34 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BIT_STRING_LIT; }
               		else if ( (LA250_34 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = C; }
               		else if ( (LA250_34 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA250_34 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING; }
               		else if ( (LA250_34 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_F; }
               		else if ( (LA250_34 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL; }
               		input.Seek(index250_34);
               		if (s >= 0) return s;
               		break;
               	// Fourteen-edge table of its own, again without PERIOD. It covers the same
               	// reserved-word types as case 5, in the same order, but with different targets.
               	// REGULAR_ID goes to G, DELIMITED_ID to GREATER_THAN_OP, and so on through
               	// SQL92_RESERVED_FETCH to LEFT_PAREN. Example: a SQL92_RESERVED_CURRENT look-ahead
               	// with "add" returns the value of INTRODUCER.
               	case 7:
               		int LA250_39 = input.LA(1);
               		 
               		int index250_39 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_39 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = G; }
               		else if ( (LA250_39 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = GREATER_THAN_OP; }
               		else if ( (LA250_39 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = GREATER_THAN_OR_EQUALS_OP; }
               		else if ( (LA250_39 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = H; }
               		else if ( (LA250_39 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = HASH_SIGN; }
               		else if ( (LA250_39 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = HEX_STRING_LIT; }
               		else if ( (LA250_39 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = I; }
               		else if ( (LA250_39 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = INTRODUCER; }
               		else if ( (LA250_39 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = J; }
               		else if ( (LA250_39 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = K; }
               		else if ( (LA250_39 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = L; }
               		else if ( (LA250_39 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = LEFT_BRACE; }
               		else if ( (LA250_39 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = LEFT_BRACKET; }
               		else if ( (LA250_39 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = LEFT_PAREN; }
               		input.Seek(index250_39);
               		if (s >= 0) return s;
               		break;
               	// Copy of case 4's table in the same order. Example: a SQL92_RESERVED_CURSOR
               	// look-ahead with "add" returns 9. The same look-ahead in case 7 would reach the
               	// value of HASH_SIGN instead, because each special state carries its own targets.
               	case 8:
               		int LA250_45 = input.LA(1);
               		 
               		int index250_45 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_45 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = FOR_NOTATION; }
               		else if ( (LA250_45 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 5; }
               		else if ( (LA250_45 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 6; }
               		else if ( (LA250_45 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 7; }
               		else if ( (LA250_45 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 8; }
               		else if ( (LA250_45 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 9; }
               		else if ( (LA250_45 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = B; }
               		else if ( (LA250_45 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BAD; }
               		else if ( (LA250_45 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA250_45 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BIT_STRING_LIT; }
               		else if ( (LA250_45 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = C; }
               		else if ( (LA250_45 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA250_45 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING; }
               		else if ( (LA250_45 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_F; }
               		else if ( (LA250_45 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL; }
               		input.Seek(index250_45);
               		if (s >= 0) return s;
               		break;
               	// Case 4's table again. Example: a PLSQL_RESERVED_LOCK look-ahead with "add"
               	// returns the value of BAD. A SQL92_RESERVED_VALUES look-ahead matches no branch,
               	// so s stays -1 whatever the text.
               	case 9:
               		int LA250_50 = input.LA(1);
               		 
               		int index250_50 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_50 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = FOR_NOTATION; }
               		else if ( (LA250_50 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 5; }
               		else if ( (LA250_50 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 6; }
               		else if ( (LA250_50 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 7; }
               		else if ( (LA250_50 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 8; }
               		else if ( (LA250_50 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 9; }
               		else if ( (LA250_50 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = B; }
               		else if ( (LA250_50 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BAD; }
               		else if ( (LA250_50 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA250_50 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BIT_STRING_LIT; }
               		else if ( (LA250_50 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = C; }
               		else if ( (LA250_50 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA250_50 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING; }
               		else if ( (LA250_50 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_F; }
               		else if ( (LA250_50 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL; }
               		input.Seek(index250_50);
               		if (s >= 0) return s;
               		break;
               	// Two-way split. REGULAR_ID leads to the state valued EXCLAMATION_OPERATOR_PART
               	// and LEFT_PAREN to the one valued F. Example: a LEFT_PAREN look-ahead with "add"
               	// at the mark returns F. A DELIMITED_ID look-ahead, which many other cases accept,
               	// is rejected here.
               	case 10:
               		int LA250_53 = input.LA(1);
               		 
               		int index250_53 = input.Index;
               		input.Rewind();
               		s = -1;
               		// REGULAR_ID reaches a different state here than the 5 it reaches in case 4.
               		// The same look-ahead type therefore moves the prediction differently
               		// depending on which special state the DFA is in.
               		if ( (LA250_53 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = EXCLAMATION_OPERATOR_PART; }
               		else if ( (LA250_53 == LEFT_PAREN) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = F; }
               		input.Seek(index250_53);
               		if (s >= 0) return s;
               		break;
               	// Case 4's fifteen edges with the PERIOD test moved to the end. The move only
               	// changes how many type comparisons run before a PERIOD matches, not which state
               	// it reaches: a PERIOD look-ahead with "add" still returns FOR_NOTATION.
               	case 11:
               		int LA250_64 = input.LA(1);
               		 
               		int index250_64 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_64 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 5; }
               		else if ( (LA250_64 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 6; }
               		else if ( (LA250_64 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 7; }
               		else if ( (LA250_64 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 8; }
               		else if ( (LA250_64 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 9; }
               		else if ( (LA250_64 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = B; }
               		else if ( (LA250_64 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BAD; }
               		else if ( (LA250_64 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA250_64 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BIT_STRING_LIT; }
               		else if ( (LA250_64 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = C; }
               		else if ( (LA250_64 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA250_64 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING; }
               		else if ( (LA250_64 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_F; }
               		else if ( (LA250_64 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL; }
               		else if ( (LA250_64 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = FOR_NOTATION; }
               		input.Seek(index250_64);
               		if (s >= 0) return s;
               		break;
               	// Sixteen edges. INTRODUCER leads to state 4. The types of case 4 other than
               	// PERIOD follow, with the same targets. SQL92_RESERVED_VALUES is added, with
               	// target CHAR_STRING_PERL_F as in case 0. Example: a PERIOD look-ahead with "add"
               	// has no edge here and fails, unlike in case 4.
               	case 12:
               		int LA250_65 = input.LA(1);
               		 
               		int index250_65 = input.Index;
               		input.Rewind();
               		s = -1;
               		// INTRODUCER has an edge only in this case. Putting it first in the chain only
               		// affects how many comparisons run for the other types.
               		if ( (LA250_65 == INTRODUCER) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 4; }
               		else if ( (LA250_65 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 5; }
               		else if ( (LA250_65 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 6; }
               		else if ( (LA250_65 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 7; }
               		else if ( (LA250_65 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 8; }
               		else if ( (LA250_65 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 9; }
               		else if ( (LA250_65 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = B; }
               		else if ( (LA250_65 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BAD; }
               		else if ( (LA250_65 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA250_65 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BIT_STRING_LIT; }
               		else if ( (LA250_65 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = C; }
               		else if ( (LA250_65 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA250_65 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING; }
               		else if ( (LA250_65 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_F; }
               		else if ( (LA250_65 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL; }
               		else if ( (LA250_65 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL_F; }
               		input.Seek(index250_65);
               		if (s >= 0) return s;
               		break;
               	// Case 4's table in case 4's order. Example: a SQL92_RESERVED_TRUE look-ahead with
               	// "add" at the mark returns the value of BIT_STRING_LIT, and SQL92_RESERVED_FALSE
               	// returns the value of C.
               	case 13:
               		int LA250_66 = input.LA(1);
               		 
               		int index250_66 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_66 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = FOR_NOTATION; }
               		else if ( (LA250_66 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 5; }
               		else if ( (LA250_66 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 6; }
               		else if ( (LA250_66 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 7; }
               		else if ( (LA250_66 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 8; }
               		else if ( (LA250_66 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 9; }
               		else if ( (LA250_66 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = B; }
               		else if ( (LA250_66 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BAD; }
               		else if ( (LA250_66 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA250_66 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BIT_STRING_LIT; }
               		else if ( (LA250_66 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = C; }
               		else if ( (LA250_66 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA250_66 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING; }
               		else if ( (LA250_66 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_F; }
               		else if ( (LA250_66 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL; }
               		input.Seek(index250_66);
               		if (s >= 0) return s;
               		break;
               	// Case 0's pair, with VALUES tested first. Example: a SQL92_RESERVED_VALUES
               	// look-ahead with a rewound token reading "add" gives CHAR_STRING_PERL_F. The same
               	// look-ahead, when the token at the mark is some other word, gives -1 and the
               	// error path.
               	case 14:
               		int LA250_123 = input.LA(1);
               		 
               		int index250_123 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_123 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL_F; }
               		else if ( (LA250_123 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = EXCEPTION_KEYWORD; }
               		input.Seek(index250_123);
               		if (s >= 0) return s;
               		break;
               	// Case 0's pair once more. The text test is repeated in both branches, but the &&
               	// order means getText runs at most once per visit, and only after a type has
               	// matched.
               	case 15:
               		int LA250_124 = input.LA(1);
               		 
               		int index250_124 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_124 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL_F; }
               		else if ( (LA250_124 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = EXCEPTION_KEYWORD; }
               		input.Seek(index250_124);
               		if (s >= 0) return s;
               		break;
               	// Same as cases 14 and 15. Example: a REGULAR_ID look-ahead fails both type tests,
               	// so getText never runs. The stream is still rewound and restored before the error
               	// path.
               	case 16:
               		int LA250_126 = input.LA(1);
               		 
               		int index250_126 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_126 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL_F; }
               		else if ( (LA250_126 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = EXCEPTION_KEYWORD; }
               		input.Seek(index250_126);
               		if (s >= 0) return s;
               		break;
               	// Same pair as case 0. A state that shares another case's table still needs its
               	// own case, because the switch is keyed by the special-state index the DFA passes
               	// in, not by the table.
               	case 17:
               		int LA250_127 = input.LA(1);
               		 
               		int index250_127 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_127 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL_F; }
               		else if ( (LA250_127 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = EXCEPTION_KEYWORD; }
               		input.Seek(index250_127);
               		if (s >= 0) return s;
               		break;
               	// Two edges: REGULAR_ID leads to state 2 and T__222 to state 3. Example: a
               	// REGULAR_ID look-ahead with "add" returns 2. A REGULAR_ID look-ahead with "drop"
               	// gives -1, so outside backtracking a NoViableAltException naming special state 18
               	// is thrown.
               	case 18:
               		int LA250_0 = input.LA(1);
               		 
               		int index250_0 = input.Index;
               		input.Rewind();
               		s = -1;
               		// If the DFA has not moved past the mark when it reaches this case, the type
               		// just read and the text tested come from the same token. In that case this
               		// branch accepts a REGULAR_ID that itself reads "add".
               		if ( (LA250_0 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 2; }
               		else if ( (LA250_0 == T__222) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 3; }
               		input.Seek(index250_0);
               		if (s >= 0) return s;
               		break;
               	// Case 0's pair, VALUES first. Example: a PERIOD look-ahead with "add" at the mark
               	// fails the VALUES branch on type and returns EXCEPTION_KEYWORD from the second
               	// branch.
               	case 19:
               		int LA250_139 = input.LA(1);
               		 
               		int index250_139 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_139 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL_F; }
               		else if ( (LA250_139 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = EXCEPTION_KEYWORD; }
               		input.Seek(index250_139);
               		if (s >= 0) return s;
               		break;
               	// Same pair with PERIOD first. Both orders give the same result for the same
               	// input, so the two orderings seen across these cases need not be kept in step.
               	case 20:
               		int LA250_140 = input.LA(1);
               		 
               		int index250_140 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_140 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = EXCEPTION_KEYWORD; }
               		else if ( (LA250_140 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL_F; }
               		input.Seek(index250_140);
               		if (s >= 0) return s;
               		break;
               	// Case 4's table with PERIOD last, as in case 11. Example: a
               	// SQL92_RESERVED_EXCEPTION look-ahead with "add" returns the value of
               	// CARRET_OPERATOR_PART.
               	case 21:
               		int LA250_141 = input.LA(1);
               		 
               		int index250_141 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_141 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 5; }
               		else if ( (LA250_141 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 6; }
               		else if ( (LA250_141 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 7; }
               		else if ( (LA250_141 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 8; }
               		else if ( (LA250_141 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 9; }
               		else if ( (LA250_141 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = B; }
               		else if ( (LA250_141 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BAD; }
               		else if ( (LA250_141 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA250_141 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BIT_STRING_LIT; }
               		else if ( (LA250_141 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = C; }
               		else if ( (LA250_141 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA250_141 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING; }
               		else if ( (LA250_141 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_F; }
               		else if ( (LA250_141 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL; }
               		else if ( (LA250_141 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = FOR_NOTATION; }
               		input.Seek(index250_141);
               		if (s >= 0) return s;
               		break;
               	// Case 0's pair again. Example: a SQL92_RESERVED_VALUES look-ahead with "drop" at
               	// the mark leaves s at -1. While backtracking, the method then returns -1 with
               	// state.failed set, so the enclosing attempt is abandoned instead of reported.
               	case 22:
               		int LA250_142 = input.LA(1);
               		 
               		int index250_142 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_142 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL_F; }
               		else if ( (LA250_142 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = EXCEPTION_KEYWORD; }
               		input.Seek(index250_142);
               		if (s >= 0) return s;
               		break;
               	// PERIOD-last copy of case 4's table. Example: a PLSQL_NON_RESERVED_PIVOT
               	// look-ahead with "add" returns the value of CHAR_STRING, and
               	// PLSQL_NON_RESERVED_UNPIVOT returns the value of CHAR_STRING_F.
               	case 23:
               		int LA250_144 = input.LA(1);
               		 
               		int index250_144 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_144 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 5; }
               		else if ( (LA250_144 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 6; }
               		else if ( (LA250_144 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 7; }
               		else if ( (LA250_144 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 8; }
               		else if ( (LA250_144 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 9; }
               		else if ( (LA250_144 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = B; }
               		else if ( (LA250_144 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BAD; }
               		else if ( (LA250_144 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA250_144 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BIT_STRING_LIT; }
               		else if ( (LA250_144 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = C; }
               		else if ( (LA250_144 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA250_144 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING; }
               		else if ( (LA250_144 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_F; }
               		else if ( (LA250_144 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL; }
               		else if ( (LA250_144 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = FOR_NOTATION; }
               		input.Seek(index250_144);
               		if (s >= 0) return s;
               		break;
               	// Same as case 23. Example: a SQL92_RESERVED_FETCH look-ahead with "add" returns
               	// the value of CHAR_STRING_PERL. It is the last reserved-word edge before the
               	// PERIOD test.
               	case 24:
               		int LA250_145 = input.LA(1);
               		 
               		int index250_145 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_145 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 5; }
               		else if ( (LA250_145 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 6; }
               		else if ( (LA250_145 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 7; }
               		else if ( (LA250_145 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 8; }
               		else if ( (LA250_145 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 9; }
               		else if ( (LA250_145 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = B; }
               		else if ( (LA250_145 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BAD; }
               		else if ( (LA250_145 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA250_145 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BIT_STRING_LIT; }
               		else if ( (LA250_145 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = C; }
               		else if ( (LA250_145 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA250_145 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING; }
               		else if ( (LA250_145 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_F; }
               		else if ( (LA250_145 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL; }
               		else if ( (LA250_145 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = FOR_NOTATION; }
               		input.Seek(index250_145);
               		if (s >= 0) return s;
               		break;
               	// Case 0's pair, PERIOD first. Example: a PERIOD look-ahead with "add" at the mark
               	// matches the first branch and returns EXCEPTION_KEYWORD; the second branch is
               	// never evaluated.
               	case 25:
               		int LA250_150 = input.LA(1);
               		 
               		int index250_150 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_150 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = EXCEPTION_KEYWORD; }
               		else if ( (LA250_150 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL_F; }
               		input.Seek(index250_150);
               		if (s >= 0) return s;
               		break;
               	// Same pair. Rewind and Seek run on every visit, even when the look-ahead type
               	// rules out both branches, so after the case the stream is back at the position it
               	// had on entry.
               	case 26:
               		int LA250_151 = input.LA(1);
               		 
               		int index250_151 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_151 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = EXCEPTION_KEYWORD; }
               		else if ( (LA250_151 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL_F; }
               		input.Seek(index250_151);
               		if (s >= 0) return s;
               		break;
               	// Case 0's pair, VALUES first. Example: a SQL92_RESERVED_VALUES look-ahead with
               	// "add" returns CHAR_STRING_PERL_F, the same state that cases 0 and 12 pick for
               	// that type.
               	case 27:
               		int LA250_162 = input.LA(1);
               		 
               		int index250_162 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_162 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL_F; }
               		else if ( (LA250_162 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = EXCEPTION_KEYWORD; }
               		input.Seek(index250_162);
               		if (s >= 0) return s;
               		break;
               	// PERIOD-last copy of case 4. Example: a REGULAR_ID look-ahead with "add" returns
               	// 5. Cases 5 and 7, with their own tables, send REGULAR_ID to LESS_THAN_OP and G.
               	case 28:
               		int LA250_163 = input.LA(1);
               		 
               		int index250_163 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_163 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 5; }
               		else if ( (LA250_163 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 6; }
               		else if ( (LA250_163 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 7; }
               		else if ( (LA250_163 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 8; }
               		else if ( (LA250_163 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 9; }
               		else if ( (LA250_163 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = B; }
               		else if ( (LA250_163 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BAD; }
               		else if ( (LA250_163 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA250_163 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BIT_STRING_LIT; }
               		else if ( (LA250_163 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = C; }
               		else if ( (LA250_163 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA250_163 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING; }
               		else if ( (LA250_163 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_F; }
               		else if ( (LA250_163 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL; }
               		else if ( (LA250_163 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = FOR_NOTATION; }
               		input.Seek(index250_163);
               		if (s >= 0) return s;
               		break;
               	// Same as case 28. Example: a SQL92_RESERVED_CURSOR look-ahead with "add" returns
               	// 9, and SQL92_RESERVED_DELETE returns 8.
               	case 29:
               		int LA250_166 = input.LA(1);
               		 
               		int index250_166 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_166 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 5; }
               		else if ( (LA250_166 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 6; }
               		else if ( (LA250_166 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 7; }
               		else if ( (LA250_166 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 8; }
               		else if ( (LA250_166 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 9; }
               		else if ( (LA250_166 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = B; }
               		else if ( (LA250_166 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BAD; }
               		else if ( (LA250_166 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA250_166 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BIT_STRING_LIT; }
               		else if ( (LA250_166 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = C; }
               		else if ( (LA250_166 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA250_166 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING; }
               		else if ( (LA250_166 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_F; }
               		else if ( (LA250_166 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL; }
               		else if ( (LA250_166 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = FOR_NOTATION; }
               		input.Seek(index250_166);
               		if (s >= 0) return s;
               		break;
               	// Case 0's pair, PERIOD first. Example: a PERIOD look-ahead whose rewound token
               	// reads "drop" passes the type test and fails the text test. The VALUES branch
               	// then fails on type, and s stays -1.
               	case 30:
               		int LA250_167 = input.LA(1);
               		 
               		int index250_167 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_167 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = EXCEPTION_KEYWORD; }
               		else if ( (LA250_167 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL_F; }
               		input.Seek(index250_167);
               		if (s >= 0) return s;
               		break;
               	// Case 4's table in case 4's order. Example: a SQL92_RESERVED_EXISTS look-ahead
               	// with "add" returns 7.
               	case 31:
               		int LA250_168 = input.LA(1);
               		 
               		int index250_168 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_168 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = FOR_NOTATION; }
               		else if ( (LA250_168 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 5; }
               		else if ( (LA250_168 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 6; }
               		else if ( (LA250_168 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 7; }
               		else if ( (LA250_168 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 8; }
               		else if ( (LA250_168 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 9; }
               		else if ( (LA250_168 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = B; }
               		else if ( (LA250_168 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BAD; }
               		else if ( (LA250_168 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA250_168 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BIT_STRING_LIT; }
               		else if ( (LA250_168 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = C; }
               		else if ( (LA250_168 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA250_168 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING; }
               		else if ( (LA250_168 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_F; }
               		else if ( (LA250_168 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL; }
               		input.Seek(index250_168);
               		if (s >= 0) return s;
               		break;
               	// Same as case 31. Example: an INTRODUCER look-ahead finds no branch here,
               	// although case 12 sends that type to state 4.
               	case 32:
               		int LA250_169 = input.LA(1);
               		 
               		int index250_169 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_169 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = FOR_NOTATION; }
               		else if ( (LA250_169 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 5; }
               		else if ( (LA250_169 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 6; }
               		else if ( (LA250_169 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 7; }
               		else if ( (LA250_169 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 8; }
               		else if ( (LA250_169 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 9; }
               		else if ( (LA250_169 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = B; }
               		else if ( (LA250_169 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BAD; }
               		else if ( (LA250_169 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA250_169 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BIT_STRING_LIT; }
               		else if ( (LA250_169 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = C; }
               		else if ( (LA250_169 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA250_169 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING; }
               		else if ( (LA250_169 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_F; }
               		else if ( (LA250_169 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL; }
               		input.Seek(index250_169);
               		if (s >= 0) return s;
               		break;
               	// PERIOD-last copy of case 4. Example: a SQL92_RESERVED_CURRENT look-ahead with
               	// "add" returns the value of BINDVAR_QUESTION_MARK.
               	case 33:
               		int LA250_170 = input.LA(1);
               		 
               		int index250_170 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_170 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 5; }
               		else if ( (LA250_170 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 6; }
               		else if ( (LA250_170 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 7; }
               		else if ( (LA250_170 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 8; }
               		else if ( (LA250_170 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 9; }
               		else if ( (LA250_170 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = B; }
               		else if ( (LA250_170 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BAD; }
               		else if ( (LA250_170 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA250_170 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BIT_STRING_LIT; }
               		else if ( (LA250_170 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = C; }
               		else if ( (LA250_170 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA250_170 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING; }
               		else if ( (LA250_170 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_F; }
               		else if ( (LA250_170 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL; }
               		else if ( (LA250_170 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = FOR_NOTATION; }
               		input.Seek(index250_170);
               		if (s >= 0) return s;
               		break;
               	// Same as case 33. Example: a PERIOD look-ahead with "add" fails all fourteen
               	// other type tests and returns FOR_NOTATION from the final branch.
               	case 34:
               		int LA250_171 = input.LA(1);
               		 
               		int index250_171 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_171 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 5; }
               		else if ( (LA250_171 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 6; }
               		else if ( (LA250_171 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 7; }
               		else if ( (LA250_171 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 8; }
               		else if ( (LA250_171 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 9; }
               		else if ( (LA250_171 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = B; }
               		else if ( (LA250_171 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BAD; }
               		else if ( (LA250_171 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA250_171 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BIT_STRING_LIT; }
               		else if ( (LA250_171 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = C; }
               		else if ( (LA250_171 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA250_171 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING; }
               		else if ( (LA250_171 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_F; }
               		else if ( (LA250_171 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL; }
               		else if ( (LA250_171 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = FOR_NOTATION; }
               		input.Seek(index250_171);
               		if (s >= 0) return s;
               		break;
               	// Same as case 33. Example: a DELIMITED_ID look-ahead with "add" returns 6. A
               	// LEFT_PAREN, which case 10 accepts, has no edge here.
               	case 35:
               		int LA250_176 = input.LA(1);
               		 
               		int index250_176 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_176 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 5; }
               		else if ( (LA250_176 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 6; }
               		else if ( (LA250_176 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 7; }
               		else if ( (LA250_176 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 8; }
               		else if ( (LA250_176 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 9; }
               		else if ( (LA250_176 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = B; }
               		else if ( (LA250_176 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BAD; }
               		else if ( (LA250_176 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA250_176 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BIT_STRING_LIT; }
               		else if ( (LA250_176 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = C; }
               		else if ( (LA250_176 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA250_176 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING; }
               		else if ( (LA250_176 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_F; }
               		else if ( (LA250_176 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL; }
               		else if ( (LA250_176 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = FOR_NOTATION; }
               		input.Seek(index250_176);
               		if (s >= 0) return s;
               		break;
               	// Case 0's pair, PERIOD first. Example: a SQL92_RESERVED_VALUES look-ahead with
               	// "add" fails the PERIOD type test and returns CHAR_STRING_PERL_F from the second
               	// branch.
               	case 36:
               		int LA250_177 = input.LA(1);
               		 
               		int index250_177 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_177 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = EXCEPTION_KEYWORD; }
               		else if ( (LA250_177 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL_F; }
               		input.Seek(index250_177);
               		if (s >= 0) return s;
               		break;
               	// Case 0's pair, VALUES first. Example: a T__222 look-ahead, which only case 18
               	// accepts, matches neither type here and leads to the error path.
               	case 37:
               		int LA250_178 = input.LA(1);
               		 
               		int index250_178 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_178 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL_F; }
               		else if ( (LA250_178 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = EXCEPTION_KEYWORD; }
               		input.Seek(index250_178);
               		if (s >= 0) return s;
               		break;
               	// Same as case 37. Example: a PERIOD look-ahead with "add" returns
               	// EXCEPTION_KEYWORD, whereas case 4's table would send PERIOD to FOR_NOTATION.
               	case 38:
               		int LA250_179 = input.LA(1);
               		 
               		int index250_179 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_179 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL_F; }
               		else if ( (LA250_179 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = EXCEPTION_KEYWORD; }
               		input.Seek(index250_179);
               		if (s >= 0) return s;
               		break;
               	// Fourteen-edge table of its own, without PERIOD. REGULAR_ID goes to COLON,
               	// DELIMITED_ID to COMMA, SQL92_RESERVED_EXISTS to COMMENT, and so on through
               	// SQL92_RESERVED_FETCH to EXACT_NUM_LIT. The targets are the int values of these
               	// constants. So SQL92_RESERVED_CURSOR yielding DELIMITED_ID uses that constant
               	// only as a state number. Example: a SQL92_RESERVED_TRUE look-ahead with "add"
               	// returns the value of DOUBLE_AT_SIGN.
               	case 39:
               		int LA250_180 = input.LA(1);
               		 
               		int index250_180 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_180 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = COLON; }
               		else if ( (LA250_180 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = COMMA; }
               		else if ( (LA250_180 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = COMMENT; }
               		else if ( (LA250_180 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = D; }
               		else if ( (LA250_180 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = DELIMITED_ID; }
               		else if ( (LA250_180 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = DELIMITED_ID_F; }
               		else if ( (LA250_180 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = DOLLAR_SIGN; }
               		else if ( (LA250_180 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = DOUBLE_ASTERISK; }
               		else if ( (LA250_180 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = DOUBLE_AT_SIGN; }
               		else if ( (LA250_180 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = DOUBLE_PERIOD; }
               		else if ( (LA250_180 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = DQUOTE; }
               		else if ( (LA250_180 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = E; }
               		else if ( (LA250_180 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = EQUALS_OP; }
               		else if ( (LA250_180 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = EXACT_NUM_LIT; }
               		input.Seek(index250_180);
               		if (s >= 0) return s;
               		break;
               	// Case 0's pair, VALUES first. There is no edge for REGULAR_ID, DELIMITED_ID or
               	// any reserved word from case 4's table, so any of those look-aheads ends
               	// prediction here whatever the text.
               	case 40:
               		int LA250_181 = input.LA(1);
               		 
               		int index250_181 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_181 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL_F; }
               		else if ( (LA250_181 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = EXCEPTION_KEYWORD; }
               		input.Seek(index250_181);
               		if (s >= 0) return s;
               		break;
               	// Case 0's pair, PERIOD first. Example: a PERIOD look-ahead with "add" returns
               	// EXCEPTION_KEYWORD. A REGULAR_ID look-ahead leaves s at -1 even with "add" at the
               	// mark.
               	case 41:
               		int LA250_182 = input.LA(1);
               		 
               		int index250_182 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_182 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = EXCEPTION_KEYWORD; }
               		else if ( (LA250_182 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL_F; }
               		input.Seek(index250_182);
               		if (s >= 0) return s;
               		break;
               	// Same as case 41. The text test reads LT(1) after Rewind, so its result depends
               	// on where the most recent mark was taken. Moving the mark around prediction would
               	// change what every test in this method sees.
               	case 42:
               		int LA250_183 = input.LA(1);
               		 
               		int index250_183 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_183 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = EXCEPTION_KEYWORD; }
               		else if ( (LA250_183 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL_F; }
               		input.Seek(index250_183);
               		if (s >= 0) return s;
               		break;
               	// Same as case 41. Example: a SQL92_RESERVED_VALUES look-ahead with "drop" at the
               	// mark gets no edge. Outside backtracking, dfa.Error then receives the exception
               	// before it is thrown.
               	case 43:
               		int LA250_184 = input.LA(1);
               		 
               		int index250_184 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_184 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = EXCEPTION_KEYWORD; }
               		else if ( (LA250_184 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL_F; }
               		input.Seek(index250_184);
               		if (s >= 0) return s;
               		break;
               	// Same as case 41. Example: a PERIOD look-ahead with "add" returns
               	// EXCEPTION_KEYWORD, the same result that cases 0 to 3 give for that input.
               	case 44:
               		int LA250_185 = input.LA(1);
               		 
               		int index250_185 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_185 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = EXCEPTION_KEYWORD; }
               		else if ( (LA250_185 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL_F; }
               		input.Seek(index250_185);
               		if (s >= 0) return s;
               		break;
               	// Case 0's pair with VALUES first, as in cases 37 and 38. Example: a
               	// SQL92_RESERVED_VALUES look-ahead with "add" returns CHAR_STRING_PERL_F. Every
               	// other type fails here.
               	case 45:
               		int LA250_186 = input.LA(1);
               		 
               		int index250_186 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_186 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL_F; }
               		else if ( (LA250_186 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = EXCEPTION_KEYWORD; }
               		input.Seek(index250_186);
               		if (s >= 0) return s;
               		break;
               	// PERIOD-last copy of case 4. Example: a PLSQL_RESERVED_LOCK look-ahead with "add"
               	// returns the value of BAD. When the token at the mark reads anything else, none
               	// of the fifteen branches can succeed.
               	case 46:
               		int LA250_187 = input.LA(1);
               		 
               		int index250_187 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_187 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 5; }
               		else if ( (LA250_187 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 6; }
               		else if ( (LA250_187 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 7; }
               		else if ( (LA250_187 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 8; }
               		else if ( (LA250_187 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 9; }
               		else if ( (LA250_187 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = B; }
               		else if ( (LA250_187 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BAD; }
               		else if ( (LA250_187 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA250_187 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BIT_STRING_LIT; }
               		else if ( (LA250_187 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = C; }
               		else if ( (LA250_187 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA250_187 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING; }
               		else if ( (LA250_187 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_F; }
               		else if ( (LA250_187 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL; }
               		else if ( (LA250_187 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = FOR_NOTATION; }
               		input.Seek(index250_187);
               		if (s >= 0) return s;
               		break;
               	// Case 4's table in case 4's order. Example: a SQL92_RESERVED_FALSE look-ahead
               	// with "add" returns the value of C.
               	case 47:
               		int LA250_189 = input.LA(1);
               		 
               		int index250_189 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_189 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = FOR_NOTATION; }
               		else if ( (LA250_189 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 5; }
               		else if ( (LA250_189 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 6; }
               		else if ( (LA250_189 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 7; }
               		else if ( (LA250_189 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 8; }
               		else if ( (LA250_189 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 9; }
               		else if ( (LA250_189 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = B; }
               		else if ( (LA250_189 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BAD; }
               		else if ( (LA250_189 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA250_189 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BIT_STRING_LIT; }
               		else if ( (LA250_189 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = C; }
               		else if ( (LA250_189 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA250_189 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING; }
               		else if ( (LA250_189 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_F; }
               		else if ( (LA250_189 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL; }
               		input.Seek(index250_189);
               		if (s >= 0) return s;
               		break;
               	// PERIOD-last copy of case 4. Example: a PLSQL_NON_RESERVED_UNPIVOT look-ahead
               	// with "add" returns the value of CHAR_STRING_F.
               	case 48:
               		int LA250_193 = input.LA(1);
               		 
               		int index250_193 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_193 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 5; }
               		else if ( (LA250_193 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 6; }
               		else if ( (LA250_193 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 7; }
               		else if ( (LA250_193 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 8; }
               		else if ( (LA250_193 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 9; }
               		else if ( (LA250_193 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = B; }
               		else if ( (LA250_193 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BAD; }
               		else if ( (LA250_193 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA250_193 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BIT_STRING_LIT; }
               		else if ( (LA250_193 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = C; }
               		else if ( (LA250_193 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA250_193 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING; }
               		else if ( (LA250_193 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_F; }
               		else if ( (LA250_193 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL; }
               		else if ( (LA250_193 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = FOR_NOTATION; }
               		input.Seek(index250_193);
               		if (s >= 0) return s;
               		break;
               	// Same as case 48. Example: SQL92_RESERVED_VALUES is not among the fifteen types,
               	// so it fails here even with "add", unlike in case 12.
               	case 49:
               		int LA250_194 = input.LA(1);
               		 
               		int index250_194 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_194 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 5; }
               		else if ( (LA250_194 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 6; }
               		else if ( (LA250_194 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 7; }
               		else if ( (LA250_194 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 8; }
               		else if ( (LA250_194 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 9; }
               		else if ( (LA250_194 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = B; }
               		else if ( (LA250_194 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BAD; }
               		else if ( (LA250_194 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA250_194 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BIT_STRING_LIT; }
               		else if ( (LA250_194 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = C; }
               		else if ( (LA250_194 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA250_194 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING; }
               		else if ( (LA250_194 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_F; }
               		else if ( (LA250_194 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL; }
               		else if ( (LA250_194 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = FOR_NOTATION; }
               		input.Seek(index250_194);
               		if (s >= 0) return s;
               		break;
               	// Case 4's table in case 4's order. Example: a PERIOD look-ahead with "add"
               	// matches the first test and returns FOR_NOTATION without any further comparison.
               	case 50:
               		int LA250_195 = input.LA(1);
               		 
               		int index250_195 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_195 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = FOR_NOTATION; }
               		else if ( (LA250_195 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 5; }
               		else if ( (LA250_195 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 6; }
               		else if ( (LA250_195 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 7; }
               		else if ( (LA250_195 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 8; }
               		else if ( (LA250_195 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 9; }
               		else if ( (LA250_195 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = B; }
               		else if ( (LA250_195 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BAD; }
               		else if ( (LA250_195 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA250_195 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BIT_STRING_LIT; }
               		else if ( (LA250_195 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = C; }
               		else if ( (LA250_195 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA250_195 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING; }
               		else if ( (LA250_195 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_F; }
               		else if ( (LA250_195 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL; }
               		input.Seek(index250_195);
               		if (s >= 0) return s;
               		break;
               	// Same as case 50. Example: a SQL92_RESERVED_DELETE look-ahead with "add" returns
               	// 8.
               	case 51:
               		int LA250_196 = input.LA(1);
               		 
               		int index250_196 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_196 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = FOR_NOTATION; }
               		else if ( (LA250_196 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 5; }
               		else if ( (LA250_196 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 6; }
               		else if ( (LA250_196 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 7; }
               		else if ( (LA250_196 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 8; }
               		else if ( (LA250_196 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 9; }
               		else if ( (LA250_196 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = B; }
               		else if ( (LA250_196 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BAD; }
               		else if ( (LA250_196 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA250_196 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BIT_STRING_LIT; }
               		else if ( (LA250_196 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = C; }
               		else if ( (LA250_196 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA250_196 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING; }
               		else if ( (LA250_196 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_F; }
               		else if ( (LA250_196 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL; }
               		input.Seek(index250_196);
               		if (s >= 0) return s;
               		break;
               	// PERIOD-last copy of case 4. Example: a SQL92_RESERVED_PRIOR look-ahead with
               	// "add" returns the value of B, the first named-constant target in this table.
               	case 52:
               		int LA250_197 = input.LA(1);
               		 
               		int index250_197 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_197 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 5; }
               		else if ( (LA250_197 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 6; }
               		else if ( (LA250_197 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 7; }
               		else if ( (LA250_197 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 8; }
               		else if ( (LA250_197 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 9; }
               		else if ( (LA250_197 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = B; }
               		else if ( (LA250_197 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BAD; }
               		else if ( (LA250_197 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA250_197 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BIT_STRING_LIT; }
               		else if ( (LA250_197 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = C; }
               		else if ( (LA250_197 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA250_197 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING; }
               		else if ( (LA250_197 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_F; }
               		else if ( (LA250_197 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL; }
               		else if ( (LA250_197 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = FOR_NOTATION; }
               		input.Seek(index250_197);
               		if (s >= 0) return s;
               		break;
               	// Case 0's pair, PERIOD first; cases 53 to 55 all carry this pair. Example: a
               	// PERIOD look-ahead with "add" returns EXCEPTION_KEYWORD.
               	case 53:
               		int LA250_199 = input.LA(1);
               		 
               		int index250_199 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_199 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = EXCEPTION_KEYWORD; }
               		else if ( (LA250_199 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL_F; }
               		input.Seek(index250_199);
               		if (s >= 0) return s;
               		break;
               	// Same as case 53. Example: a SQL92_RESERVED_VALUES look-ahead with "drop" at the
               	// mark gets no edge. Outside backtracking, this raises a NoViableAltException for
               	// special state 54.
               	case 54:
               		int LA250_200 = input.LA(1);
               		 
               		int index250_200 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_200 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = EXCEPTION_KEYWORD; }
               		else if ( (LA250_200 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL_F; }
               		input.Seek(index250_200);
               		if (s >= 0) return s;
               		break;
               	// Same pair, VALUES first. Example: a SQL92_RESERVED_VALUES look-ahead with "add"
               	// returns CHAR_STRING_PERL_F.
               	case 55:
               		int LA250_201 = input.LA(1);
               		 
               		int index250_201 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_201 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL_F; }
               		else if ( (LA250_201 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = EXCEPTION_KEYWORD; }
               		input.Seek(index250_201);
               		if (s >= 0) return s;
               		break;
               	// Single edge: only a REGULAR_ID look-ahead with "add" at the mark returns state
               	// 1. Every other look-ahead type, PERIOD included, fails here whatever the text.
               	case 56:
               		int LA250_256 = input.LA(1);
               		 
               		int index250_256 = input.Index;
               		input.Rewind();
               		s = -1;
               		// With one branch, the text is read only for a REGULAR_ID look-ahead; for any
               		// other type getText never runs.
               		if ( (LA250_256 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 1; }
               		input.Seek(index250_256);
               		if (s >= 0) return s;
               		break;
               	// Case 4's table in case 4's order. Example: a SQL92_RESERVED_EXISTS look-ahead
               	// with "add" returns 7, and SQL92_RESERVED_CURSOR returns 9.
               	case 57:
               		int LA250_266 = input.LA(1);
               		 
               		int index250_266 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_266 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = FOR_NOTATION; }
               		else if ( (LA250_266 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 5; }
               		else if ( (LA250_266 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 6; }
               		else if ( (LA250_266 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 7; }
               		else if ( (LA250_266 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 8; }
               		else if ( (LA250_266 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 9; }
               		else if ( (LA250_266 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = B; }
               		else if ( (LA250_266 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BAD; }
               		else if ( (LA250_266 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA250_266 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BIT_STRING_LIT; }
               		else if ( (LA250_266 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = C; }
               		else if ( (LA250_266 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA250_266 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING; }
               		else if ( (LA250_266 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_F; }
               		else if ( (LA250_266 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL; }
               		input.Seek(index250_266);
               		if (s >= 0) return s;
               		break;
               	// Same as case 57. Example: a LEFT_PAREN look-ahead has no edge here. Case 7 uses
               	// LEFT_PAREN only as a target value, not as a look-ahead type.
               	case 58:
               		int LA250_267 = input.LA(1);
               		 
               		int index250_267 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_267 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = FOR_NOTATION; }
               		else if ( (LA250_267 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 5; }
               		else if ( (LA250_267 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 6; }
               		else if ( (LA250_267 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 7; }
               		else if ( (LA250_267 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 8; }
               		else if ( (LA250_267 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 9; }
               		else if ( (LA250_267 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = B; }
               		else if ( (LA250_267 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BAD; }
               		else if ( (LA250_267 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA250_267 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BIT_STRING_LIT; }
               		else if ( (LA250_267 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = C; }
               		else if ( (LA250_267 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA250_267 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING; }
               		else if ( (LA250_267 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_F; }
               		else if ( (LA250_267 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL; }
               		input.Seek(index250_267);
               		if (s >= 0) return s;
               		break;
               	// Same as case 57. Example: a PLSQL_NON_RESERVED_PIVOT look-ahead with "add"
               	// returns the value of CHAR_STRING.
               	case 59:
               		int LA250_268 = input.LA(1);
               		 
               		int index250_268 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_268 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = FOR_NOTATION; }
               		else if ( (LA250_268 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 5; }
               		else if ( (LA250_268 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 6; }
               		else if ( (LA250_268 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 7; }
               		else if ( (LA250_268 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 8; }
               		else if ( (LA250_268 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 9; }
               		else if ( (LA250_268 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = B; }
               		else if ( (LA250_268 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BAD; }
               		else if ( (LA250_268 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA250_268 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BIT_STRING_LIT; }
               		else if ( (LA250_268 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = C; }
               		else if ( (LA250_268 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA250_268 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING; }
               		else if ( (LA250_268 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_F; }
               		else if ( (LA250_268 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL; }
               		input.Seek(index250_268);
               		if (s >= 0) return s;
               		break;
               	// Same as case 57, the last of the PERIOD-first copies. Example: a
               	// SQL92_RESERVED_TRUE look-ahead with "add" returns the value of BIT_STRING_LIT.
               	case 60:
               		int LA250_269 = input.LA(1);
               		 
               		int index250_269 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_269 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = FOR_NOTATION; }
               		else if ( (LA250_269 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 5; }
               		else if ( (LA250_269 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 6; }
               		else if ( (LA250_269 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 7; }
               		else if ( (LA250_269 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 8; }
               		else if ( (LA250_269 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 9; }
               		else if ( (LA250_269 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = B; }
               		else if ( (LA250_269 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BAD; }
               		else if ( (LA250_269 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA250_269 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BIT_STRING_LIT; }
               		else if ( (LA250_269 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = C; }
               		else if ( (LA250_269 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA250_269 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING; }
               		else if ( (LA250_269 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_F; }
               		else if ( (LA250_269 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL; }
               		input.Seek(index250_269);
               		if (s >= 0) return s;
               		break;
               	// Case 0's pair, VALUES first, and the last two-edge case. Example: a PERIOD
               	// look-ahead with "add" returns EXCEPTION_KEYWORD.
               	case 61:
               		int LA250_282 = input.LA(1);
               		 
               		int index250_282 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_282 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL_F; }
               		else if ( (LA250_282 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = EXCEPTION_KEYWORD; }
               		input.Seek(index250_282);
               		if (s >= 0) return s;
               		break;
               	// PERIOD-last copy of case 4, and the highest special-state index handled; an s of
               	// 63 or above matches no case. Example: a DELIMITED_ID look-ahead with "add"
               	// returns 6.
               	case 62:
               		int LA250_283 = input.LA(1);
               		 
               		int index250_283 = input.Index;
               		input.Rewind();
               		s = -1;
               		if ( (LA250_283 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 5; }
               		else if ( (LA250_283 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 6; }
               		else if ( (LA250_283 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 7; }
               		else if ( (LA250_283 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 8; }
               		else if ( (LA250_283 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = 9; }
               		else if ( (LA250_283 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = B; }
               		else if ( (LA250_283 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BAD; }
               		else if ( (LA250_283 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA250_283 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = BIT_STRING_LIT; }
               		else if ( (LA250_283 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = C; }
               		else if ( (LA250_283 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA250_283 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING; }
               		else if ( (LA250_283 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_F; }
               		else if ( (LA250_283 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = CHAR_STRING_PERL; }
               		else if ( (LA250_283 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("add")) ) { s = FOR_NOTATION; }
               		input.Seek(index250_283);
               		if (s >= 0) return s;
               		break;
            }
            // Reached when a case found no edge or when s matched no case. While backtracking
            // (depth above zero), the failure is recorded in state.failed and -1 is returned. No
            // exception is built and no error is reported, so the enclosing speculative parse can
            // give up and try another alternative.
            if (state.backtracking > 0) {state.failed = true; return -1;}
            // Outside backtracking, the exception carries the DFA's description, the decision
            // number 250, the special-state index saved in _s, and the stream. The stream is at
            // the same position it had on entry, because every case seeks back and an unmatched s
            // never moves it.
            NoViableAltException nvae250 =
                new NoViableAltException(dfa.Description, 250, _s, input);
            // dfa.Error receives the exception before it is thrown, so the DFA's error hook runs
            // first. The throw then unwinds out of the prediction.
            dfa.Error(nvae250);
            throw nvae250;
    }

    #endregion



}
}
