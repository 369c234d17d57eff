/*
 * Resolves the gated branches of prediction decision 602 by running the checks attached to each of
 * its special states. The automaton calls SpecialStateTransition602 with a special-state number.
 * The method reads the token type at the current lookahead position, rewinds to the token where
 * prediction started to test its text against "subpartition", then seeks back so the automaton can
 * continue. Each case maps the lookahead type, usually only when that text test passes, to a next
 * state number that is returned. When nothing fits, it flags a failed speculative parse or reports
 * and throws a NoViableAltException.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars 
{
using System;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;

using Antlr.Runtime.Tree;

public partial class PLSQLALLV1Parser : BaseParser 
{
	/// <summary>
	/// Special Transition Number 602.
	/// </summary>
	private int SpecialStateTransition602(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
	{
	    // The stream arrives as IIntStream, but the text tests need LT(1) tokens, so it is cast to
	    // ITokenStream. A stream of any other kind fails here with an InvalidCastException, before
	    // any state is examined.
	    ITokenStream input = (ITokenStream)_input;
		// _s keeps the incoming special-state number because every case overwrites s with -1
		// before testing. The failure path after the switch needs the original number for
		// NoViableAltException: entering with 36 and matching nothing still reports 36, not -1.
		int _s = s;
		// Case labels are special-state indices 0 through 63, not token types. Any other value
		// skips every case and drops straight to the failure handling after the switch.
		switch (s) 
        	{
		// Base fifteen-way table that many later cases repeat. When the start token passes the
		// subpartition test, the current type picks the target: PERIOD gives F, REGULAR_ID gives
		// FOR_NOTATION, DELIMITED_ID gives 4, and the keyword types EXISTS, DELETE, CURSOR, PRIOR
		// and LOCK give 5 through 9. CURRENT through FETCH give the remaining named targets,
		// ending with CHAR_STRING.
		case 0:
			// The type at the automaton's current position is read before the rewind. Every branch
			// compares this saved value; after Rewind, LA(1) would return the start token's type
			// instead.
			int LA602_1 = input.LA(1);
			
			 
			// Index is saved before rewinding so the Seek after the tests can restore exactly the
			// position the automaton was at. Without it the automaton would resume from the
			// rewound spot and re-read tokens it already walked.
			int index602_1 = input.Index;
			// Rewind returns the stream to its most recent mark, the position where prediction for
			// this decision began. LT(1) in the tests below therefore sees that first token, not
			// the token whose type was just stored in LA602_1.
			input.Rewind();
			// -1 means no branch matched. The check after Seek treats any non-negative s as a
			// target to return, so -1 is what routes control to the failure handling.
			s = -1;
			// Example: start text "subpartition" and current type PERIOD set s to F and end the
			// chain; start text "partition" with the same PERIOD leaves s at -1. The types tested
			// in one chain are all different, so at most one branch can match and branch order
			// never changes the result. Targets are written with generated constants and plain
			// numbers alike; only their integer values reach the automaton.
			if ( (LA602_1 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = F; }
			
			else if ( (LA602_1 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = FOR_NOTATION; }
			
			else if ( (LA602_1 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 4; }
			
			else if ( (LA602_1 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 5; }
			
			else if ( (LA602_1 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 6; }
			
			else if ( (LA602_1 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 7; }
			
			else if ( (LA602_1 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 8; }
			
			else if ( (LA602_1 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 9; }
			
			else if ( (LA602_1 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = B; }
			
			else if ( (LA602_1 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BAD; }
			
			else if ( (LA602_1 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BINDVAR_QUESTION_MARK; }
			
			else if ( (LA602_1 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BIT_STRING_LIT; }
			
			else if ( (LA602_1 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = C; }
			
			else if ( (LA602_1 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CARRET_OPERATOR_PART; }
			
			else if ( (LA602_1 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING; }
			
			 
			// Seek runs on success and on failure alike. Either way the stream is left at the
			// automaton's position before the method returns or breaks out.
			input.Seek(index602_1);
			// A matched target becomes the automaton's next state. No token has been consumed by
			// any of the lookahead above.
			if ( s >= 0 ) return s;
			// No branch matched, so break leads to the backtracking check and the exception after
			// the switch.
			break;

		// Same table as case 0, branch for branch. Example: DELIMITED_ID at the current position
		// with a passing start token yields 4; with a start token whose text is anything else, s
		// stays -1.
		case 1:
			int LA602_2 = input.LA(1);
			
			 
			int index602_2 = input.Index;
			input.Rewind();
			s = -1;
			// The subpartition test is repeated inside each branch rather than once up front.
			// Because && short-circuits, the start token's text is read only for the one branch
			// whose type matches.
			if ( (LA602_2 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = F; }
			
			else if ( (LA602_2 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = FOR_NOTATION; }
			
			else if ( (LA602_2 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 4; }
			
			else if ( (LA602_2 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 5; }
			
			else if ( (LA602_2 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 6; }
			
			else if ( (LA602_2 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 7; }
			
			else if ( (LA602_2 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 8; }
			
			else if ( (LA602_2 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 9; }
			
			else if ( (LA602_2 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = B; }
			
			else if ( (LA602_2 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BAD; }
			
			else if ( (LA602_2 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BINDVAR_QUESTION_MARK; }
			
			else if ( (LA602_2 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BIT_STRING_LIT; }
			
			else if ( (LA602_2 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = C; }
			
			else if ( (LA602_2 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CARRET_OPERATOR_PART; }
			
			else if ( (LA602_2 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING; }
			
			 
			input.Seek(index602_2);
			if ( s >= 0 ) return s;
			break;

		// This case has no PERIOD branch and its own fourteen targets, none shared with case 0.
		// REGULAR_ID gives LESS_THAN_OP, DELIMITED_ID gives LESS_THAN_OR_EQUALS_OP, and the
		// keyword types continue through to PERCENT for FETCH. A PERIOD here fails even when the
		// start token passes the test.
		case 2:
			int LA602_3 = input.LA(1);
			
			 
			int index602_3 = input.Index;
			input.Rewind();
			s = -1;
			// Example: current type SQL92_RESERVED_DELETE with start text "subpartition" returns
			// MINUS_SIGN, whereas case 0 sends the same input to 6.
			if ( (LA602_3 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = LESS_THAN_OP; }
			
			else if ( (LA602_3 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = LESS_THAN_OR_EQUALS_OP; }
			
			else if ( (LA602_3 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = M; }
			
			else if ( (LA602_3 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = MINUS_SIGN; }
			
			else if ( (LA602_3 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = MLCOMMENT_F; }
			
			else if ( (LA602_3 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = MODEL_KEYWORD; }
			
			else if ( (LA602_3 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = N; }
			
			else if ( (LA602_3 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = NATIONAL_CHAR_STRING_LIT; }
			
			else if ( (LA602_3 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = NATIONAL_CHAR_STRING_LIT_F; }
			
			else if ( (LA602_3 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = NEWLINE; }
			
			else if ( (LA602_3 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = NOT_EQUAL_OP; }
			
			else if ( (LA602_3 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = O; }
			
			else if ( (LA602_3 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = P; }
			
			else if ( (LA602_3 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = PERCENT; }
			
			 
			input.Seek(index602_3);
			if ( s >= 0 ) return s;
			break;

		// Mixed case. INTRODUCER gives 2 and REGULAR_ID gives 3 rather than FOR_NOTATION;
		// DELIMITED_ID and the keyword types follow case 0. Two extra branches at the end cover
		// VALUES and a group of further types, and there is no PERIOD branch.
		case 3:
			int LA602_4 = input.LA(1);
			
			 
			int index602_4 = input.Index;
			input.Rewind();
			s = -1;
			// The VALUES branch lower in this chain is the only one here without a text test, so
			// SQL92_RESERVED_VALUES reaches CHAR_STRING_F whatever the start token says. The last
			// branch sends token types 21, 75, 84 and RIGHT_PAREN to CHAR_STRING_PERL under the
			// usual test; 117 is not in this list.
			if ( (LA602_4 == INTRODUCER) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 2; }
			
			else if ( (LA602_4 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 3; }
			
			else if ( (LA602_4 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 4; }
			
			else if ( (LA602_4 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 5; }
			
			else if ( (LA602_4 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 6; }
			
			else if ( (LA602_4 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 7; }
			
			else if ( (LA602_4 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 8; }
			
			else if ( (LA602_4 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 9; }
			
			else if ( (LA602_4 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = B; }
			
			else if ( (LA602_4 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BAD; }
			
			else if ( (LA602_4 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BINDVAR_QUESTION_MARK; }
			
			else if ( (LA602_4 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BIT_STRING_LIT; }
			
			else if ( (LA602_4 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = C; }
			
			else if ( (LA602_4 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CARRET_OPERATOR_PART; }
			
			else if ( (LA602_4 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING; }
			
			else if ( (LA602_4 == SQL92_RESERVED_VALUES) ) { s = CHAR_STRING_F; }
			
			else if ( (LA602_4 == 21 || LA602_4 == 75 || LA602_4 == 84 || LA602_4 == RIGHT_PAREN) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING_PERL; }
			
			 
			// Example: start text "x" with current type 75 leaves s at -1 and fails. Start text
			// "x" with current type VALUES still returns CHAR_STRING_F.
			input.Seek(index602_4);
			if ( s >= 0 ) return s;
			break;

		// Three-branch table shared by many later cases. PERIOD gives EXACT_NUM_LIT, not F as in
		// case 0; VALUES gives CHAR_STRING_F with no text test. Types 21, 75, 84, 117 or
		// RIGHT_PAREN give CHAR_STRING_PERL. REGULAR_ID, DELIMITED_ID and the keyword types have
		// no branch here and always fail.
		case 4:
			int LA602_5 = input.LA(1);
			
			 
			int index602_5 = input.Index;
			input.Rewind();
			s = -1;
			// Example: current type 117 with a passing start token returns CHAR_STRING_PERL.
			// REGULAR_ID ends at -1 whatever the start token's text.
			if ( (LA602_5 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = EXACT_NUM_LIT; }
			
			else if ( (LA602_5 == SQL92_RESERVED_VALUES) ) { s = CHAR_STRING_F; }
			
			else if ( (LA602_5 == 21 || LA602_5 == 75 || LA602_5 == 84 || LA602_5 == 117 || LA602_5 == RIGHT_PAREN) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING_PERL; }
			
			 
			input.Seek(index602_5);
			if ( s >= 0 ) return s;
			break;

		// Identical to case 4. It remains a separate case because the automaton reaches it under a
		// different special-state number, and that number is what _s puts into the exception on
		// failure.
		case 5:
			int LA602_6 = input.LA(1);
			
			 
			int index602_6 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA602_6 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = EXACT_NUM_LIT; }
			
			else if ( (LA602_6 == SQL92_RESERVED_VALUES) ) { s = CHAR_STRING_F; }
			
			else if ( (LA602_6 == 21 || LA602_6 == 75 || LA602_6 == 84 || LA602_6 == 117 || LA602_6 == RIGHT_PAREN) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING_PERL; }
			
			 
			input.Seek(index602_6);
			if ( s >= 0 ) return s;
			break;

		// Narrowest state: only REGULAR_ID, giving EXCEPTION_KEYWORD, or LEFT_PAREN, giving
		// EXCLAMATION_OPERATOR_PART, can continue, and both need the start token to pass the
		// subpartition test. PERIOD and VALUES have no branch here and fail.
		case 6:
			int LA602_7 = input.LA(1);
			
			 
			int index602_7 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA602_7 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = EXCEPTION_KEYWORD; }
			
			else if ( (LA602_7 == LEFT_PAREN) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = EXCLAMATION_OPERATOR_PART; }
			
			 
			input.Seek(index602_7);
			if ( s >= 0 ) return s;
			break;

		// Same mapping as case 0, with the PERIOD branch tested last instead of first. The types
		// are disjoint, so the outcome is unchanged: PERIOD with a passing start token still
		// yields F.
		case 7:
			int LA602_8 = input.LA(1);
			
			 
			int index602_8 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA602_8 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = FOR_NOTATION; }
			
			else if ( (LA602_8 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 4; }
			
			else if ( (LA602_8 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 5; }
			
			else if ( (LA602_8 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 6; }
			
			else if ( (LA602_8 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 7; }
			
			else if ( (LA602_8 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 8; }
			
			else if ( (LA602_8 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 9; }
			
			else if ( (LA602_8 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = B; }
			
			else if ( (LA602_8 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BAD; }
			
			else if ( (LA602_8 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BINDVAR_QUESTION_MARK; }
			
			else if ( (LA602_8 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BIT_STRING_LIT; }
			
			else if ( (LA602_8 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = C; }
			
			else if ( (LA602_8 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CARRET_OPERATOR_PART; }
			
			else if ( (LA602_8 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING; }
			
			else if ( (LA602_8 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = F; }
			
			 
			input.Seek(index602_8);
			if ( s >= 0 ) return s;
			break;

		// Mirror of case 7. A current type with no branch, such as VALUES or LEFT_PAREN, never
		// evaluates the text test, because every && stops at the failed type comparison.
		case 8:
			int LA602_9 = input.LA(1);
			
			 
			int index602_9 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA602_9 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = FOR_NOTATION; }
			
			else if ( (LA602_9 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 4; }
			
			else if ( (LA602_9 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 5; }
			
			else if ( (LA602_9 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 6; }
			
			else if ( (LA602_9 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 7; }
			
			else if ( (LA602_9 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 8; }
			
			else if ( (LA602_9 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 9; }
			
			else if ( (LA602_9 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = B; }
			
			else if ( (LA602_9 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BAD; }
			
			else if ( (LA602_9 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BINDVAR_QUESTION_MARK; }
			
			else if ( (LA602_9 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BIT_STRING_LIT; }
			
			else if ( (LA602_9 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = C; }
			
			else if ( (LA602_9 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CARRET_OPERATOR_PART; }
			
			else if ( (LA602_9 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING; }
			
			else if ( (LA602_9 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = F; }
			
			 
			input.Seek(index602_9);
			if ( s >= 0 ) return s;
			break;

		// Case 4's three branches with VALUES tested first. The three type sets do not overlap, so
		// reordering them changes nothing; VALUES still returns CHAR_STRING_F with no look at the
		// start token.
		case 9:
			int LA602_10 = input.LA(1);
			
			 
			int index602_10 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA602_10 == SQL92_RESERVED_VALUES) ) { s = CHAR_STRING_F; }
			
			else if ( (LA602_10 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = EXACT_NUM_LIT; }
			
			else if ( (LA602_10 == 21 || LA602_10 == 75 || LA602_10 == 84 || LA602_10 == 117 || LA602_10 == RIGHT_PAREN) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING_PERL; }
			
			 
			input.Seek(index602_10);
			if ( s >= 0 ) return s;
			break;

		// Fourteen-way table with no PERIOD branch, and targets that are all different from case
		// 0's. REGULAR_ID gives G, DELIMITED_ID gives GREATER_THAN_OP, EXISTS gives
		// GREATER_THAN_OR_EQUALS_OP, and the list continues through LEFT_PAREN for FETCH.
		case 10:
			int LA602_11 = input.LA(1);
			
			 
			int index602_11 = input.Index;
			input.Rewind();
			s = -1;
			// Example: SQL92_RESERVED_FETCH with start text "subpartition" returns LEFT_PAREN here
			// but CHAR_STRING in case 0. The same token type leads to different states depending
			// on which special state is active.
			if ( (LA602_11 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = G; }
			
			else if ( (LA602_11 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = GREATER_THAN_OP; }
			
			else if ( (LA602_11 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = GREATER_THAN_OR_EQUALS_OP; }
			
			else if ( (LA602_11 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = H; }
			
			else if ( (LA602_11 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = HASH_SIGN; }
			
			else if ( (LA602_11 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = HEX_STRING_LIT; }
			
			else if ( (LA602_11 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = I; }
			
			else if ( (LA602_11 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = INTRODUCER; }
			
			else if ( (LA602_11 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = J; }
			
			else if ( (LA602_11 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = K; }
			
			else if ( (LA602_11 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = L; }
			
			else if ( (LA602_11 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = LEFT_BRACE; }
			
			else if ( (LA602_11 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = LEFT_BRACKET; }
			
			else if ( (LA602_11 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = LEFT_PAREN; }
			
			 
			input.Seek(index602_11);
			if ( s >= 0 ) return s;
			break;

		// Case 0's table again, PERIOD first. Example: SQL92_RESERVED_TRUE with a passing start
		// token returns BAD; the same type with start text "partition" leaves -1 and reaches the
		// failure handling.
		case 11:
			int LA602_12 = input.LA(1);
			
			 
			int index602_12 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA602_12 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = F; }
			
			else if ( (LA602_12 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = FOR_NOTATION; }
			
			else if ( (LA602_12 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 4; }
			
			else if ( (LA602_12 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 5; }
			
			else if ( (LA602_12 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 6; }
			
			else if ( (LA602_12 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 7; }
			
			else if ( (LA602_12 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 8; }
			
			else if ( (LA602_12 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 9; }
			
			else if ( (LA602_12 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = B; }
			
			else if ( (LA602_12 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BAD; }
			
			else if ( (LA602_12 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BINDVAR_QUESTION_MARK; }
			
			else if ( (LA602_12 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BIT_STRING_LIT; }
			
			else if ( (LA602_12 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = C; }
			
			else if ( (LA602_12 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CARRET_OPERATOR_PART; }
			
			else if ( (LA602_12 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING; }
			
			 
			input.Seek(index602_12);
			if ( s >= 0 ) return s;
			break;

		// Case 0's table once more. Example: PLSQL_RESERVED_LOCK with a passing start token
		// returns 9. Types outside the fifteen listed, such as VALUES, fail even though case 4
		// accepts VALUES unconditionally.
		case 12:
			int LA602_13 = input.LA(1);
			
			 
			int index602_13 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA602_13 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = F; }
			
			else if ( (LA602_13 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = FOR_NOTATION; }
			
			else if ( (LA602_13 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 4; }
			
			else if ( (LA602_13 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 5; }
			
			else if ( (LA602_13 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 6; }
			
			else if ( (LA602_13 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 7; }
			
			else if ( (LA602_13 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 8; }
			
			else if ( (LA602_13 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 9; }
			
			else if ( (LA602_13 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = B; }
			
			else if ( (LA602_13 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BAD; }
			
			else if ( (LA602_13 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BINDVAR_QUESTION_MARK; }
			
			else if ( (LA602_13 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BIT_STRING_LIT; }
			
			else if ( (LA602_13 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = C; }
			
			else if ( (LA602_13 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CARRET_OPERATOR_PART; }
			
			else if ( (LA602_13 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING; }
			
			 
			input.Seek(index602_13);
			if ( s >= 0 ) return s;
			break;

		// Case 4's pattern. Example: RIGHT_PAREN with a start token whose text is not
		// "subpartition" leaves -1. During backtracking that only marks the attempt failed;
		// otherwise it ends in NoViableAltException.
		case 13:
			int LA602_14 = input.LA(1);
			
			 
			int index602_14 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA602_14 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = EXACT_NUM_LIT; }
			
			else if ( (LA602_14 == SQL92_RESERVED_VALUES) ) { s = CHAR_STRING_F; }
			
			else if ( (LA602_14 == 21 || LA602_14 == 75 || LA602_14 == 84 || LA602_14 == 117 || LA602_14 == RIGHT_PAREN) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING_PERL; }
			
			 
			input.Seek(index602_14);
			if ( s >= 0 ) return s;
			break;

		// Case 4's pattern with PERIOD first. Example: PERIOD with a passing start token returns
		// EXACT_NUM_LIT, not the F that the case-0 table would give.
		case 14:
			int LA602_15 = input.LA(1);
			
			 
			int index602_15 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA602_15 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = EXACT_NUM_LIT; }
			
			else if ( (LA602_15 == SQL92_RESERVED_VALUES) ) { s = CHAR_STRING_F; }
			
			else if ( (LA602_15 == 21 || LA602_15 == 75 || LA602_15 == 84 || LA602_15 == 117 || LA602_15 == RIGHT_PAREN) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING_PERL; }
			
			 
			input.Seek(index602_15);
			if ( s >= 0 ) return s;
			break;

		// Case 7's ordering of the case-0 table, PERIOD last. Example: SQL92_RESERVED_EXCEPTION
		// with a passing start token returns BIT_STRING_LIT.
		case 15:
			int LA602_16 = input.LA(1);
			
			 
			int index602_16 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA602_16 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = FOR_NOTATION; }
			
			else if ( (LA602_16 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 4; }
			
			else if ( (LA602_16 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 5; }
			
			else if ( (LA602_16 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 6; }
			
			else if ( (LA602_16 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 7; }
			
			else if ( (LA602_16 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 8; }
			
			else if ( (LA602_16 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 9; }
			
			else if ( (LA602_16 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = B; }
			
			else if ( (LA602_16 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BAD; }
			
			else if ( (LA602_16 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BINDVAR_QUESTION_MARK; }
			
			else if ( (LA602_16 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BIT_STRING_LIT; }
			
			else if ( (LA602_16 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = C; }
			
			else if ( (LA602_16 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CARRET_OPERATOR_PART; }
			
			else if ( (LA602_16 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING; }
			
			else if ( (LA602_16 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = F; }
			
			 
			input.Seek(index602_16);
			if ( s >= 0 ) return s;
			break;

		// Case 4's targets with VALUES first. Example: VALUES returns CHAR_STRING_F even when the
		// start token's text is something else entirely, because that branch carries no text test.
		case 16:
			int LA602_17 = input.LA(1);
			
			 
			int index602_17 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA602_17 == SQL92_RESERVED_VALUES) ) { s = CHAR_STRING_F; }
			
			else if ( (LA602_17 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = EXACT_NUM_LIT; }
			
			else if ( (LA602_17 == 21 || LA602_17 == 75 || LA602_17 == 84 || LA602_17 == 117 || LA602_17 == RIGHT_PAREN) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING_PERL; }
			
			 
			input.Seek(index602_17);
			if ( s >= 0 ) return s;
			break;

		// Same as case 16. Example: type 21 with start text "SUBPARTITION" returns
		// CHAR_STRING_PERL, provided equalsIgnoreCase accepts that spelling; type 21 with start
		// text "partition" fails.
		case 17:
			int LA602_18 = input.LA(1);
			
			 
			int index602_18 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA602_18 == SQL92_RESERVED_VALUES) ) { s = CHAR_STRING_F; }
			
			else if ( (LA602_18 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = EXACT_NUM_LIT; }
			
			else if ( (LA602_18 == 21 || LA602_18 == 75 || LA602_18 == 84 || LA602_18 == 117 || LA602_18 == RIGHT_PAREN) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING_PERL; }
			
			 
			input.Seek(index602_18);
			if ( s >= 0 ) return s;
			break;

		// Case 4's pattern with PERIOD first. Example: type 84 with a passing start token returns
		// CHAR_STRING_PERL. DELIMITED_ID has no branch in this table and fails whatever the text.
		case 18:
			int LA602_19 = input.LA(1);
			
			 
			int index602_19 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA602_19 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = EXACT_NUM_LIT; }
			
			else if ( (LA602_19 == SQL92_RESERVED_VALUES) ) { s = CHAR_STRING_F; }
			
			else if ( (LA602_19 == 21 || LA602_19 == 75 || LA602_19 == 84 || LA602_19 == 117 || LA602_19 == RIGHT_PAREN) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING_PERL; }
			
			 
			input.Seek(index602_19);
			if ( s >= 0 ) return s;
			break;

		// Case 0's table. Example: SQL92_RESERVED_FALSE with a passing start token returns
		// BINDVAR_QUESTION_MARK.
		case 19:
			int LA602_20 = input.LA(1);
			
			 
			int index602_20 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA602_20 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = F; }
			
			else if ( (LA602_20 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = FOR_NOTATION; }
			
			else if ( (LA602_20 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 4; }
			
			else if ( (LA602_20 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 5; }
			
			else if ( (LA602_20 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 6; }
			
			else if ( (LA602_20 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 7; }
			
			else if ( (LA602_20 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 8; }
			
			else if ( (LA602_20 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 9; }
			
			else if ( (LA602_20 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = B; }
			
			else if ( (LA602_20 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BAD; }
			
			else if ( (LA602_20 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BINDVAR_QUESTION_MARK; }
			
			else if ( (LA602_20 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BIT_STRING_LIT; }
			
			else if ( (LA602_20 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = C; }
			
			else if ( (LA602_20 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CARRET_OPERATOR_PART; }
			
			else if ( (LA602_20 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING; }
			
			 
			input.Seek(index602_20);
			if ( s >= 0 ) return s;
			break;

		// Case 4's targets with VALUES first. The PERIOD branch here gives EXACT_NUM_LIT, so a
		// dotted continuation leads to a different state than in the case-0 tables.
		case 20:
			int LA602_21 = input.LA(1);
			
			 
			int index602_21 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA602_21 == SQL92_RESERVED_VALUES) ) { s = CHAR_STRING_F; }
			
			else if ( (LA602_21 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = EXACT_NUM_LIT; }
			
			else if ( (LA602_21 == 21 || LA602_21 == 75 || LA602_21 == 84 || LA602_21 == 117 || LA602_21 == RIGHT_PAREN) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING_PERL; }
			
			 
			input.Seek(index602_21);
			if ( s >= 0 ) return s;
			break;

		// Case 4's pattern with PERIOD first. The last branch accepts five types, 21, 75, 84, 117
		// and RIGHT_PAREN; any of them with a failing start token leaves s at -1.
		case 21:
			int LA602_22 = input.LA(1);
			
			 
			int index602_22 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA602_22 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = EXACT_NUM_LIT; }
			
			else if ( (LA602_22 == SQL92_RESERVED_VALUES) ) { s = CHAR_STRING_F; }
			
			else if ( (LA602_22 == 21 || LA602_22 == 75 || LA602_22 == 84 || LA602_22 == 117 || LA602_22 == RIGHT_PAREN) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING_PERL; }
			
			 
			input.Seek(index602_22);
			if ( s >= 0 ) return s;
			break;

		// Case 7's ordering. Example: PLSQL_NON_RESERVED_UNPIVOT with a passing start token
		// returns CARRET_OPERATOR_PART.
		case 22:
			int LA602_23 = input.LA(1);
			
			 
			int index602_23 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA602_23 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = FOR_NOTATION; }
			
			else if ( (LA602_23 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 4; }
			
			else if ( (LA602_23 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 5; }
			
			else if ( (LA602_23 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 6; }
			
			else if ( (LA602_23 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 7; }
			
			else if ( (LA602_23 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 8; }
			
			else if ( (LA602_23 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 9; }
			
			else if ( (LA602_23 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = B; }
			
			else if ( (LA602_23 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BAD; }
			
			else if ( (LA602_23 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BINDVAR_QUESTION_MARK; }
			
			else if ( (LA602_23 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BIT_STRING_LIT; }
			
			else if ( (LA602_23 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = C; }
			
			else if ( (LA602_23 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CARRET_OPERATOR_PART; }
			
			else if ( (LA602_23 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING; }
			
			else if ( (LA602_23 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = F; }
			
			 
			input.Seek(index602_23);
			if ( s >= 0 ) return s;
			break;

		// Case 0's table. Example: SQL92_RESERVED_FETCH with a passing start token returns
		// CHAR_STRING.
		case 23:
			int LA602_24 = input.LA(1);
			
			 
			int index602_24 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA602_24 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = F; }
			
			else if ( (LA602_24 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = FOR_NOTATION; }
			
			else if ( (LA602_24 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 4; }
			
			else if ( (LA602_24 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 5; }
			
			else if ( (LA602_24 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 6; }
			
			else if ( (LA602_24 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 7; }
			
			else if ( (LA602_24 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 8; }
			
			else if ( (LA602_24 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 9; }
			
			else if ( (LA602_24 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = B; }
			
			else if ( (LA602_24 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BAD; }
			
			else if ( (LA602_24 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BINDVAR_QUESTION_MARK; }
			
			else if ( (LA602_24 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BIT_STRING_LIT; }
			
			else if ( (LA602_24 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = C; }
			
			else if ( (LA602_24 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CARRET_OPERATOR_PART; }
			
			else if ( (LA602_24 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING; }
			
			 
			input.Seek(index602_24);
			if ( s >= 0 ) return s;
			break;

		// Case 4's targets with VALUES first. Index is saved before the rewind and restored
		// afterwards here as in every case, so a failure leaves the stream where the automaton
		// expects it.
		case 24:
			int LA602_25 = input.LA(1);
			
			 
			int index602_25 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA602_25 == SQL92_RESERVED_VALUES) ) { s = CHAR_STRING_F; }
			
			else if ( (LA602_25 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = EXACT_NUM_LIT; }
			
			else if ( (LA602_25 == 21 || LA602_25 == 75 || LA602_25 == 84 || LA602_25 == 117 || LA602_25 == RIGHT_PAREN) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING_PERL; }
			
			 
			input.Seek(index602_25);
			if ( s >= 0 ) return s;
			break;

		// Case 7's ordering. Example: SQL92_RESERVED_CURSOR with a passing start token returns 7;
		// with start text "partition" the CURSOR branch matches on type but fails the text test,
		// so s stays -1.
		case 25:
			int LA602_26 = input.LA(1);
			
			 
			int index602_26 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA602_26 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = FOR_NOTATION; }
			
			else if ( (LA602_26 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 4; }
			
			else if ( (LA602_26 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 5; }
			
			else if ( (LA602_26 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 6; }
			
			else if ( (LA602_26 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 7; }
			
			else if ( (LA602_26 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 8; }
			
			else if ( (LA602_26 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 9; }
			
			else if ( (LA602_26 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = B; }
			
			else if ( (LA602_26 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BAD; }
			
			else if ( (LA602_26 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BINDVAR_QUESTION_MARK; }
			
			else if ( (LA602_26 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BIT_STRING_LIT; }
			
			else if ( (LA602_26 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = C; }
			
			else if ( (LA602_26 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CARRET_OPERATOR_PART; }
			
			else if ( (LA602_26 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING; }
			
			else if ( (LA602_26 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = F; }
			
			 
			input.Seek(index602_26);
			if ( s >= 0 ) return s;
			break;

		// Case 4's pattern with PERIOD first. Example: PERIOD with start text "partition" fails
		// here, while VALUES in the same situation still returns CHAR_STRING_F.
		case 26:
			int LA602_27 = input.LA(1);
			
			 
			int index602_27 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA602_27 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = EXACT_NUM_LIT; }
			
			else if ( (LA602_27 == SQL92_RESERVED_VALUES) ) { s = CHAR_STRING_F; }
			
			else if ( (LA602_27 == 21 || LA602_27 == 75 || LA602_27 == 84 || LA602_27 == 117 || LA602_27 == RIGHT_PAREN) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING_PERL; }
			
			 
			input.Seek(index602_27);
			if ( s >= 0 ) return s;
			break;

		// Same as case 26. The whole decision for this state hinges on three branches; REGULAR_ID
		// and the keyword types send the automaton to the failure handling.
		case 27:
			int LA602_28 = input.LA(1);
			
			 
			int index602_28 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA602_28 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = EXACT_NUM_LIT; }
			
			else if ( (LA602_28 == SQL92_RESERVED_VALUES) ) { s = CHAR_STRING_F; }
			
			else if ( (LA602_28 == 21 || LA602_28 == 75 || LA602_28 == 84 || LA602_28 == 117 || LA602_28 == RIGHT_PAREN) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING_PERL; }
			
			 
			input.Seek(index602_28);
			if ( s >= 0 ) return s;
			break;

		// Case 0's table. Example: SQL92_RESERVED_PRIOR with a passing start token returns 8.
		case 28:
			int LA602_29 = input.LA(1);
			
			 
			int index602_29 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA602_29 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = F; }
			
			else if ( (LA602_29 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = FOR_NOTATION; }
			
			else if ( (LA602_29 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 4; }
			
			else if ( (LA602_29 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 5; }
			
			else if ( (LA602_29 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 6; }
			
			else if ( (LA602_29 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 7; }
			
			else if ( (LA602_29 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 8; }
			
			else if ( (LA602_29 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 9; }
			
			else if ( (LA602_29 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = B; }
			
			else if ( (LA602_29 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BAD; }
			
			else if ( (LA602_29 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BINDVAR_QUESTION_MARK; }
			
			else if ( (LA602_29 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BIT_STRING_LIT; }
			
			else if ( (LA602_29 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = C; }
			
			else if ( (LA602_29 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CARRET_OPERATOR_PART; }
			
			else if ( (LA602_29 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING; }
			
			 
			input.Seek(index602_29);
			if ( s >= 0 ) return s;
			break;

		// Case 4's pattern with PERIOD first. Example: type 117 returns CHAR_STRING_PERL here,
		// while case 3's shorter list would leave the same input at -1.
		case 29:
			int LA602_30 = input.LA(1);
			
			 
			int index602_30 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA602_30 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = EXACT_NUM_LIT; }
			
			else if ( (LA602_30 == SQL92_RESERVED_VALUES) ) { s = CHAR_STRING_F; }
			
			else if ( (LA602_30 == 21 || LA602_30 == 75 || LA602_30 == 84 || LA602_30 == 117 || LA602_30 == RIGHT_PAREN) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING_PERL; }
			
			 
			input.Seek(index602_30);
			if ( s >= 0 ) return s;
			break;

		// Case 7's ordering. Example: SQL92_RESERVED_EXISTS with a passing start token returns 5.
		case 30:
			int LA602_31 = input.LA(1);
			
			 
			int index602_31 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA602_31 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = FOR_NOTATION; }
			
			else if ( (LA602_31 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 4; }
			
			else if ( (LA602_31 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 5; }
			
			else if ( (LA602_31 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 6; }
			
			else if ( (LA602_31 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 7; }
			
			else if ( (LA602_31 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 8; }
			
			else if ( (LA602_31 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 9; }
			
			else if ( (LA602_31 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = B; }
			
			else if ( (LA602_31 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BAD; }
			
			else if ( (LA602_31 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BINDVAR_QUESTION_MARK; }
			
			else if ( (LA602_31 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BIT_STRING_LIT; }
			
			else if ( (LA602_31 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = C; }
			
			else if ( (LA602_31 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CARRET_OPERATOR_PART; }
			
			else if ( (LA602_31 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING; }
			
			else if ( (LA602_31 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = F; }
			
			 
			input.Seek(index602_31);
			if ( s >= 0 ) return s;
			break;

		// Case 0's table. Example: SQL92_RESERVED_DELETE with a passing start token returns 6;
		// RIGHT_PAREN has no branch here and fails.
		case 31:
			int LA602_32 = input.LA(1);
			
			 
			int index602_32 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA602_32 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = F; }
			
			else if ( (LA602_32 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = FOR_NOTATION; }
			
			else if ( (LA602_32 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 4; }
			
			else if ( (LA602_32 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 5; }
			
			else if ( (LA602_32 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 6; }
			
			else if ( (LA602_32 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 7; }
			
			else if ( (LA602_32 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 8; }
			
			else if ( (LA602_32 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 9; }
			
			else if ( (LA602_32 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = B; }
			
			else if ( (LA602_32 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BAD; }
			
			else if ( (LA602_32 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BINDVAR_QUESTION_MARK; }
			
			else if ( (LA602_32 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BIT_STRING_LIT; }
			
			else if ( (LA602_32 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = C; }
			
			else if ( (LA602_32 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CARRET_OPERATOR_PART; }
			
			else if ( (LA602_32 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING; }
			
			 
			input.Seek(index602_32);
			if ( s >= 0 ) return s;
			break;

		// Case 4's pattern with PERIOD first. VALUES is again accepted without the text test and
		// yields CHAR_STRING_F.
		case 32:
			int LA602_33 = input.LA(1);
			
			 
			int index602_33 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA602_33 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = EXACT_NUM_LIT; }
			
			else if ( (LA602_33 == SQL92_RESERVED_VALUES) ) { s = CHAR_STRING_F; }
			
			else if ( (LA602_33 == 21 || LA602_33 == 75 || LA602_33 == 84 || LA602_33 == 117 || LA602_33 == RIGHT_PAREN) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING_PERL; }
			
			 
			input.Seek(index602_33);
			if ( s >= 0 ) return s;
			break;

		// Case 7's ordering. Example: REGULAR_ID with start text "partition" matches no branch, so
		// s stays -1 and control breaks to the failure handling.
		case 33:
			int LA602_34 = input.LA(1);
			
			 
			int index602_34 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA602_34 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = FOR_NOTATION; }
			
			else if ( (LA602_34 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 4; }
			
			else if ( (LA602_34 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 5; }
			
			else if ( (LA602_34 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 6; }
			
			else if ( (LA602_34 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 7; }
			
			else if ( (LA602_34 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 8; }
			
			else if ( (LA602_34 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 9; }
			
			else if ( (LA602_34 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = B; }
			
			else if ( (LA602_34 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BAD; }
			
			else if ( (LA602_34 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BINDVAR_QUESTION_MARK; }
			
			else if ( (LA602_34 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BIT_STRING_LIT; }
			
			else if ( (LA602_34 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = C; }
			
			else if ( (LA602_34 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CARRET_OPERATOR_PART; }
			
			else if ( (LA602_34 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING; }
			
			else if ( (LA602_34 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = F; }
			
			 
			input.Seek(index602_34);
			if ( s >= 0 ) return s;
			break;

		// Same as case 33. VALUES has no branch in this table, so unlike the case-4 states it
		// fails here regardless of the start token.
		case 34:
			int LA602_35 = input.LA(1);
			
			 
			int index602_35 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA602_35 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = FOR_NOTATION; }
			
			else if ( (LA602_35 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 4; }
			
			else if ( (LA602_35 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 5; }
			
			else if ( (LA602_35 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 6; }
			
			else if ( (LA602_35 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 7; }
			
			else if ( (LA602_35 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 8; }
			
			else if ( (LA602_35 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 9; }
			
			else if ( (LA602_35 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = B; }
			
			else if ( (LA602_35 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BAD; }
			
			else if ( (LA602_35 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BINDVAR_QUESTION_MARK; }
			
			else if ( (LA602_35 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BIT_STRING_LIT; }
			
			else if ( (LA602_35 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = C; }
			
			else if ( (LA602_35 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CARRET_OPERATOR_PART; }
			
			else if ( (LA602_35 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING; }
			
			else if ( (LA602_35 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = F; }
			
			 
			input.Seek(index602_35);
			if ( s >= 0 ) return s;
			break;

		// Case 0's table. Example: RIGHT_PAREN fails here, although the case-4 tables would return
		// CHAR_STRING_PERL for it with a passing start token.
		case 35:
			int LA602_36 = input.LA(1);
			
			 
			int index602_36 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA602_36 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = F; }
			
			else if ( (LA602_36 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = FOR_NOTATION; }
			
			else if ( (LA602_36 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 4; }
			
			else if ( (LA602_36 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 5; }
			
			else if ( (LA602_36 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 6; }
			
			else if ( (LA602_36 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 7; }
			
			else if ( (LA602_36 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 8; }
			
			else if ( (LA602_36 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 9; }
			
			else if ( (LA602_36 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = B; }
			
			else if ( (LA602_36 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BAD; }
			
			else if ( (LA602_36 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BINDVAR_QUESTION_MARK; }
			
			else if ( (LA602_36 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BIT_STRING_LIT; }
			
			else if ( (LA602_36 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = C; }
			
			else if ( (LA602_36 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CARRET_OPERATOR_PART; }
			
			else if ( (LA602_36 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING; }
			
			 
			input.Seek(index602_36);
			if ( s >= 0 ) return s;
			break;

		// Extended variant of case 4. PERIOD gives EXACT_NUM_LIT and VALUES gives CHAR_STRING_F
		// without a text test. The last branch admits many types for CHAR_STRING_PERL: numbers 21,
		// 24, 45, 51, 75, 81, 84, 117 and 122, several keyword types, and three ranges.
		case 36:
			int LA602_37 = input.LA(1);
			
			 
			int index602_37 = input.Index;
			input.Rewind();
			s = -1;
			// The range tests, such as PIVOT through UNPIVOT and CURRENT through CURSOR, depend on
			// the numeric order of the generated token constants; renumbered constants would
			// change what they admit. Example: SQL92_RESERVED_DELETE with a passing start token
			// returns CHAR_STRING_PERL here but 6 in case 0. RIGHT_PAREN is not in this list and
			// fails.
			if ( (LA602_37 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = EXACT_NUM_LIT; }
			
			else if ( (LA602_37 == SQL92_RESERVED_VALUES) ) { s = CHAR_STRING_F; }
			
			else if ( (LA602_37 == 21 || LA602_37 == 24 || LA602_37 == 45 || LA602_37 == 51 || (LA602_37 >= PLSQL_NON_RESERVED_PIVOT && LA602_37 <= PLSQL_NON_RESERVED_UNPIVOT) || LA602_37 == 75 || LA602_37 == 81 || LA602_37 == 84 || LA602_37 == 117 || LA602_37 == 122 || (LA602_37 >= SQL92_RESERVED_CURRENT && LA602_37 <= SQL92_RESERVED_CURSOR) || LA602_37 == SQL92_RESERVED_DELETE || (LA602_37 >= SQL92_RESERVED_EXCEPTION && LA602_37 <= SQL92_RESERVED_FETCH) || LA602_37 == SQL92_RESERVED_PRIOR || LA602_37 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING_PERL; }
			
			 
			input.Seek(index602_37);
			if ( s >= 0 ) return s;
			break;

		// Case 0's table. Example: LEFT_PAREN has no branch here and fails, though case 6 accepts
		// it.
		case 37:
			int LA602_38 = input.LA(1);
			
			 
			int index602_38 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA602_38 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = F; }
			
			else if ( (LA602_38 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = FOR_NOTATION; }
			
			else if ( (LA602_38 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 4; }
			
			else if ( (LA602_38 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 5; }
			
			else if ( (LA602_38 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 6; }
			
			else if ( (LA602_38 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 7; }
			
			else if ( (LA602_38 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 8; }
			
			else if ( (LA602_38 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 9; }
			
			else if ( (LA602_38 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = B; }
			
			else if ( (LA602_38 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BAD; }
			
			else if ( (LA602_38 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BINDVAR_QUESTION_MARK; }
			
			else if ( (LA602_38 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BIT_STRING_LIT; }
			
			else if ( (LA602_38 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = C; }
			
			else if ( (LA602_38 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CARRET_OPERATOR_PART; }
			
			else if ( (LA602_38 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING; }
			
			 
			input.Seek(index602_38);
			if ( s >= 0 ) return s;
			break;

		// Case 4's targets with VALUES first. Example: type 75 with a passing start token returns
		// CHAR_STRING_PERL.
		case 38:
			int LA602_39 = input.LA(1);
			
			 
			int index602_39 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA602_39 == SQL92_RESERVED_VALUES) ) { s = CHAR_STRING_F; }
			
			else if ( (LA602_39 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = EXACT_NUM_LIT; }
			
			else if ( (LA602_39 == 21 || LA602_39 == 75 || LA602_39 == 84 || LA602_39 == 117 || LA602_39 == RIGHT_PAREN) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING_PERL; }
			
			 
			input.Seek(index602_39);
			if ( s >= 0 ) return s;
			break;

		// Same as case 38. The three branches cover disjoint types, so at most one can set s.
		case 39:
			int LA602_40 = input.LA(1);
			
			 
			int index602_40 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA602_40 == SQL92_RESERVED_VALUES) ) { s = CHAR_STRING_F; }
			
			else if ( (LA602_40 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = EXACT_NUM_LIT; }
			
			else if ( (LA602_40 == 21 || LA602_40 == 75 || LA602_40 == 84 || LA602_40 == 117 || LA602_40 == RIGHT_PAREN) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING_PERL; }
			
			 
			input.Seek(index602_40);
			if ( s >= 0 ) return s;
			break;

		// Same as case 38. Example: PERIOD with a passing start token returns EXACT_NUM_LIT.
		case 40:
			int LA602_41 = input.LA(1);
			
			 
			int index602_41 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA602_41 == SQL92_RESERVED_VALUES) ) { s = CHAR_STRING_F; }
			
			else if ( (LA602_41 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = EXACT_NUM_LIT; }
			
			else if ( (LA602_41 == 21 || LA602_41 == 75 || LA602_41 == 84 || LA602_41 == 117 || LA602_41 == RIGHT_PAREN) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING_PERL; }
			
			 
			input.Seek(index602_41);
			if ( s >= 0 ) return s;
			break;

		// Same as case 38. Example: REGULAR_ID fails here whatever its text, since the table has
		// no identifier branch.
		case 41:
			int LA602_42 = input.LA(1);
			
			 
			int index602_42 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA602_42 == SQL92_RESERVED_VALUES) ) { s = CHAR_STRING_F; }
			
			else if ( (LA602_42 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = EXACT_NUM_LIT; }
			
			else if ( (LA602_42 == 21 || LA602_42 == 75 || LA602_42 == 84 || LA602_42 == 117 || LA602_42 == RIGHT_PAREN) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING_PERL; }
			
			 
			input.Seek(index602_42);
			if ( s >= 0 ) return s;
			break;

		// Case 7's ordering. Example: REGULAR_ID with a passing start token returns FOR_NOTATION.
		case 42:
			int LA602_43 = input.LA(1);
			
			 
			int index602_43 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA602_43 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = FOR_NOTATION; }
			
			else if ( (LA602_43 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 4; }
			
			else if ( (LA602_43 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 5; }
			
			else if ( (LA602_43 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 6; }
			
			else if ( (LA602_43 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 7; }
			
			else if ( (LA602_43 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 8; }
			
			else if ( (LA602_43 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 9; }
			
			else if ( (LA602_43 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = B; }
			
			else if ( (LA602_43 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BAD; }
			
			else if ( (LA602_43 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BINDVAR_QUESTION_MARK; }
			
			else if ( (LA602_43 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BIT_STRING_LIT; }
			
			else if ( (LA602_43 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = C; }
			
			else if ( (LA602_43 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CARRET_OPERATOR_PART; }
			
			else if ( (LA602_43 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING; }
			
			else if ( (LA602_43 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = F; }
			
			 
			input.Seek(index602_43);
			if ( s >= 0 ) return s;
			break;

		// Case 4's pattern with PERIOD first. Example: RIGHT_PAREN with a passing start token
		// returns CHAR_STRING_PERL.
		case 43:
			int LA602_44 = input.LA(1);
			
			 
			int index602_44 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA602_44 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = EXACT_NUM_LIT; }
			
			else if ( (LA602_44 == SQL92_RESERVED_VALUES) ) { s = CHAR_STRING_F; }
			
			else if ( (LA602_44 == 21 || LA602_44 == 75 || LA602_44 == 84 || LA602_44 == 117 || LA602_44 == RIGHT_PAREN) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING_PERL; }
			
			 
			input.Seek(index602_44);
			if ( s >= 0 ) return s;
			break;

		// Case 0's table. Example: type 75 has no branch here, so it fails even with a passing
		// start token.
		case 44:
			int LA602_45 = input.LA(1);
			
			 
			int index602_45 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA602_45 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = F; }
			
			else if ( (LA602_45 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = FOR_NOTATION; }
			
			else if ( (LA602_45 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 4; }
			
			else if ( (LA602_45 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 5; }
			
			else if ( (LA602_45 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 6; }
			
			else if ( (LA602_45 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 7; }
			
			else if ( (LA602_45 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 8; }
			
			else if ( (LA602_45 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 9; }
			
			else if ( (LA602_45 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = B; }
			
			else if ( (LA602_45 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BAD; }
			
			else if ( (LA602_45 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BINDVAR_QUESTION_MARK; }
			
			else if ( (LA602_45 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BIT_STRING_LIT; }
			
			else if ( (LA602_45 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = C; }
			
			else if ( (LA602_45 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CARRET_OPERATOR_PART; }
			
			else if ( (LA602_45 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING; }
			
			 
			input.Seek(index602_45);
			if ( s >= 0 ) return s;
			break;

		// Case 4's targets with VALUES first. On failure this state's own number, 45, is what _s
		// records in the exception.
		case 45:
			int LA602_46 = input.LA(1);
			
			 
			int index602_46 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA602_46 == SQL92_RESERVED_VALUES) ) { s = CHAR_STRING_F; }
			
			else if ( (LA602_46 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = EXACT_NUM_LIT; }
			
			else if ( (LA602_46 == 21 || LA602_46 == 75 || LA602_46 == 84 || LA602_46 == 117 || LA602_46 == RIGHT_PAREN) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING_PERL; }
			
			 
			input.Seek(index602_46);
			if ( s >= 0 ) return s;
			break;

		// Case 0's table. Example: DELIMITED_ID with a passing start token returns 4; with start
		// text "partition" it falls through to the failure handling.
		case 46:
			int LA602_47 = input.LA(1);
			
			 
			int index602_47 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA602_47 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = F; }
			
			else if ( (LA602_47 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = FOR_NOTATION; }
			
			else if ( (LA602_47 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 4; }
			
			else if ( (LA602_47 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 5; }
			
			else if ( (LA602_47 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 6; }
			
			else if ( (LA602_47 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 7; }
			
			else if ( (LA602_47 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 8; }
			
			else if ( (LA602_47 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 9; }
			
			else if ( (LA602_47 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = B; }
			
			else if ( (LA602_47 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BAD; }
			
			else if ( (LA602_47 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BINDVAR_QUESTION_MARK; }
			
			else if ( (LA602_47 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BIT_STRING_LIT; }
			
			else if ( (LA602_47 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = C; }
			
			else if ( (LA602_47 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CARRET_OPERATOR_PART; }
			
			else if ( (LA602_47 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING; }
			
			 
			input.Seek(index602_47);
			if ( s >= 0 ) return s;
			break;

		// Case 4's targets with VALUES first. Example: type 84 with start text "partition" leaves
		// -1.
		case 47:
			int LA602_48 = input.LA(1);
			
			 
			int index602_48 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA602_48 == SQL92_RESERVED_VALUES) ) { s = CHAR_STRING_F; }
			
			else if ( (LA602_48 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = EXACT_NUM_LIT; }
			
			else if ( (LA602_48 == 21 || LA602_48 == 75 || LA602_48 == 84 || LA602_48 == 117 || LA602_48 == RIGHT_PAREN) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING_PERL; }
			
			 
			input.Seek(index602_48);
			if ( s >= 0 ) return s;
			break;

		// Case 7's ordering. Example: PERIOD with a passing start token returns F, tested after
		// the fourteen other types.
		case 48:
			int LA602_49 = input.LA(1);
			
			 
			int index602_49 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA602_49 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = FOR_NOTATION; }
			
			else if ( (LA602_49 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 4; }
			
			else if ( (LA602_49 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 5; }
			
			else if ( (LA602_49 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 6; }
			
			else if ( (LA602_49 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 7; }
			
			else if ( (LA602_49 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 8; }
			
			else if ( (LA602_49 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 9; }
			
			else if ( (LA602_49 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = B; }
			
			else if ( (LA602_49 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BAD; }
			
			else if ( (LA602_49 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BINDVAR_QUESTION_MARK; }
			
			else if ( (LA602_49 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BIT_STRING_LIT; }
			
			else if ( (LA602_49 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = C; }
			
			else if ( (LA602_49 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CARRET_OPERATOR_PART; }
			
			else if ( (LA602_49 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING; }
			
			else if ( (LA602_49 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = F; }
			
			 
			input.Seek(index602_49);
			if ( s >= 0 ) return s;
			break;

		// Single-branch state: only REGULAR_ID with a passing start token continues, and it
		// returns 1. Every other type, and REGULAR_ID with any other start text, fails.
		case 49:
			int LA602_50 = input.LA(1);
			
			 
			int index602_50 = input.Index;
			input.Rewind();
			s = -1;
			// Example: REGULAR_ID with start text "subpartition" returns 1; DELIMITED_ID, accepted
			// by most other states, fails here.
			if ( (LA602_50 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 1; }
			
			 
			input.Seek(index602_50);
			if ( s >= 0 ) return s;
			break;

		// Case 7's ordering. Example: PLSQL_RESERVED_LOCK with a passing start token returns 9.
		case 50:
			int LA602_51 = input.LA(1);
			
			 
			int index602_51 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA602_51 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = FOR_NOTATION; }
			
			else if ( (LA602_51 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 4; }
			
			else if ( (LA602_51 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 5; }
			
			else if ( (LA602_51 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 6; }
			
			else if ( (LA602_51 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 7; }
			
			else if ( (LA602_51 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 8; }
			
			else if ( (LA602_51 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 9; }
			
			else if ( (LA602_51 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = B; }
			
			else if ( (LA602_51 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BAD; }
			
			else if ( (LA602_51 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BINDVAR_QUESTION_MARK; }
			
			else if ( (LA602_51 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BIT_STRING_LIT; }
			
			else if ( (LA602_51 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = C; }
			
			else if ( (LA602_51 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CARRET_OPERATOR_PART; }
			
			else if ( (LA602_51 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING; }
			
			else if ( (LA602_51 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = F; }
			
			 
			input.Seek(index602_51);
			if ( s >= 0 ) return s;
			break;

		// Case 4's pattern with PERIOD first. Example: VALUES returns CHAR_STRING_F regardless of
		// the start token.
		case 51:
			int LA602_52 = input.LA(1);
			
			 
			int index602_52 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA602_52 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = EXACT_NUM_LIT; }
			
			else if ( (LA602_52 == SQL92_RESERVED_VALUES) ) { s = CHAR_STRING_F; }
			
			else if ( (LA602_52 == 21 || LA602_52 == 75 || LA602_52 == 84 || LA602_52 == 117 || LA602_52 == RIGHT_PAREN) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING_PERL; }
			
			 
			input.Seek(index602_52);
			if ( s >= 0 ) return s;
			break;

		// Same as case 51. Example: type 117 with a passing start token returns CHAR_STRING_PERL.
		case 52:
			int LA602_53 = input.LA(1);
			
			 
			int index602_53 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA602_53 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = EXACT_NUM_LIT; }
			
			else if ( (LA602_53 == SQL92_RESERVED_VALUES) ) { s = CHAR_STRING_F; }
			
			else if ( (LA602_53 == 21 || LA602_53 == 75 || LA602_53 == 84 || LA602_53 == 117 || LA602_53 == RIGHT_PAREN) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING_PERL; }
			
			 
			input.Seek(index602_53);
			if ( s >= 0 ) return s;
			break;

		// Same as case 51. Example: SQL92_RESERVED_FETCH has no branch here and fails.
		case 53:
			int LA602_54 = input.LA(1);
			
			 
			int index602_54 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA602_54 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = EXACT_NUM_LIT; }
			
			else if ( (LA602_54 == SQL92_RESERVED_VALUES) ) { s = CHAR_STRING_F; }
			
			else if ( (LA602_54 == 21 || LA602_54 == 75 || LA602_54 == 84 || LA602_54 == 117 || LA602_54 == RIGHT_PAREN) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING_PERL; }
			
			 
			input.Seek(index602_54);
			if ( s >= 0 ) return s;
			break;

		// Case 7's ordering. Example: SQL92_RESERVED_TRUE with a passing start token returns BAD.
		case 54:
			int LA602_55 = input.LA(1);
			
			 
			int index602_55 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA602_55 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = FOR_NOTATION; }
			
			else if ( (LA602_55 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 4; }
			
			else if ( (LA602_55 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 5; }
			
			else if ( (LA602_55 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 6; }
			
			else if ( (LA602_55 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 7; }
			
			else if ( (LA602_55 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 8; }
			
			else if ( (LA602_55 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 9; }
			
			else if ( (LA602_55 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = B; }
			
			else if ( (LA602_55 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BAD; }
			
			else if ( (LA602_55 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BINDVAR_QUESTION_MARK; }
			
			else if ( (LA602_55 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BIT_STRING_LIT; }
			
			else if ( (LA602_55 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = C; }
			
			else if ( (LA602_55 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CARRET_OPERATOR_PART; }
			
			else if ( (LA602_55 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING; }
			
			else if ( (LA602_55 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = F; }
			
			 
			input.Seek(index602_55);
			if ( s >= 0 ) return s;
			break;

		// Case 4's targets with VALUES first. Example: PERIOD with a passing start token returns
		// EXACT_NUM_LIT.
		case 55:
			int LA602_56 = input.LA(1);
			
			 
			int index602_56 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA602_56 == SQL92_RESERVED_VALUES) ) { s = CHAR_STRING_F; }
			
			else if ( (LA602_56 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = EXACT_NUM_LIT; }
			
			else if ( (LA602_56 == 21 || LA602_56 == 75 || LA602_56 == 84 || LA602_56 == 117 || LA602_56 == RIGHT_PAREN) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING_PERL; }
			
			 
			input.Seek(index602_56);
			if ( s >= 0 ) return s;
			break;

		// Case 0's table. Example: SQL92_RESERVED_FALSE with a passing start token returns
		// BINDVAR_QUESTION_MARK.
		case 56:
			int LA602_57 = input.LA(1);
			
			 
			int index602_57 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA602_57 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = F; }
			
			else if ( (LA602_57 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = FOR_NOTATION; }
			
			else if ( (LA602_57 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 4; }
			
			else if ( (LA602_57 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 5; }
			
			else if ( (LA602_57 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 6; }
			
			else if ( (LA602_57 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 7; }
			
			else if ( (LA602_57 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 8; }
			
			else if ( (LA602_57 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 9; }
			
			else if ( (LA602_57 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = B; }
			
			else if ( (LA602_57 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BAD; }
			
			else if ( (LA602_57 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BINDVAR_QUESTION_MARK; }
			
			else if ( (LA602_57 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BIT_STRING_LIT; }
			
			else if ( (LA602_57 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = C; }
			
			else if ( (LA602_57 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CARRET_OPERATOR_PART; }
			
			else if ( (LA602_57 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING; }
			
			 
			input.Seek(index602_57);
			if ( s >= 0 ) return s;
			break;

		// Fourteen-way table with its own targets and no PERIOD branch. REGULAR_ID gives
		// CHAR_STRING_PERL_F, DELIMITED_ID gives COLON, EXISTS gives COMMA, and the list runs
		// through EQUALS_OP for FETCH. Some target constants, such as DELIMITED_ID for PRIOR,
		// share names with tested types but serve here purely as returned state values.
		case 57:
			int LA602_58 = input.LA(1);
			
			 
			int index602_58 = input.Index;
			input.Rewind();
			s = -1;
			// Example: SQL92_RESERVED_PRIOR with start text "subpartition" returns the value of
			// DELIMITED_ID, while a current type of DELIMITED_ID returns COLON.
			if ( (LA602_58 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING_PERL_F; }
			
			else if ( (LA602_58 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = COLON; }
			
			else if ( (LA602_58 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = COMMA; }
			
			else if ( (LA602_58 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = COMMENT; }
			
			else if ( (LA602_58 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = D; }
			
			else if ( (LA602_58 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = DELIMITED_ID; }
			
			else if ( (LA602_58 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = DELIMITED_ID_F; }
			
			else if ( (LA602_58 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = DOLLAR_SIGN; }
			
			else if ( (LA602_58 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = DOUBLE_ASTERISK; }
			
			else if ( (LA602_58 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = DOUBLE_AT_SIGN; }
			
			else if ( (LA602_58 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = DOUBLE_PERIOD; }
			
			else if ( (LA602_58 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = DQUOTE; }
			
			else if ( (LA602_58 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = E; }
			
			else if ( (LA602_58 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = EQUALS_OP; }
			
			 
			input.Seek(index602_58);
			if ( s >= 0 ) return s;
			break;

		// Case 4's targets with VALUES first. Example: type 21 with a passing start token returns
		// CHAR_STRING_PERL.
		case 58:
			int LA602_59 = input.LA(1);
			
			 
			int index602_59 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA602_59 == SQL92_RESERVED_VALUES) ) { s = CHAR_STRING_F; }
			
			else if ( (LA602_59 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = EXACT_NUM_LIT; }
			
			else if ( (LA602_59 == 21 || LA602_59 == 75 || LA602_59 == 84 || LA602_59 == 117 || LA602_59 == RIGHT_PAREN) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING_PERL; }
			
			 
			input.Seek(index602_59);
			if ( s >= 0 ) return s;
			break;

		// Case 7's ordering. Example: SQL92_RESERVED_CURRENT with start text "partition" fails the
		// text test and leaves -1.
		case 59:
			int LA602_60 = input.LA(1);
			
			 
			int index602_60 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA602_60 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = FOR_NOTATION; }
			
			else if ( (LA602_60 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 4; }
			
			else if ( (LA602_60 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 5; }
			
			else if ( (LA602_60 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 6; }
			
			else if ( (LA602_60 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 7; }
			
			else if ( (LA602_60 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 8; }
			
			else if ( (LA602_60 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 9; }
			
			else if ( (LA602_60 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = B; }
			
			else if ( (LA602_60 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BAD; }
			
			else if ( (LA602_60 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BINDVAR_QUESTION_MARK; }
			
			else if ( (LA602_60 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BIT_STRING_LIT; }
			
			else if ( (LA602_60 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = C; }
			
			else if ( (LA602_60 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CARRET_OPERATOR_PART; }
			
			else if ( (LA602_60 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING; }
			
			else if ( (LA602_60 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = F; }
			
			 
			input.Seek(index602_60);
			if ( s >= 0 ) return s;
			break;

		// Case 4's targets with VALUES first. Example: DELIMITED_ID has no branch here and fails.
		case 60:
			int LA602_61 = input.LA(1);
			
			 
			int index602_61 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA602_61 == SQL92_RESERVED_VALUES) ) { s = CHAR_STRING_F; }
			
			else if ( (LA602_61 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = EXACT_NUM_LIT; }
			
			else if ( (LA602_61 == 21 || LA602_61 == 75 || LA602_61 == 84 || LA602_61 == 117 || LA602_61 == RIGHT_PAREN) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING_PERL; }
			
			 
			input.Seek(index602_61);
			if ( s >= 0 ) return s;
			break;

		// Case 0's table. Example: PLSQL_NON_RESERVED_UNPIVOT with a passing start token returns
		// CARRET_OPERATOR_PART.
		case 61:
			int LA602_62 = input.LA(1);
			
			 
			int index602_62 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA602_62 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = F; }
			
			else if ( (LA602_62 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = FOR_NOTATION; }
			
			else if ( (LA602_62 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 4; }
			
			else if ( (LA602_62 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 5; }
			
			else if ( (LA602_62 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 6; }
			
			else if ( (LA602_62 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 7; }
			
			else if ( (LA602_62 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 8; }
			
			else if ( (LA602_62 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 9; }
			
			else if ( (LA602_62 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = B; }
			
			else if ( (LA602_62 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BAD; }
			
			else if ( (LA602_62 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BINDVAR_QUESTION_MARK; }
			
			else if ( (LA602_62 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BIT_STRING_LIT; }
			
			else if ( (LA602_62 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = C; }
			
			else if ( (LA602_62 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CARRET_OPERATOR_PART; }
			
			else if ( (LA602_62 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING; }
			
			 
			input.Seek(index602_62);
			if ( s >= 0 ) return s;
			break;

		// Case 7's ordering and the last special state. Example: SQL92_RESERVED_EXCEPTION with a
		// passing start token returns BIT_STRING_LIT; an unlisted type falls out of the switch.
		case 62:
			int LA602_63 = input.LA(1);
			
			 
			int index602_63 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA602_63 == REGULAR_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = FOR_NOTATION; }
			
			else if ( (LA602_63 == DELIMITED_ID) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 4; }
			
			else if ( (LA602_63 == SQL92_RESERVED_EXISTS) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 5; }
			
			else if ( (LA602_63 == SQL92_RESERVED_DELETE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 6; }
			
			else if ( (LA602_63 == SQL92_RESERVED_CURSOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 7; }
			
			else if ( (LA602_63 == SQL92_RESERVED_PRIOR) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 8; }
			
			else if ( (LA602_63 == PLSQL_RESERVED_LOCK) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = 9; }
			
			else if ( (LA602_63 == SQL92_RESERVED_CURRENT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = B; }
			
			else if ( (LA602_63 == SQL92_RESERVED_TRUE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BAD; }
			
			else if ( (LA602_63 == SQL92_RESERVED_FALSE) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BINDVAR_QUESTION_MARK; }
			
			else if ( (LA602_63 == SQL92_RESERVED_EXCEPTION) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = BIT_STRING_LIT; }
			
			else if ( (LA602_63 == PLSQL_NON_RESERVED_PIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = C; }
			
			else if ( (LA602_63 == PLSQL_NON_RESERVED_UNPIVOT) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CARRET_OPERATOR_PART; }
			
			else if ( (LA602_63 == SQL92_RESERVED_FETCH) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = CHAR_STRING; }
			
			else if ( (LA602_63 == PERIOD) && ((input.LT(1)).getText().equalsIgnoreCase("subpartition")) ) { s = F; }
			
			 
			input.Seek(index602_63);
			if ( s >= 0 ) return s;
			break;
		}
		// During backtracking (state.backtracking above zero) a dead end is expected. The method
		// only sets state.failed and returns -1 for the calling rule to unwind; no exception is
		// built and nothing is reported.
		if (state.backtracking > 0) {state.failed = true; return -1;}
		// Outside backtracking the failure is real. The exception carries the decision
		// description, decision number 602, the original special state _s, and the stream
		// positioned where Seek left it.
		NoViableAltException nvae =
		    new NoViableAltException(dfa.Description, 602, _s, input);
		// dfa.Error receives the exception before it is thrown, so the automaton's error hook runs
		// first. The throw then passes it up to the rule that asked for the prediction.
		dfa.Error(nvae);
		throw nvae;
	}
}
}
