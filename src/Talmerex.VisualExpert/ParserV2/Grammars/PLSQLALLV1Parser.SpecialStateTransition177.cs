/*
 * Picks the next state for lookahead decision 177 when the decision's table walk reaches a state
 * whose transitions depend on a semantic predicate. For each such state it reads the token type at
 * the current position and records that position. It then rewinds to the marker at the start of
 * the decision, so LT(1) is the decision's first token, and takes a transition only when that
 * token's text is "subpartition" under equalsIgnoreCase. Afterwards it seeks back to the recorded
 * position, so the table walk resumes where it stopped. If no transition fits, it either flags
 * failure while backtracking or reports and throws a NoViableAltException.
 */
using System;
using System.Collections.Generic;
using Antlr.Runtime;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;
using IDictionary = System.Collections.IDictionary;
using Hashtable = System.Collections.Hashtable;
using HashSet = System.Collections.Generic.HashSet<object>;

using Talmerex.VisualExpert.ParserV2;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    public partial class PLSQLALLV1Parser : BaseParser
    {
		/// <summary>
		/// Receives the special-state index s for decision 177 and returns the next state number,
		/// which is zero or greater whenever the method returns normally outside backtracking. The
		/// dfa argument supplies the Description and the Error hook used on failure. The input must
		/// be the parser's token stream with a marker already set at the start of the decision,
		/// because every case calls Rewind to reach that marker. A value of s that matches no case
		/// skips the switch entirely and goes to the failure handling at the end.
		/// </summary>
		private int SpecialStateTransition177(DFA dfa, int s, IIntStream input) //throws NoViableAltException
		{
		// The predicates need token text through LT, which IIntStream does not offer, so the same
		// stream is cast once to ITokenStream. A stream of any other kind makes this cast throw
		// InvalidCastException before any state is examined.
		ITokenStream _input = (ITokenStream)input;
		// Keeps the incoming state index because every case overwrites s, first with -1 and then
		// possibly with a target state. The exception built after the switch must report the state
		// that had no viable alternative, not the -1 sentinel.
		int _s = s;
		// Each case label is a special-state index and is unrelated to the number in that case's
		// local variable names, so case 0 works on LA177_15 and case 9 on LA177_1. Cases 0 through
		// 61 all follow one shape: read the type, record the position, rewind, test, seek back.
		// They differ only in which token types they accept and which state each type leads to.
		switch (s)
		{
		// Case 0 belongs to the fourteen cases that accept fifteen token types, PERIOD plus
		// fourteen identifier and keyword types, and test PERIOD first. The other thirteen with
		// exactly these transitions in this order are 1, 8, 9, 20, 25, 26, 29, 37, 40, 41, 42, 46
		// and 51.
		case 0:
			// The type is read at the current position before rewinding, so it is the token the
			// table walk has reached and not the first token of the decision. If it were read
			// after Rewind, every branch would compare the decision's first token instead and pick
			// the wrong transition.
			int LA177_15 = input.LA(1);
			 
			// Records the current position so that Seek can restore it after the predicates have
			// looked back at the start of the decision.
			int index177_15 = input.Index;
			// Rewind with no argument returns to the most recent marker, which is the start of the
			// decision. As a result, LT(1) in every predicate below yields the decision's first
			// token rather than the token just read into LA177_15.
			input.Rewind();
			// -1 means no transition has been chosen yet. It stays -1 when no branch matches, and
			// that is what sends control past the return to the break and then to the failure
			// handling.
			s = -1;
			// Each branch needs both the right token type and the predicate, and the predicate is
			// the same in every branch. So if the decision's first token is not "subpartition"
			// under equalsIgnoreCase, s stays -1 whatever the type. Example: a current
			// DELIMITED_ID with SUBPARTITION first gives s = 4, while the same DELIMITED_ID with
			// PARTITION first matches nothing. The types in the chain are all distinct, so at most
			// one branch can match.
			if ( (LA177_15 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EXCLAMATION_OPERATOR_PART; }

			else if ( (LA177_15 == REGULAR_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 3; }

			else if ( (LA177_15 == DELIMITED_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 4; }

			else if ( (LA177_15 == SQL92_RESERVED_EXISTS && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 5; }

			else if ( (LA177_15 == SQL92_RESERVED_DELETE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 6; }

			else if ( (LA177_15 == SQL92_RESERVED_CURSOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 7; }

			else if ( (LA177_15 == SQL92_RESERVED_PRIOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 8; }

			else if ( (LA177_15 == PLSQL_RESERVED_LOCK && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 9; }

			else if ( (LA177_15 == SQL92_RESERVED_CURRENT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = B; }

			else if ( (LA177_15 == SQL92_RESERVED_TRUE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BAD; }

			else if ( (LA177_15 == SQL92_RESERVED_FALSE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BINDVAR_QUESTION_MARK; }

			else if ( (LA177_15 == SQL92_RESERVED_EXCEPTION && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BIT_STRING_LIT; }

			else if ( (LA177_15 == PLSQL_NON_RESERVED_PIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = C; }

			else if ( (LA177_15 == PLSQL_NON_RESERVED_UNPIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CARRET_OPERATOR_PART; }

			else if ( (LA177_15 == SQL92_RESERVED_FETCH && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING; }

			 
			// Restores the position recorded before Rewind on both the success and the failure
			// path. Without it the stream would stay at the start of the decision, and the table
			// walk would read the wrong tokens for its next transition.
			input.Seek(index177_15);
			// A non-negative s is a chosen transition and goes straight back to the table walk.
			// The seek has already run, so the caller sees the stream exactly as it was on entry.
			if ( s >= 0 ) return s;
			// Leaving the switch with s still -1 falls through to the shared failure handling
			// after the switch; no later case is tried.
			break;

		// Case 1 has the same transitions and branch order as case 0 and applies them to the token
		// read into LA177_49.
		case 1:
			int LA177_49 = input.LA(1);
			 
			int index177_49 = input.Index;
			input.Rewind();
			s = -1;
			// Example: SQL92_RESERVED_PRIOR with SUBPARTITION as the decision's first token
			// returns 8, and a PERIOD with the same first token returns the value of
			// EXCLAMATION_OPERATOR_PART. Any of these types with another first word leaves s at
			// -1.
			if ( (LA177_49 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EXCLAMATION_OPERATOR_PART; }

			else if ( (LA177_49 == REGULAR_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 3; }

			else if ( (LA177_49 == DELIMITED_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 4; }

			else if ( (LA177_49 == SQL92_RESERVED_EXISTS && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 5; }

			else if ( (LA177_49 == SQL92_RESERVED_DELETE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 6; }

			else if ( (LA177_49 == SQL92_RESERVED_CURSOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 7; }

			else if ( (LA177_49 == SQL92_RESERVED_PRIOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 8; }

			else if ( (LA177_49 == PLSQL_RESERVED_LOCK && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 9; }

			else if ( (LA177_49 == SQL92_RESERVED_CURRENT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = B; }

			else if ( (LA177_49 == SQL92_RESERVED_TRUE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BAD; }

			else if ( (LA177_49 == SQL92_RESERVED_FALSE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BINDVAR_QUESTION_MARK; }

			else if ( (LA177_49 == SQL92_RESERVED_EXCEPTION && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BIT_STRING_LIT; }

			else if ( (LA177_49 == PLSQL_NON_RESERVED_PIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = C; }

			else if ( (LA177_49 == PLSQL_NON_RESERVED_UNPIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CARRET_OPERATOR_PART; }

			else if ( (LA177_49 == SQL92_RESERVED_FETCH && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING; }

			 
			input.Seek(index177_49);
			if ( s >= 0 ) return s;
			break;

		// Case 2 is the first of fourteen two-branch cases that test PERIOD before
		// SQL92_RESERVED_VALUES: 2, 14, 15, 19, 21, 28, 30, 32, 39, 44, 49, 50, 53 and 58. None of
		// the identifier or keyword types accepted by case 0 appears here, so a REGULAR_ID in this
		// state fails even when the decision starts with "subpartition".
		case 2:
			int LA177_78 = input.LA(1);
			 
			int index177_78 = input.Index;
			input.Rewind();
			s = -1;
			// PERIOD leads to the value of EQUALS_OP, not to the value of
			// EXCLAMATION_OPERATOR_PART as in case 0, so the target depends on the state as well
			// as on the token. SQL92_RESERVED_VALUES leads to the value of CHAR_STRING_F.
			if ( (LA177_78 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EQUALS_OP; }

			else if ( (LA177_78 == SQL92_RESERVED_VALUES && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING_F; }

			 
			input.Seek(index177_78);
			if ( s >= 0 ) return s;
			break;

		// Case 3 accepts the same fourteen identifier and keyword types as case 0 but sends each
		// one to a different target. It has no PERIOD branch, so a period reached in this state is
		// rejected whatever the first token is.
		case 3:
			int LA177_205 = input.LA(1);
			 
			int index177_205 = input.Index;
			input.Rewind();
			s = -1;
			// Example with SUBPARTITION first: REGULAR_ID returns the value of CHAR_STRING_PERL,
			// DELIMITED_ID the value of CHAR_STRING_PERL_F, SQL92_RESERVED_EXISTS the value of
			// COLON, PLSQL_RESERVED_LOCK the value of DELIMITED_ID, and SQL92_RESERVED_FETCH
			// returns E.
			if ( (LA177_205 == REGULAR_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING_PERL; }

			else if ( (LA177_205 == DELIMITED_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING_PERL_F; }

			else if ( (LA177_205 == SQL92_RESERVED_EXISTS && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = COLON; }

			else if ( (LA177_205 == SQL92_RESERVED_DELETE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = COMMA; }

			else if ( (LA177_205 == SQL92_RESERVED_CURSOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = COMMENT; }

			else if ( (LA177_205 == SQL92_RESERVED_PRIOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = D; }

			else if ( (LA177_205 == PLSQL_RESERVED_LOCK && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = DELIMITED_ID; }

			else if ( (LA177_205 == SQL92_RESERVED_CURRENT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = DELIMITED_ID_F; }

			else if ( (LA177_205 == SQL92_RESERVED_TRUE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = DOLLAR_SIGN; }

			else if ( (LA177_205 == SQL92_RESERVED_FALSE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = DOUBLE_ASTERISK; }

			else if ( (LA177_205 == SQL92_RESERVED_EXCEPTION && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = DOUBLE_AT_SIGN; }

			else if ( (LA177_205 == PLSQL_NON_RESERVED_PIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = DOUBLE_PERIOD; }

			else if ( (LA177_205 == PLSQL_NON_RESERVED_UNPIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = DQUOTE; }

			else if ( (LA177_205 == SQL92_RESERVED_FETCH && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = E; }

			 
			input.Seek(index177_205);
			if ( s >= 0 ) return s;
			break;

		// Case 4 is the first of fourteen two-branch cases that test SQL92_RESERVED_VALUES before
		// PERIOD: 4, 5, 16, 18, 22, 24, 31, 34, 38, 45, 52, 54, 55 and 59. Their targets equal
		// those of the PERIOD-first group, so the order of the two tests never changes the state
		// returned.
		case 4:
			int LA177_38 = input.LA(1);
			 
			int index177_38 = input.Index;
			input.Rewind();
			s = -1;
			// Example: SQL92_RESERVED_VALUES with a decision that starts "Subpartition" returns
			// the value of CHAR_STRING_F, because the comparison ignores letter case.
			if ( (LA177_38 == SQL92_RESERVED_VALUES && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING_F; }

			else if ( (LA177_38 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EQUALS_OP; }

			 
			input.Seek(index177_38);
			if ( s >= 0 ) return s;
			break;

		// Case 5 matches case 4 in accepted types, branch order and targets. It reads its token
		// into LA177_39.
		case 5:
			int LA177_39 = input.LA(1);
			 
			int index177_39 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA177_39 == SQL92_RESERVED_VALUES && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING_F; }

			else if ( (LA177_39 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EQUALS_OP; }

			 
			// The seek runs before the return test, so a failing case also leaves the stream
			// exactly where it was on entry before control reaches the error handling.
			input.Seek(index177_39);
			if ( s >= 0 ) return s;
			break;

		// Case 6 is the only case that accepts LEFT_PAREN. REGULAR_ID goes to the value of
		// EXACT_NUM_LIT and LEFT_PAREN to the value of EXCEPTION_KEYWORD, and both are still gated
		// by the "subpartition" predicate.
		case 6:
			int LA177_63 = input.LA(1);
			 
			int index177_63 = input.Index;
			input.Rewind();
			s = -1;
			// Example: with SUBPARTITION first and LEFT_PAREN as the current token, the first
			// branch fails on type and the second returns the value of EXCEPTION_KEYWORD. With
			// PARTITION first, both fail and the error path runs.
			if ( (LA177_63 == REGULAR_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EXACT_NUM_LIT; }

			else if ( (LA177_63 == LEFT_PAREN && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EXCEPTION_KEYWORD; }

			 
			input.Seek(index177_63);
			if ( s >= 0 ) return s;
			break;

		// Case 7 has a single branch: only REGULAR_ID with the predicate true moves on, to state
		// 1. Every other type fails here, including DELIMITED_ID, which most other cases accept.
		case 7:
			int LA177_69 = input.LA(1);
			 
			int index177_69 = input.Index;
			input.Rewind();
			s = -1;
			// The result can only be 1 or -1. For example, a REGULAR_ID after an initial
			// "SubPartition" returns 1, while the same token after "partition" breaks to the
			// failure handling.
			if ( (LA177_69 == REGULAR_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 1; }

			 
			input.Seek(index177_69);
			if ( s >= 0 ) return s;
			break;

		// Case 8 repeats the case 0 transitions for the token held in LA177_101.
		case 8:
			int LA177_101 = input.LA(1);
			 
			int index177_101 = input.Index;
			input.Rewind();
			s = -1;
			// Example with SUBPARTITION first: SQL92_RESERVED_TRUE returns the value of BAD, and
			// SQL92_RESERVED_FALSE returns the value of BINDVAR_QUESTION_MARK.
			if ( (LA177_101 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EXCLAMATION_OPERATOR_PART; }

			else if ( (LA177_101 == REGULAR_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 3; }

			else if ( (LA177_101 == DELIMITED_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 4; }

			else if ( (LA177_101 == SQL92_RESERVED_EXISTS && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 5; }

			else if ( (LA177_101 == SQL92_RESERVED_DELETE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 6; }

			else if ( (LA177_101 == SQL92_RESERVED_CURSOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 7; }

			else if ( (LA177_101 == SQL92_RESERVED_PRIOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 8; }

			else if ( (LA177_101 == PLSQL_RESERVED_LOCK && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 9; }

			else if ( (LA177_101 == SQL92_RESERVED_CURRENT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = B; }

			else if ( (LA177_101 == SQL92_RESERVED_TRUE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BAD; }

			else if ( (LA177_101 == SQL92_RESERVED_FALSE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BINDVAR_QUESTION_MARK; }

			else if ( (LA177_101 == SQL92_RESERVED_EXCEPTION && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BIT_STRING_LIT; }

			else if ( (LA177_101 == PLSQL_NON_RESERVED_PIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = C; }

			else if ( (LA177_101 == PLSQL_NON_RESERVED_UNPIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CARRET_OPERATOR_PART; }

			else if ( (LA177_101 == SQL92_RESERVED_FETCH && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING; }

			 
			input.Seek(index177_101);
			if ( s >= 0 ) return s;
			break;

		// Case 9 works on LA177_1 and uses the case 0 transition set. This shows again that the
		// suffix in the local names and the case index are unrelated numbers.
		case 9:
			int LA177_1 = input.LA(1);
			 
			int index177_1 = input.Index;
			input.Rewind();
			s = -1;
			// Example: PLSQL_NON_RESERVED_PIVOT returns C, and PLSQL_NON_RESERVED_UNPIVOT returns
			// the value of CARRET_OPERATOR_PART, when the decision opens with SUBPARTITION.
			if ( (LA177_1 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EXCLAMATION_OPERATOR_PART; }

			else if ( (LA177_1 == REGULAR_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 3; }

			else if ( (LA177_1 == DELIMITED_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 4; }

			else if ( (LA177_1 == SQL92_RESERVED_EXISTS && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 5; }

			else if ( (LA177_1 == SQL92_RESERVED_DELETE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 6; }

			else if ( (LA177_1 == SQL92_RESERVED_CURSOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 7; }

			else if ( (LA177_1 == SQL92_RESERVED_PRIOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 8; }

			else if ( (LA177_1 == PLSQL_RESERVED_LOCK && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 9; }

			else if ( (LA177_1 == SQL92_RESERVED_CURRENT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = B; }

			else if ( (LA177_1 == SQL92_RESERVED_TRUE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BAD; }

			else if ( (LA177_1 == SQL92_RESERVED_FALSE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BINDVAR_QUESTION_MARK; }

			else if ( (LA177_1 == SQL92_RESERVED_EXCEPTION && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BIT_STRING_LIT; }

			else if ( (LA177_1 == PLSQL_NON_RESERVED_PIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = C; }

			else if ( (LA177_1 == PLSQL_NON_RESERVED_UNPIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CARRET_OPERATOR_PART; }

			else if ( (LA177_1 == SQL92_RESERVED_FETCH && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING; }

			 
			input.Seek(index177_1);
			if ( s >= 0 ) return s;
			break;

		// Case 10 starts the group that tests the same fifteen types as case 0 but puts PERIOD
		// last. The group is 10, 11, 12, 13, 17, 23, 36, 43, 47, 48, 56, 57, 60 and 61.
		case 10:
			int LA177_110 = input.LA(1);
			 
			int index177_110 = input.Index;
			input.Rewind();
			s = -1;
			// A token has exactly one type, so moving PERIOD to the end changes nothing. PERIOD
			// still maps to the value of EXCLAMATION_OPERATOR_PART, and this case returns the same
			// state as case 0 for any input.
			if ( (LA177_110 == REGULAR_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 3; }

			else if ( (LA177_110 == DELIMITED_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 4; }

			else if ( (LA177_110 == SQL92_RESERVED_EXISTS && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 5; }

			else if ( (LA177_110 == SQL92_RESERVED_DELETE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 6; }

			else if ( (LA177_110 == SQL92_RESERVED_CURSOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 7; }

			else if ( (LA177_110 == SQL92_RESERVED_PRIOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 8; }

			else if ( (LA177_110 == PLSQL_RESERVED_LOCK && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 9; }

			else if ( (LA177_110 == SQL92_RESERVED_CURRENT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = B; }

			else if ( (LA177_110 == SQL92_RESERVED_TRUE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BAD; }

			else if ( (LA177_110 == SQL92_RESERVED_FALSE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BINDVAR_QUESTION_MARK; }

			else if ( (LA177_110 == SQL92_RESERVED_EXCEPTION && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BIT_STRING_LIT; }

			else if ( (LA177_110 == PLSQL_NON_RESERVED_PIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = C; }

			else if ( (LA177_110 == PLSQL_NON_RESERVED_UNPIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CARRET_OPERATOR_PART; }

			else if ( (LA177_110 == SQL92_RESERVED_FETCH && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING; }

			else if ( (LA177_110 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EXCLAMATION_OPERATOR_PART; }

			 
			input.Seek(index177_110);
			if ( s >= 0 ) return s;
			break;

		// Case 11 applies the PERIOD-last variant to the token held in LA177_279.
		case 11:
			int LA177_279 = input.LA(1);
			 
			int index177_279 = input.Index;
			input.Rewind();
			s = -1;
			// Example: SQL92_RESERVED_EXISTS returns 5 and SQL92_RESERVED_DELETE returns 6 when
			// the decision's first token is SUBPARTITION. With any other first token both fall
			// through.
			if ( (LA177_279 == REGULAR_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 3; }

			else if ( (LA177_279 == DELIMITED_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 4; }

			else if ( (LA177_279 == SQL92_RESERVED_EXISTS && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 5; }

			else if ( (LA177_279 == SQL92_RESERVED_DELETE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 6; }

			else if ( (LA177_279 == SQL92_RESERVED_CURSOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 7; }

			else if ( (LA177_279 == SQL92_RESERVED_PRIOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 8; }

			else if ( (LA177_279 == PLSQL_RESERVED_LOCK && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 9; }

			else if ( (LA177_279 == SQL92_RESERVED_CURRENT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = B; }

			else if ( (LA177_279 == SQL92_RESERVED_TRUE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BAD; }

			else if ( (LA177_279 == SQL92_RESERVED_FALSE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BINDVAR_QUESTION_MARK; }

			else if ( (LA177_279 == SQL92_RESERVED_EXCEPTION && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BIT_STRING_LIT; }

			else if ( (LA177_279 == PLSQL_NON_RESERVED_PIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = C; }

			else if ( (LA177_279 == PLSQL_NON_RESERVED_UNPIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CARRET_OPERATOR_PART; }

			else if ( (LA177_279 == SQL92_RESERVED_FETCH && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING; }

			else if ( (LA177_279 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EXCLAMATION_OPERATOR_PART; }

			 
			input.Seek(index177_279);
			if ( s >= 0 ) return s;
			break;

		// Case 12 is the PERIOD-last variant for LA177_292.
		case 12:
			int LA177_292 = input.LA(1);
			 
			int index177_292 = input.Index;
			input.Rewind();
			s = -1;
			// The first seven types map to consecutive states 3 through 9: REGULAR_ID 3,
			// DELIMITED_ID 4, SQL92_RESERVED_EXISTS 5, SQL92_RESERVED_DELETE 6,
			// SQL92_RESERVED_CURSOR 7, SQL92_RESERVED_PRIOR 8 and PLSQL_RESERVED_LOCK 9.
			if ( (LA177_292 == REGULAR_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 3; }

			else if ( (LA177_292 == DELIMITED_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 4; }

			else if ( (LA177_292 == SQL92_RESERVED_EXISTS && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 5; }

			else if ( (LA177_292 == SQL92_RESERVED_DELETE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 6; }

			else if ( (LA177_292 == SQL92_RESERVED_CURSOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 7; }

			else if ( (LA177_292 == SQL92_RESERVED_PRIOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 8; }

			else if ( (LA177_292 == PLSQL_RESERVED_LOCK && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 9; }

			else if ( (LA177_292 == SQL92_RESERVED_CURRENT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = B; }

			else if ( (LA177_292 == SQL92_RESERVED_TRUE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BAD; }

			else if ( (LA177_292 == SQL92_RESERVED_FALSE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BINDVAR_QUESTION_MARK; }

			else if ( (LA177_292 == SQL92_RESERVED_EXCEPTION && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BIT_STRING_LIT; }

			else if ( (LA177_292 == PLSQL_NON_RESERVED_PIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = C; }

			else if ( (LA177_292 == PLSQL_NON_RESERVED_UNPIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CARRET_OPERATOR_PART; }

			else if ( (LA177_292 == SQL92_RESERVED_FETCH && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING; }

			else if ( (LA177_292 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EXCLAMATION_OPERATOR_PART; }

			 
			input.Seek(index177_292);
			if ( s >= 0 ) return s;
			break;

		// Case 13 is the PERIOD-last variant for LA177_48.
		case 13:
			int LA177_48 = input.LA(1);
			 
			int index177_48 = input.Index;
			input.Rewind();
			s = -1;
			// Example: SQL92_RESERVED_CURRENT after an initial SUBPARTITION returns B, and
			// SQL92_RESERVED_EXCEPTION returns the value of BIT_STRING_LIT.
			if ( (LA177_48 == REGULAR_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 3; }

			else if ( (LA177_48 == DELIMITED_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 4; }

			else if ( (LA177_48 == SQL92_RESERVED_EXISTS && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 5; }

			else if ( (LA177_48 == SQL92_RESERVED_DELETE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 6; }

			else if ( (LA177_48 == SQL92_RESERVED_CURSOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 7; }

			else if ( (LA177_48 == SQL92_RESERVED_PRIOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 8; }

			else if ( (LA177_48 == PLSQL_RESERVED_LOCK && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 9; }

			else if ( (LA177_48 == SQL92_RESERVED_CURRENT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = B; }

			else if ( (LA177_48 == SQL92_RESERVED_TRUE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BAD; }

			else if ( (LA177_48 == SQL92_RESERVED_FALSE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BINDVAR_QUESTION_MARK; }

			else if ( (LA177_48 == SQL92_RESERVED_EXCEPTION && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BIT_STRING_LIT; }

			else if ( (LA177_48 == PLSQL_NON_RESERVED_PIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = C; }

			else if ( (LA177_48 == PLSQL_NON_RESERVED_UNPIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CARRET_OPERATOR_PART; }

			else if ( (LA177_48 == SQL92_RESERVED_FETCH && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING; }

			else if ( (LA177_48 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EXCLAMATION_OPERATOR_PART; }

			 
			input.Seek(index177_48);
			if ( s >= 0 ) return s;
			break;

		// Case 14 is a PERIOD-first two-branch case like case 2, reading LA177_80.
		case 14:
			int LA177_80 = input.LA(1);
			 
			int index177_80 = input.Index;
			input.Rewind();
			s = -1;
			// The && operator short-circuits, so the predicate runs only after the type test
			// succeeds. A token of any other type never reaches the LT and getText calls.
			if ( (LA177_80 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EQUALS_OP; }

			else if ( (LA177_80 == SQL92_RESERVED_VALUES && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING_F; }

			 
			input.Seek(index177_80);
			if ( s >= 0 ) return s;
			break;

		// Case 15 matches case 14 exactly and reads LA177_104.
		case 15:
			int LA177_104 = input.LA(1);
			 
			int index177_104 = input.Index;
			input.Rewind();
			s = -1;
			// Example: PERIOD with SUBPARTITION first returns the value of EQUALS_OP. In case 0
			// the same pair returns the value of EXCLAMATION_OPERATOR_PART, because the table walk
			// reached a different state.
			if ( (LA177_104 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EQUALS_OP; }

			else if ( (LA177_104 == SQL92_RESERVED_VALUES && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING_F; }

			 
			input.Seek(index177_104);
			if ( s >= 0 ) return s;
			break;

		// Case 16 is a VALUES-first two-branch case for LA177_121.
		case 16:
			int LA177_121 = input.LA(1);
			 
			int index177_121 = input.Index;
			input.Rewind();
			s = -1;
			// SQL92_RESERVED_VALUES leads to the value of CHAR_STRING_F. No identifier type is
			// accepted, so a REGULAR_ID here fails even with SUBPARTITION first.
			if ( (LA177_121 == SQL92_RESERVED_VALUES && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING_F; }

			else if ( (LA177_121 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EQUALS_OP; }

			 
			input.Seek(index177_121);
			if ( s >= 0 ) return s;
			break;

		// Case 17 is the PERIOD-last fifteen-type case for LA177_42.
		case 17:
			int LA177_42 = input.LA(1);
			 
			int index177_42 = input.Index;
			input.Rewind();
			s = -1;
			// Example with SUBPARTITION first: PLSQL_NON_RESERVED_UNPIVOT returns the value of
			// CARRET_OPERATOR_PART, and SQL92_RESERVED_FETCH returns the value of CHAR_STRING.
			// These are the last two keyword branches before the PERIOD test.
			if ( (LA177_42 == REGULAR_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 3; }

			else if ( (LA177_42 == DELIMITED_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 4; }

			else if ( (LA177_42 == SQL92_RESERVED_EXISTS && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 5; }

			else if ( (LA177_42 == SQL92_RESERVED_DELETE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 6; }

			else if ( (LA177_42 == SQL92_RESERVED_CURSOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 7; }

			else if ( (LA177_42 == SQL92_RESERVED_PRIOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 8; }

			else if ( (LA177_42 == PLSQL_RESERVED_LOCK && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 9; }

			else if ( (LA177_42 == SQL92_RESERVED_CURRENT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = B; }

			else if ( (LA177_42 == SQL92_RESERVED_TRUE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BAD; }

			else if ( (LA177_42 == SQL92_RESERVED_FALSE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BINDVAR_QUESTION_MARK; }

			else if ( (LA177_42 == SQL92_RESERVED_EXCEPTION && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BIT_STRING_LIT; }

			else if ( (LA177_42 == PLSQL_NON_RESERVED_PIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = C; }

			else if ( (LA177_42 == PLSQL_NON_RESERVED_UNPIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CARRET_OPERATOR_PART; }

			else if ( (LA177_42 == SQL92_RESERVED_FETCH && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING; }

			else if ( (LA177_42 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EXCLAMATION_OPERATOR_PART; }

			 
			input.Seek(index177_42);
			if ( s >= 0 ) return s;
			break;

		// Case 18 is a VALUES-first two-branch case for LA177_102.
		case 18:
			int LA177_102 = input.LA(1);
			 
			int index177_102 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA177_102 == SQL92_RESERVED_VALUES && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING_F; }

			else if ( (LA177_102 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EQUALS_OP; }

			 
			// Each case saves and restores its own index variable, so the position restored is
			// always the one captured when this call entered the case.
			input.Seek(index177_102);
			if ( s >= 0 ) return s;
			break;

		// Case 19 is a PERIOD-first two-branch case for LA177_113.
		case 19:
			int LA177_113 = input.LA(1);
			 
			int index177_113 = input.Index;
			input.Rewind();
			s = -1;
			// Example: a first token spelled subPartition still satisfies the predicate because
			// letter case is ignored, so a current PERIOD returns the value of EQUALS_OP.
			if ( (LA177_113 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EQUALS_OP; }

			else if ( (LA177_113 == SQL92_RESERVED_VALUES && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING_F; }

			 
			input.Seek(index177_113);
			if ( s >= 0 ) return s;
			break;

		// Case 20 uses the case 0 transition set, with PERIOD first, on LA177_159.
		case 20:
			int LA177_159 = input.LA(1);
			 
			int index177_159 = input.Index;
			input.Rewind();
			s = -1;
			// Example: a DELIMITED_ID returns 4 and SQL92_RESERVED_CURSOR returns 7 when the
			// decision opens with SUBPARTITION. A token type outside the fifteen listed, such as
			// LEFT_PAREN, always fails here.
			if ( (LA177_159 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EXCLAMATION_OPERATOR_PART; }

			else if ( (LA177_159 == REGULAR_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 3; }

			else if ( (LA177_159 == DELIMITED_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 4; }

			else if ( (LA177_159 == SQL92_RESERVED_EXISTS && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 5; }

			else if ( (LA177_159 == SQL92_RESERVED_DELETE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 6; }

			else if ( (LA177_159 == SQL92_RESERVED_CURSOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 7; }

			else if ( (LA177_159 == SQL92_RESERVED_PRIOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 8; }

			else if ( (LA177_159 == PLSQL_RESERVED_LOCK && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 9; }

			else if ( (LA177_159 == SQL92_RESERVED_CURRENT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = B; }

			else if ( (LA177_159 == SQL92_RESERVED_TRUE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BAD; }

			else if ( (LA177_159 == SQL92_RESERVED_FALSE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BINDVAR_QUESTION_MARK; }

			else if ( (LA177_159 == SQL92_RESERVED_EXCEPTION && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BIT_STRING_LIT; }

			else if ( (LA177_159 == PLSQL_NON_RESERVED_PIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = C; }

			else if ( (LA177_159 == PLSQL_NON_RESERVED_UNPIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CARRET_OPERATOR_PART; }

			else if ( (LA177_159 == SQL92_RESERVED_FETCH && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING; }

			 
			input.Seek(index177_159);
			if ( s >= 0 ) return s;
			break;

		// Case 21 is a PERIOD-first two-branch case for LA177_71.
		case 21:
			int LA177_71 = input.LA(1);
			 
			int index177_71 = input.Index;
			input.Rewind();
			s = -1;
			// Example: SQL92_RESERVED_VALUES with SUBPARTITION first skips the PERIOD test on type
			// and returns the value of CHAR_STRING_F from the second branch.
			if ( (LA177_71 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EQUALS_OP; }

			else if ( (LA177_71 == SQL92_RESERVED_VALUES && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING_F; }

			 
			input.Seek(index177_71);
			if ( s >= 0 ) return s;
			break;

		// Case 22 is a VALUES-first two-branch case for LA177_82.
		case 22:
			int LA177_82 = input.LA(1);
			 
			int index177_82 = input.Index;
			input.Rewind();
			s = -1;
			// Only the two listed types can succeed. REGULAR_ID, DELIMITED_ID or any keyword type
			// gives s = -1 whatever the first token says.
			if ( (LA177_82 == SQL92_RESERVED_VALUES && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING_F; }

			else if ( (LA177_82 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EQUALS_OP; }

			 
			input.Seek(index177_82);
			if ( s >= 0 ) return s;
			break;

		// Case 23 is the PERIOD-last fifteen-type case for LA177_99.
		case 23:
			int LA177_99 = input.LA(1);
			 
			int index177_99 = input.Index;
			input.Rewind();
			s = -1;
			// Example: SQL92_RESERVED_TRUE returns the value of BAD and PLSQL_NON_RESERVED_PIVOT
			// returns C when the decision begins with SUBPARTITION. A PERIOD reaches its own test
			// only after all fourteen others have failed on type.
			if ( (LA177_99 == REGULAR_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 3; }

			else if ( (LA177_99 == DELIMITED_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 4; }

			else if ( (LA177_99 == SQL92_RESERVED_EXISTS && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 5; }

			else if ( (LA177_99 == SQL92_RESERVED_DELETE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 6; }

			else if ( (LA177_99 == SQL92_RESERVED_CURSOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 7; }

			else if ( (LA177_99 == SQL92_RESERVED_PRIOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 8; }

			else if ( (LA177_99 == PLSQL_RESERVED_LOCK && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 9; }

			else if ( (LA177_99 == SQL92_RESERVED_CURRENT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = B; }

			else if ( (LA177_99 == SQL92_RESERVED_TRUE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BAD; }

			else if ( (LA177_99 == SQL92_RESERVED_FALSE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BINDVAR_QUESTION_MARK; }

			else if ( (LA177_99 == SQL92_RESERVED_EXCEPTION && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BIT_STRING_LIT; }

			else if ( (LA177_99 == PLSQL_NON_RESERVED_PIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = C; }

			else if ( (LA177_99 == PLSQL_NON_RESERVED_UNPIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CARRET_OPERATOR_PART; }

			else if ( (LA177_99 == SQL92_RESERVED_FETCH && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING; }

			else if ( (LA177_99 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EXCLAMATION_OPERATOR_PART; }

			 
			input.Seek(index177_99);
			if ( s >= 0 ) return s;
			break;

		// Case 24 is a VALUES-first two-branch case for LA177_173.
		case 24:
			int LA177_173 = input.LA(1);
			 
			int index177_173 = input.Index;
			input.Rewind();
			s = -1;
			// With SUBPARTITION first, SQL92_RESERVED_VALUES returns the value of CHAR_STRING_F
			// and PERIOD the value of EQUALS_OP. Without that first word, neither does.
			if ( (LA177_173 == SQL92_RESERVED_VALUES && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING_F; }

			else if ( (LA177_173 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EQUALS_OP; }

			 
			input.Seek(index177_173);
			if ( s >= 0 ) return s;
			break;

		// Case 25 uses the case 0 transition set, PERIOD first, on LA177_192.
		case 25:
			int LA177_192 = input.LA(1);
			 
			int index177_192 = input.Index;
			input.Rewind();
			s = -1;
			// Example: PERIOD with SUBPARTITION first returns the value of
			// EXCLAMATION_OPERATOR_PART straight from the first comparison, without evaluating the
			// other fourteen type tests.
			if ( (LA177_192 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EXCLAMATION_OPERATOR_PART; }

			else if ( (LA177_192 == REGULAR_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 3; }

			else if ( (LA177_192 == DELIMITED_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 4; }

			else if ( (LA177_192 == SQL92_RESERVED_EXISTS && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 5; }

			else if ( (LA177_192 == SQL92_RESERVED_DELETE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 6; }

			else if ( (LA177_192 == SQL92_RESERVED_CURSOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 7; }

			else if ( (LA177_192 == SQL92_RESERVED_PRIOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 8; }

			else if ( (LA177_192 == PLSQL_RESERVED_LOCK && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 9; }

			else if ( (LA177_192 == SQL92_RESERVED_CURRENT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = B; }

			else if ( (LA177_192 == SQL92_RESERVED_TRUE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BAD; }

			else if ( (LA177_192 == SQL92_RESERVED_FALSE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BINDVAR_QUESTION_MARK; }

			else if ( (LA177_192 == SQL92_RESERVED_EXCEPTION && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BIT_STRING_LIT; }

			else if ( (LA177_192 == PLSQL_NON_RESERVED_PIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = C; }

			else if ( (LA177_192 == PLSQL_NON_RESERVED_UNPIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CARRET_OPERATOR_PART; }

			else if ( (LA177_192 == SQL92_RESERVED_FETCH && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING; }

			 
			input.Seek(index177_192);
			if ( s >= 0 ) return s;
			break;

		// Case 26 uses the case 0 transition set, PERIOD first, on LA177_203.
		case 26:
			int LA177_203 = input.LA(1);
			 
			int index177_203 = input.Index;
			input.Rewind();
			s = -1;
			// Example: SQL92_RESERVED_EXCEPTION returns the value of BIT_STRING_LIT, and
			// SQL92_RESERVED_FETCH returns the value of CHAR_STRING, under the SUBPARTITION
			// predicate.
			if ( (LA177_203 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EXCLAMATION_OPERATOR_PART; }

			else if ( (LA177_203 == REGULAR_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 3; }

			else if ( (LA177_203 == DELIMITED_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 4; }

			else if ( (LA177_203 == SQL92_RESERVED_EXISTS && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 5; }

			else if ( (LA177_203 == SQL92_RESERVED_DELETE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 6; }

			else if ( (LA177_203 == SQL92_RESERVED_CURSOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 7; }

			else if ( (LA177_203 == SQL92_RESERVED_PRIOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 8; }

			else if ( (LA177_203 == PLSQL_RESERVED_LOCK && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 9; }

			else if ( (LA177_203 == SQL92_RESERVED_CURRENT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = B; }

			else if ( (LA177_203 == SQL92_RESERVED_TRUE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BAD; }

			else if ( (LA177_203 == SQL92_RESERVED_FALSE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BINDVAR_QUESTION_MARK; }

			else if ( (LA177_203 == SQL92_RESERVED_EXCEPTION && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BIT_STRING_LIT; }

			else if ( (LA177_203 == PLSQL_NON_RESERVED_PIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = C; }

			else if ( (LA177_203 == PLSQL_NON_RESERVED_UNPIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CARRET_OPERATOR_PART; }

			else if ( (LA177_203 == SQL92_RESERVED_FETCH && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING; }

			 
			input.Seek(index177_203);
			if ( s >= 0 ) return s;
			break;

		// Case 27 is the widest case, with sixteen branches. INTRODUCER leads to state 2, the
		// fourteen identifier and keyword types lead to the same targets as in case 0, and
		// SQL92_RESERVED_VALUES leads to the value of CHAR_STRING_F. It has no PERIOD branch.
		case 27:
			int LA177_223 = input.LA(1);
			 
			int index177_223 = input.Index;
			input.Rewind();
			s = -1;
			// Example with SUBPARTITION first: INTRODUCER returns 2, REGULAR_ID returns 3, and
			// SQL92_RESERVED_VALUES returns the value of CHAR_STRING_F. A PERIOD in this state
			// fails even though most other cases accept it.
			if ( (LA177_223 == INTRODUCER && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 2; }

			else if ( (LA177_223 == REGULAR_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 3; }

			else if ( (LA177_223 == DELIMITED_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 4; }

			else if ( (LA177_223 == SQL92_RESERVED_EXISTS && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 5; }

			else if ( (LA177_223 == SQL92_RESERVED_DELETE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 6; }

			else if ( (LA177_223 == SQL92_RESERVED_CURSOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 7; }

			else if ( (LA177_223 == SQL92_RESERVED_PRIOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 8; }

			else if ( (LA177_223 == PLSQL_RESERVED_LOCK && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 9; }

			else if ( (LA177_223 == SQL92_RESERVED_CURRENT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = B; }

			else if ( (LA177_223 == SQL92_RESERVED_TRUE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BAD; }

			else if ( (LA177_223 == SQL92_RESERVED_FALSE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BINDVAR_QUESTION_MARK; }

			else if ( (LA177_223 == SQL92_RESERVED_EXCEPTION && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BIT_STRING_LIT; }

			else if ( (LA177_223 == PLSQL_NON_RESERVED_PIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = C; }

			else if ( (LA177_223 == PLSQL_NON_RESERVED_UNPIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CARRET_OPERATOR_PART; }

			else if ( (LA177_223 == SQL92_RESERVED_FETCH && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING; }

			else if ( (LA177_223 == SQL92_RESERVED_VALUES && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING_F; }

			 
			input.Seek(index177_223);
			if ( s >= 0 ) return s;
			break;

		// Case 28 is a PERIOD-first two-branch case for LA177_336.
		case 28:
			int LA177_336 = input.LA(1);
			 
			int index177_336 = input.Index;
			input.Rewind();
			s = -1;
			// Example: with PARTITION as the first token, a PERIOD fails its predicate, so s stays
			// -1 and the case ends in the failure path.
			if ( (LA177_336 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EQUALS_OP; }

			else if ( (LA177_336 == SQL92_RESERVED_VALUES && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING_F; }

			 
			input.Seek(index177_336);
			if ( s >= 0 ) return s;
			break;

		// Case 29 uses the case 0 transition set, PERIOD first, on LA177_359.
		case 29:
			int LA177_359 = input.LA(1);
			 
			int index177_359 = input.Index;
			input.Rewind();
			s = -1;
			// Example: PLSQL_RESERVED_LOCK returns 9 and SQL92_RESERVED_CURRENT returns B when the
			// decision's first token is SUBPARTITION.
			if ( (LA177_359 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EXCLAMATION_OPERATOR_PART; }

			else if ( (LA177_359 == REGULAR_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 3; }

			else if ( (LA177_359 == DELIMITED_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 4; }

			else if ( (LA177_359 == SQL92_RESERVED_EXISTS && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 5; }

			else if ( (LA177_359 == SQL92_RESERVED_DELETE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 6; }

			else if ( (LA177_359 == SQL92_RESERVED_CURSOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 7; }

			else if ( (LA177_359 == SQL92_RESERVED_PRIOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 8; }

			else if ( (LA177_359 == PLSQL_RESERVED_LOCK && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 9; }

			else if ( (LA177_359 == SQL92_RESERVED_CURRENT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = B; }

			else if ( (LA177_359 == SQL92_RESERVED_TRUE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BAD; }

			else if ( (LA177_359 == SQL92_RESERVED_FALSE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BINDVAR_QUESTION_MARK; }

			else if ( (LA177_359 == SQL92_RESERVED_EXCEPTION && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BIT_STRING_LIT; }

			else if ( (LA177_359 == PLSQL_NON_RESERVED_PIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = C; }

			else if ( (LA177_359 == PLSQL_NON_RESERVED_UNPIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CARRET_OPERATOR_PART; }

			else if ( (LA177_359 == SQL92_RESERVED_FETCH && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING; }

			 
			input.Seek(index177_359);
			if ( s >= 0 ) return s;
			break;

		// Case 30 is a PERIOD-first two-branch case for LA177_385.
		case 30:
			int LA177_385 = input.LA(1);
			 
			int index177_385 = input.Index;
			input.Rewind();
			s = -1;
			// The predicate reads LT(1) afresh in each branch it reaches. Because Rewind has
			// already run, it sees the same first token in every branch.
			if ( (LA177_385 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EQUALS_OP; }

			else if ( (LA177_385 == SQL92_RESERVED_VALUES && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING_F; }

			 
			input.Seek(index177_385);
			if ( s >= 0 ) return s;
			break;

		// Case 31 is a VALUES-first two-branch case for LA177_417.
		case 31:
			int LA177_417 = input.LA(1);
			 
			int index177_417 = input.Index;
			input.Rewind();
			s = -1;
			// Example: SQL92_RESERVED_VALUES after SUBPARTITION returns the value of
			// CHAR_STRING_F, and a DELIMITED_ID after SUBPARTITION fails on type.
			if ( (LA177_417 == SQL92_RESERVED_VALUES && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING_F; }

			else if ( (LA177_417 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EQUALS_OP; }

			 
			input.Seek(index177_417);
			if ( s >= 0 ) return s;
			break;

		// Case 32 is a PERIOD-first two-branch case for LA177_433.
		case 32:
			int LA177_433 = input.LA(1);
			 
			int index177_433 = input.Index;
			input.Rewind();
			s = -1;
			// Example: PERIOD with SUBPARTITION first returns the value of EQUALS_OP, and the
			// stream is sought back before that value is returned.
			if ( (LA177_433 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EQUALS_OP; }

			else if ( (LA177_433 == SQL92_RESERVED_VALUES && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING_F; }

			 
			input.Seek(index177_433);
			if ( s >= 0 ) return s;
			break;

		// Case 33 accepts the fourteen identifier and keyword types with a target set of its own,
		// and it has no PERIOD branch.
		case 33:
			int LA177_323 = input.LA(1);
			 
			int index177_323 = input.Index;
			input.Rewind();
			s = -1;
			// Example with SUBPARTITION first: REGULAR_ID returns the value of LEFT_BRACKET,
			// DELIMITED_ID the value of LEFT_PAREN, SQL92_RESERVED_CURSOR returns M,
			// SQL92_RESERVED_TRUE returns N and SQL92_RESERVED_FETCH returns O.
			if ( (LA177_323 == REGULAR_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = LEFT_BRACKET; }

			else if ( (LA177_323 == DELIMITED_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = LEFT_PAREN; }

			else if ( (LA177_323 == SQL92_RESERVED_EXISTS && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = LESS_THAN_OP; }

			else if ( (LA177_323 == SQL92_RESERVED_DELETE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = LESS_THAN_OR_EQUALS_OP; }

			else if ( (LA177_323 == SQL92_RESERVED_CURSOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = M; }

			else if ( (LA177_323 == SQL92_RESERVED_PRIOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = MINUS_SIGN; }

			else if ( (LA177_323 == PLSQL_RESERVED_LOCK && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = MLCOMMENT_F; }

			else if ( (LA177_323 == SQL92_RESERVED_CURRENT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = MODEL_KEYWORD; }

			else if ( (LA177_323 == SQL92_RESERVED_TRUE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = N; }

			else if ( (LA177_323 == SQL92_RESERVED_FALSE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = NATIONAL_CHAR_STRING_LIT; }

			else if ( (LA177_323 == SQL92_RESERVED_EXCEPTION && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = NATIONAL_CHAR_STRING_LIT_F; }

			else if ( (LA177_323 == PLSQL_NON_RESERVED_PIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = NEWLINE; }

			else if ( (LA177_323 == PLSQL_NON_RESERVED_UNPIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = NOT_EQUAL_OP; }

			else if ( (LA177_323 == SQL92_RESERVED_FETCH && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = O; }

			 
			input.Seek(index177_323);
			if ( s >= 0 ) return s;
			break;

		// Case 34 is a VALUES-first two-branch case for LA177_437.
		case 34:
			int LA177_437 = input.LA(1);
			 
			int index177_437 = input.Index;
			input.Rewind();
			s = -1;
			// Only SQL92_RESERVED_VALUES and PERIOD can succeed here, leading to the values of
			// CHAR_STRING_F and EQUALS_OP respectively.
			if ( (LA177_437 == SQL92_RESERVED_VALUES && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING_F; }

			else if ( (LA177_437 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EQUALS_OP; }

			 
			input.Seek(index177_437);
			if ( s >= 0 ) return s;
			break;

		// Case 35 also accepts the fourteen identifier and keyword types without PERIOD, with
		// targets different from cases 0, 3 and 33.
		case 35:
			int LA177_129 = input.LA(1);
			 
			int index177_129 = input.Index;
			input.Rewind();
			s = -1;
			// Example with SUBPARTITION first: REGULAR_ID returns F, DELIMITED_ID the value of
			// FOR_NOTATION, SQL92_RESERVED_EXISTS returns G, SQL92_RESERVED_FALSE the value of
			// INTRODUCER, and SQL92_RESERVED_FETCH the value of LEFT_BRACE.
			if ( (LA177_129 == REGULAR_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = F; }

			else if ( (LA177_129 == DELIMITED_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = FOR_NOTATION; }

			else if ( (LA177_129 == SQL92_RESERVED_EXISTS && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = G; }

			else if ( (LA177_129 == SQL92_RESERVED_DELETE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = GREATER_THAN_OP; }

			else if ( (LA177_129 == SQL92_RESERVED_CURSOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = GREATER_THAN_OR_EQUALS_OP; }

			else if ( (LA177_129 == SQL92_RESERVED_PRIOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = H; }

			else if ( (LA177_129 == PLSQL_RESERVED_LOCK && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = HASH_SIGN; }

			else if ( (LA177_129 == SQL92_RESERVED_CURRENT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = HEX_STRING_LIT; }

			else if ( (LA177_129 == SQL92_RESERVED_TRUE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = I; }

			else if ( (LA177_129 == SQL92_RESERVED_FALSE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = INTRODUCER; }

			else if ( (LA177_129 == SQL92_RESERVED_EXCEPTION && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = J; }

			else if ( (LA177_129 == PLSQL_NON_RESERVED_PIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = K; }

			else if ( (LA177_129 == PLSQL_NON_RESERVED_UNPIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = L; }

			else if ( (LA177_129 == SQL92_RESERVED_FETCH && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = LEFT_BRACE; }

			 
			input.Seek(index177_129);
			if ( s >= 0 ) return s;
			break;

		// Case 36 is the PERIOD-last fifteen-type case for LA177_218.
		case 36:
			int LA177_218 = input.LA(1);
			 
			int index177_218 = input.Index;
			input.Rewind();
			s = -1;
			// Example: REGULAR_ID with SUBPARTITION first returns 3 at the first comparison.
			// PERIOD, tested last, returns the value of EXCLAMATION_OPERATOR_PART.
			if ( (LA177_218 == REGULAR_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 3; }

			else if ( (LA177_218 == DELIMITED_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 4; }

			else if ( (LA177_218 == SQL92_RESERVED_EXISTS && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 5; }

			else if ( (LA177_218 == SQL92_RESERVED_DELETE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 6; }

			else if ( (LA177_218 == SQL92_RESERVED_CURSOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 7; }

			else if ( (LA177_218 == SQL92_RESERVED_PRIOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 8; }

			else if ( (LA177_218 == PLSQL_RESERVED_LOCK && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 9; }

			else if ( (LA177_218 == SQL92_RESERVED_CURRENT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = B; }

			else if ( (LA177_218 == SQL92_RESERVED_TRUE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BAD; }

			else if ( (LA177_218 == SQL92_RESERVED_FALSE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BINDVAR_QUESTION_MARK; }

			else if ( (LA177_218 == SQL92_RESERVED_EXCEPTION && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BIT_STRING_LIT; }

			else if ( (LA177_218 == PLSQL_NON_RESERVED_PIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = C; }

			else if ( (LA177_218 == PLSQL_NON_RESERVED_UNPIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CARRET_OPERATOR_PART; }

			else if ( (LA177_218 == SQL92_RESERVED_FETCH && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING; }

			else if ( (LA177_218 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EXCLAMATION_OPERATOR_PART; }

			 
			input.Seek(index177_218);
			if ( s >= 0 ) return s;
			break;

		// Case 37 uses the case 0 transition set, PERIOD first, on LA177_484.
		case 37:
			int LA177_484 = input.LA(1);
			 
			int index177_484 = input.Index;
			input.Rewind();
			s = -1;
			// Example: SQL92_RESERVED_DELETE returns 6 and SQL92_RESERVED_EXISTS returns 5 when
			// the decision starts with SUBPARTITION.
			if ( (LA177_484 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EXCLAMATION_OPERATOR_PART; }

			else if ( (LA177_484 == REGULAR_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 3; }

			else if ( (LA177_484 == DELIMITED_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 4; }

			else if ( (LA177_484 == SQL92_RESERVED_EXISTS && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 5; }

			else if ( (LA177_484 == SQL92_RESERVED_DELETE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 6; }

			else if ( (LA177_484 == SQL92_RESERVED_CURSOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 7; }

			else if ( (LA177_484 == SQL92_RESERVED_PRIOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 8; }

			else if ( (LA177_484 == PLSQL_RESERVED_LOCK && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 9; }

			else if ( (LA177_484 == SQL92_RESERVED_CURRENT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = B; }

			else if ( (LA177_484 == SQL92_RESERVED_TRUE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BAD; }

			else if ( (LA177_484 == SQL92_RESERVED_FALSE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BINDVAR_QUESTION_MARK; }

			else if ( (LA177_484 == SQL92_RESERVED_EXCEPTION && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BIT_STRING_LIT; }

			else if ( (LA177_484 == PLSQL_NON_RESERVED_PIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = C; }

			else if ( (LA177_484 == PLSQL_NON_RESERVED_UNPIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CARRET_OPERATOR_PART; }

			else if ( (LA177_484 == SQL92_RESERVED_FETCH && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING; }

			 
			input.Seek(index177_484);
			if ( s >= 0 ) return s;
			break;

		// Case 38 is a VALUES-first two-branch case for LA177_487.
		case 38:
			int LA177_487 = input.LA(1);
			 
			int index177_487 = input.Index;
			input.Rewind();
			s = -1;
			// Example: SQL92_RESERVED_VALUES returns the value of CHAR_STRING_F only when the
			// rewound first token reads as "subpartition". Any other first token leaves s at -1.
			if ( (LA177_487 == SQL92_RESERVED_VALUES && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING_F; }

			else if ( (LA177_487 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EQUALS_OP; }

			 
			input.Seek(index177_487);
			if ( s >= 0 ) return s;
			break;

		// Case 39 is a PERIOD-first two-branch case for LA177_529.
		case 39:
			int LA177_529 = input.LA(1);
			 
			int index177_529 = input.Index;
			input.Rewind();
			s = -1;
			// Example: PERIOD returns the value of EQUALS_OP and SQL92_RESERVED_VALUES the value
			// of CHAR_STRING_F, both after an initial SUBPARTITION.
			if ( (LA177_529 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EQUALS_OP; }

			else if ( (LA177_529 == SQL92_RESERVED_VALUES && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING_F; }

			 
			input.Seek(index177_529);
			if ( s >= 0 ) return s;
			break;

		// Case 40 uses the case 0 transition set, PERIOD first, on LA177_505.
		case 40:
			int LA177_505 = input.LA(1);
			 
			int index177_505 = input.Index;
			input.Rewind();
			s = -1;
			// Example: SQL92_RESERVED_FALSE returns the value of BINDVAR_QUESTION_MARK, and
			// PLSQL_NON_RESERVED_PIVOT returns C, under the SUBPARTITION predicate.
			if ( (LA177_505 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EXCLAMATION_OPERATOR_PART; }

			else if ( (LA177_505 == REGULAR_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 3; }

			else if ( (LA177_505 == DELIMITED_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 4; }

			else if ( (LA177_505 == SQL92_RESERVED_EXISTS && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 5; }

			else if ( (LA177_505 == SQL92_RESERVED_DELETE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 6; }

			else if ( (LA177_505 == SQL92_RESERVED_CURSOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 7; }

			else if ( (LA177_505 == SQL92_RESERVED_PRIOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 8; }

			else if ( (LA177_505 == PLSQL_RESERVED_LOCK && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 9; }

			else if ( (LA177_505 == SQL92_RESERVED_CURRENT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = B; }

			else if ( (LA177_505 == SQL92_RESERVED_TRUE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BAD; }

			else if ( (LA177_505 == SQL92_RESERVED_FALSE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BINDVAR_QUESTION_MARK; }

			else if ( (LA177_505 == SQL92_RESERVED_EXCEPTION && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BIT_STRING_LIT; }

			else if ( (LA177_505 == PLSQL_NON_RESERVED_PIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = C; }

			else if ( (LA177_505 == PLSQL_NON_RESERVED_UNPIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CARRET_OPERATOR_PART; }

			else if ( (LA177_505 == SQL92_RESERVED_FETCH && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING; }

			 
			input.Seek(index177_505);
			if ( s >= 0 ) return s;
			break;

		// Case 41 uses the case 0 transition set, PERIOD first, on LA177_503.
		case 41:
			int LA177_503 = input.LA(1);
			 
			int index177_503 = input.Index;
			input.Rewind();
			s = -1;
			// Example: SQL92_RESERVED_PRIOR returns 8 with SUBPARTITION first. The same token with
			// PARTITION first fails and falls through to the error handling.
			if ( (LA177_503 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EXCLAMATION_OPERATOR_PART; }

			else if ( (LA177_503 == REGULAR_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 3; }

			else if ( (LA177_503 == DELIMITED_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 4; }

			else if ( (LA177_503 == SQL92_RESERVED_EXISTS && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 5; }

			else if ( (LA177_503 == SQL92_RESERVED_DELETE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 6; }

			else if ( (LA177_503 == SQL92_RESERVED_CURSOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 7; }

			else if ( (LA177_503 == SQL92_RESERVED_PRIOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 8; }

			else if ( (LA177_503 == PLSQL_RESERVED_LOCK && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 9; }

			else if ( (LA177_503 == SQL92_RESERVED_CURRENT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = B; }

			else if ( (LA177_503 == SQL92_RESERVED_TRUE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BAD; }

			else if ( (LA177_503 == SQL92_RESERVED_FALSE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BINDVAR_QUESTION_MARK; }

			else if ( (LA177_503 == SQL92_RESERVED_EXCEPTION && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BIT_STRING_LIT; }

			else if ( (LA177_503 == PLSQL_NON_RESERVED_PIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = C; }

			else if ( (LA177_503 == PLSQL_NON_RESERVED_UNPIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CARRET_OPERATOR_PART; }

			else if ( (LA177_503 == SQL92_RESERVED_FETCH && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING; }

			 
			input.Seek(index177_503);
			if ( s >= 0 ) return s;
			break;

		// Case 42 uses the case 0 transition set, PERIOD first, on LA177_289.
		case 42:
			int LA177_289 = input.LA(1);
			 
			int index177_289 = input.Index;
			input.Rewind();
			s = -1;
			// Example: PLSQL_NON_RESERVED_UNPIVOT returns the value of CARRET_OPERATOR_PART, and
			// SQL92_RESERVED_EXCEPTION returns the value of BIT_STRING_LIT, when SUBPARTITION
			// opens the decision.
			if ( (LA177_289 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EXCLAMATION_OPERATOR_PART; }

			else if ( (LA177_289 == REGULAR_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 3; }

			else if ( (LA177_289 == DELIMITED_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 4; }

			else if ( (LA177_289 == SQL92_RESERVED_EXISTS && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 5; }

			else if ( (LA177_289 == SQL92_RESERVED_DELETE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 6; }

			else if ( (LA177_289 == SQL92_RESERVED_CURSOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 7; }

			else if ( (LA177_289 == SQL92_RESERVED_PRIOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 8; }

			else if ( (LA177_289 == PLSQL_RESERVED_LOCK && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 9; }

			else if ( (LA177_289 == SQL92_RESERVED_CURRENT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = B; }

			else if ( (LA177_289 == SQL92_RESERVED_TRUE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BAD; }

			else if ( (LA177_289 == SQL92_RESERVED_FALSE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BINDVAR_QUESTION_MARK; }

			else if ( (LA177_289 == SQL92_RESERVED_EXCEPTION && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BIT_STRING_LIT; }

			else if ( (LA177_289 == PLSQL_NON_RESERVED_PIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = C; }

			else if ( (LA177_289 == PLSQL_NON_RESERVED_UNPIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CARRET_OPERATOR_PART; }

			else if ( (LA177_289 == SQL92_RESERVED_FETCH && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING; }

			 
			input.Seek(index177_289);
			if ( s >= 0 ) return s;
			break;

		// Case 43 is the PERIOD-last fifteen-type case for LA177_468.
		case 43:
			int LA177_468 = input.LA(1);
			 
			int index177_468 = input.Index;
			input.Rewind();
			s = -1;
			// Example: SQL92_RESERVED_CURSOR returns 7 and PLSQL_RESERVED_LOCK returns 9 under the
			// SUBPARTITION predicate. PERIOD is compared only after every keyword test has failed
			// on type.
			if ( (LA177_468 == REGULAR_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 3; }

			else if ( (LA177_468 == DELIMITED_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 4; }

			else if ( (LA177_468 == SQL92_RESERVED_EXISTS && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 5; }

			else if ( (LA177_468 == SQL92_RESERVED_DELETE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 6; }

			else if ( (LA177_468 == SQL92_RESERVED_CURSOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 7; }

			else if ( (LA177_468 == SQL92_RESERVED_PRIOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 8; }

			else if ( (LA177_468 == PLSQL_RESERVED_LOCK && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 9; }

			else if ( (LA177_468 == SQL92_RESERVED_CURRENT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = B; }

			else if ( (LA177_468 == SQL92_RESERVED_TRUE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BAD; }

			else if ( (LA177_468 == SQL92_RESERVED_FALSE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BINDVAR_QUESTION_MARK; }

			else if ( (LA177_468 == SQL92_RESERVED_EXCEPTION && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BIT_STRING_LIT; }

			else if ( (LA177_468 == PLSQL_NON_RESERVED_PIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = C; }

			else if ( (LA177_468 == PLSQL_NON_RESERVED_UNPIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CARRET_OPERATOR_PART; }

			else if ( (LA177_468 == SQL92_RESERVED_FETCH && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING; }

			else if ( (LA177_468 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EXCLAMATION_OPERATOR_PART; }

			 
			input.Seek(index177_468);
			if ( s >= 0 ) return s;
			break;

		// Case 44 is a PERIOD-first two-branch case for LA177_513.
		case 44:
			int LA177_513 = input.LA(1);
			 
			int index177_513 = input.Index;
			input.Rewind();
			s = -1;
			// Example: PERIOD after an initial SUBPARTITION returns the value of EQUALS_OP. A
			// REGULAR_ID matches neither branch.
			if ( (LA177_513 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EQUALS_OP; }

			else if ( (LA177_513 == SQL92_RESERVED_VALUES && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING_F; }

			 
			input.Seek(index177_513);
			if ( s >= 0 ) return s;
			break;

		// Case 45 is a VALUES-first two-branch case for LA177_521.
		case 45:
			int LA177_521 = input.LA(1);
			 
			int index177_521 = input.Index;
			input.Rewind();
			s = -1;
			// Example: SQL92_RESERVED_VALUES after an initial SUBPARTITION returns the value of
			// CHAR_STRING_F.
			if ( (LA177_521 == SQL92_RESERVED_VALUES && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING_F; }

			else if ( (LA177_521 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EQUALS_OP; }

			 
			input.Seek(index177_521);
			if ( s >= 0 ) return s;
			break;

		// Case 46 uses the case 0 transition set, PERIOD first, on LA177_477.
		case 46:
			int LA177_477 = input.LA(1);
			 
			int index177_477 = input.Index;
			input.Rewind();
			s = -1;
			// Example: SQL92_RESERVED_CURRENT returns B and SQL92_RESERVED_TRUE returns the value
			// of BAD, both requiring SUBPARTITION as the decision's first token.
			if ( (LA177_477 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EXCLAMATION_OPERATOR_PART; }

			else if ( (LA177_477 == REGULAR_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 3; }

			else if ( (LA177_477 == DELIMITED_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 4; }

			else if ( (LA177_477 == SQL92_RESERVED_EXISTS && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 5; }

			else if ( (LA177_477 == SQL92_RESERVED_DELETE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 6; }

			else if ( (LA177_477 == SQL92_RESERVED_CURSOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 7; }

			else if ( (LA177_477 == SQL92_RESERVED_PRIOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 8; }

			else if ( (LA177_477 == PLSQL_RESERVED_LOCK && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 9; }

			else if ( (LA177_477 == SQL92_RESERVED_CURRENT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = B; }

			else if ( (LA177_477 == SQL92_RESERVED_TRUE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BAD; }

			else if ( (LA177_477 == SQL92_RESERVED_FALSE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BINDVAR_QUESTION_MARK; }

			else if ( (LA177_477 == SQL92_RESERVED_EXCEPTION && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BIT_STRING_LIT; }

			else if ( (LA177_477 == PLSQL_NON_RESERVED_PIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = C; }

			else if ( (LA177_477 == PLSQL_NON_RESERVED_UNPIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CARRET_OPERATOR_PART; }

			else if ( (LA177_477 == SQL92_RESERVED_FETCH && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING; }

			 
			input.Seek(index177_477);
			if ( s >= 0 ) return s;
			break;

		// Case 47 is the PERIOD-last fifteen-type case for LA177_499.
		case 47:
			int LA177_499 = input.LA(1);
			 
			int index177_499 = input.Index;
			input.Rewind();
			s = -1;
			// Example: DELIMITED_ID returns 4 and SQL92_RESERVED_FETCH returns the value of
			// CHAR_STRING with SUBPARTITION first. Any other first token leaves all fifteen
			// branches unmatched.
			if ( (LA177_499 == REGULAR_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 3; }

			else if ( (LA177_499 == DELIMITED_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 4; }

			else if ( (LA177_499 == SQL92_RESERVED_EXISTS && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 5; }

			else if ( (LA177_499 == SQL92_RESERVED_DELETE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 6; }

			else if ( (LA177_499 == SQL92_RESERVED_CURSOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 7; }

			else if ( (LA177_499 == SQL92_RESERVED_PRIOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 8; }

			else if ( (LA177_499 == PLSQL_RESERVED_LOCK && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 9; }

			else if ( (LA177_499 == SQL92_RESERVED_CURRENT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = B; }

			else if ( (LA177_499 == SQL92_RESERVED_TRUE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BAD; }

			else if ( (LA177_499 == SQL92_RESERVED_FALSE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BINDVAR_QUESTION_MARK; }

			else if ( (LA177_499 == SQL92_RESERVED_EXCEPTION && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BIT_STRING_LIT; }

			else if ( (LA177_499 == PLSQL_NON_RESERVED_PIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = C; }

			else if ( (LA177_499 == PLSQL_NON_RESERVED_UNPIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CARRET_OPERATOR_PART; }

			else if ( (LA177_499 == SQL92_RESERVED_FETCH && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING; }

			else if ( (LA177_499 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EXCLAMATION_OPERATOR_PART; }

			 
			input.Seek(index177_499);
			if ( s >= 0 ) return s;
			break;

		// Case 48 is the PERIOD-last fifteen-type case for LA177_51.
		case 48:
			int LA177_51 = input.LA(1);
			 
			int index177_51 = input.Index;
			input.Rewind();
			s = -1;
			// Example: SQL92_RESERVED_EXISTS after SUBPARTITION returns 5. The test on type comes
			// first in each branch, so other types never evaluate the predicate.
			if ( (LA177_51 == REGULAR_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 3; }

			else if ( (LA177_51 == DELIMITED_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 4; }

			else if ( (LA177_51 == SQL92_RESERVED_EXISTS && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 5; }

			else if ( (LA177_51 == SQL92_RESERVED_DELETE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 6; }

			else if ( (LA177_51 == SQL92_RESERVED_CURSOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 7; }

			else if ( (LA177_51 == SQL92_RESERVED_PRIOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 8; }

			else if ( (LA177_51 == PLSQL_RESERVED_LOCK && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 9; }

			else if ( (LA177_51 == SQL92_RESERVED_CURRENT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = B; }

			else if ( (LA177_51 == SQL92_RESERVED_TRUE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BAD; }

			else if ( (LA177_51 == SQL92_RESERVED_FALSE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BINDVAR_QUESTION_MARK; }

			else if ( (LA177_51 == SQL92_RESERVED_EXCEPTION && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BIT_STRING_LIT; }

			else if ( (LA177_51 == PLSQL_NON_RESERVED_PIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = C; }

			else if ( (LA177_51 == PLSQL_NON_RESERVED_UNPIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CARRET_OPERATOR_PART; }

			else if ( (LA177_51 == SQL92_RESERVED_FETCH && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING; }

			else if ( (LA177_51 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EXCLAMATION_OPERATOR_PART; }

			 
			input.Seek(index177_51);
			if ( s >= 0 ) return s;
			break;

		// Case 49 is a PERIOD-first two-branch case for LA177_13.
		case 49:
			int LA177_13 = input.LA(1);
			 
			int index177_13 = input.Index;
			input.Rewind();
			s = -1;
			// Example: PERIOD with an initial SUBPARTITION returns the value of EQUALS_OP.
			// SQL92_RESERVED_EXISTS fails here although cases 0 and 10 accept it.
			if ( (LA177_13 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EQUALS_OP; }

			else if ( (LA177_13 == SQL92_RESERVED_VALUES && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING_F; }

			 
			input.Seek(index177_13);
			if ( s >= 0 ) return s;
			break;

		// Case 50 is a PERIOD-first two-branch case for LA177_150.
		case 50:
			int LA177_150 = input.LA(1);
			 
			int index177_150 = input.Index;
			input.Rewind();
			s = -1;
			// Example: SQL92_RESERVED_VALUES with SUBPARTITION first fails the PERIOD type test
			// and then returns the value of CHAR_STRING_F from the second branch.
			if ( (LA177_150 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EQUALS_OP; }

			else if ( (LA177_150 == SQL92_RESERVED_VALUES && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING_F; }

			 
			input.Seek(index177_150);
			if ( s >= 0 ) return s;
			break;

		// Case 51 is the last case with the case 0 transitions in PERIOD-first order, applied to
		// LA177_75.
		case 51:
			int LA177_75 = input.LA(1);
			 
			int index177_75 = input.Index;
			input.Rewind();
			s = -1;
			// Example: REGULAR_ID returns 3 and PERIOD returns the value of
			// EXCLAMATION_OPERATOR_PART under the SUBPARTITION predicate.
			if ( (LA177_75 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EXCLAMATION_OPERATOR_PART; }

			else if ( (LA177_75 == REGULAR_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 3; }

			else if ( (LA177_75 == DELIMITED_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 4; }

			else if ( (LA177_75 == SQL92_RESERVED_EXISTS && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 5; }

			else if ( (LA177_75 == SQL92_RESERVED_DELETE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 6; }

			else if ( (LA177_75 == SQL92_RESERVED_CURSOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 7; }

			else if ( (LA177_75 == SQL92_RESERVED_PRIOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 8; }

			else if ( (LA177_75 == PLSQL_RESERVED_LOCK && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 9; }

			else if ( (LA177_75 == SQL92_RESERVED_CURRENT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = B; }

			else if ( (LA177_75 == SQL92_RESERVED_TRUE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BAD; }

			else if ( (LA177_75 == SQL92_RESERVED_FALSE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BINDVAR_QUESTION_MARK; }

			else if ( (LA177_75 == SQL92_RESERVED_EXCEPTION && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BIT_STRING_LIT; }

			else if ( (LA177_75 == PLSQL_NON_RESERVED_PIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = C; }

			else if ( (LA177_75 == PLSQL_NON_RESERVED_UNPIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CARRET_OPERATOR_PART; }

			else if ( (LA177_75 == SQL92_RESERVED_FETCH && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING; }

			 
			input.Seek(index177_75);
			if ( s >= 0 ) return s;
			break;

		// Case 52 is a VALUES-first two-branch case for LA177_86.
		case 52:
			int LA177_86 = input.LA(1);
			 
			int index177_86 = input.Index;
			input.Rewind();
			s = -1;
			// Example: PERIOD after an initial SUBPARTITION returns the value of EQUALS_OP through
			// the second branch.
			if ( (LA177_86 == SQL92_RESERVED_VALUES && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING_F; }

			else if ( (LA177_86 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EQUALS_OP; }

			 
			input.Seek(index177_86);
			if ( s >= 0 ) return s;
			break;

		// Case 53 is a PERIOD-first two-branch case for LA177_152.
		case 53:
			int LA177_152 = input.LA(1);
			 
			int index177_152 = input.Index;
			input.Rewind();
			s = -1;
			// Example: with SUBPARTITION first, PERIOD returns the value of EQUALS_OP. With any
			// other first token the case seeks back and breaks.
			if ( (LA177_152 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EQUALS_OP; }

			else if ( (LA177_152 == SQL92_RESERVED_VALUES && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING_F; }

			 
			input.Seek(index177_152);
			if ( s >= 0 ) return s;
			break;

		// Case 54 is a VALUES-first two-branch case for LA177_170.
		case 54:
			int LA177_170 = input.LA(1);
			 
			int index177_170 = input.Index;
			input.Rewind();
			s = -1;
			// Example: SQL92_RESERVED_VALUES returns the value of CHAR_STRING_F when the rewound
			// first token is SUBPARTITION in any letter case.
			if ( (LA177_170 == SQL92_RESERVED_VALUES && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING_F; }

			else if ( (LA177_170 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EQUALS_OP; }

			 
			input.Seek(index177_170);
			if ( s >= 0 ) return s;
			break;

		// Case 55 is a VALUES-first two-branch case for LA177_182.
		case 55:
			int LA177_182 = input.LA(1);
			 
			int index177_182 = input.Index;
			input.Rewind();
			s = -1;
			// Only two outcomes succeed here: the value of CHAR_STRING_F for SQL92_RESERVED_VALUES
			// and the value of EQUALS_OP for PERIOD, both under the shared predicate.
			if ( (LA177_182 == SQL92_RESERVED_VALUES && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING_F; }

			else if ( (LA177_182 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EQUALS_OP; }

			 
			input.Seek(index177_182);
			if ( s >= 0 ) return s;
			break;

		// Case 56 is the PERIOD-last fifteen-type case for LA177_196.
		case 56:
			int LA177_196 = input.LA(1);
			 
			int index177_196 = input.Index;
			input.Rewind();
			s = -1;
			// Example: PLSQL_NON_RESERVED_PIVOT returns C, and SQL92_RESERVED_FALSE returns the
			// value of BINDVAR_QUESTION_MARK, when SUBPARTITION opens the decision.
			if ( (LA177_196 == REGULAR_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 3; }

			else if ( (LA177_196 == DELIMITED_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 4; }

			else if ( (LA177_196 == SQL92_RESERVED_EXISTS && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 5; }

			else if ( (LA177_196 == SQL92_RESERVED_DELETE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 6; }

			else if ( (LA177_196 == SQL92_RESERVED_CURSOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 7; }

			else if ( (LA177_196 == SQL92_RESERVED_PRIOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 8; }

			else if ( (LA177_196 == PLSQL_RESERVED_LOCK && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 9; }

			else if ( (LA177_196 == SQL92_RESERVED_CURRENT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = B; }

			else if ( (LA177_196 == SQL92_RESERVED_TRUE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BAD; }

			else if ( (LA177_196 == SQL92_RESERVED_FALSE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BINDVAR_QUESTION_MARK; }

			else if ( (LA177_196 == SQL92_RESERVED_EXCEPTION && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BIT_STRING_LIT; }

			else if ( (LA177_196 == PLSQL_NON_RESERVED_PIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = C; }

			else if ( (LA177_196 == PLSQL_NON_RESERVED_UNPIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CARRET_OPERATOR_PART; }

			else if ( (LA177_196 == SQL92_RESERVED_FETCH && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING; }

			else if ( (LA177_196 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EXCLAMATION_OPERATOR_PART; }

			 
			input.Seek(index177_196);
			if ( s >= 0 ) return s;
			break;

		// Case 57 is the PERIOD-last fifteen-type case for LA177_310.
		case 57:
			int LA177_310 = input.LA(1);
			 
			int index177_310 = input.Index;
			input.Rewind();
			s = -1;
			// Example: SQL92_RESERVED_DELETE returns 6 and SQL92_RESERVED_EXCEPTION returns the
			// value of BIT_STRING_LIT under the SUBPARTITION predicate.
			if ( (LA177_310 == REGULAR_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 3; }

			else if ( (LA177_310 == DELIMITED_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 4; }

			else if ( (LA177_310 == SQL92_RESERVED_EXISTS && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 5; }

			else if ( (LA177_310 == SQL92_RESERVED_DELETE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 6; }

			else if ( (LA177_310 == SQL92_RESERVED_CURSOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 7; }

			else if ( (LA177_310 == SQL92_RESERVED_PRIOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 8; }

			else if ( (LA177_310 == PLSQL_RESERVED_LOCK && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 9; }

			else if ( (LA177_310 == SQL92_RESERVED_CURRENT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = B; }

			else if ( (LA177_310 == SQL92_RESERVED_TRUE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BAD; }

			else if ( (LA177_310 == SQL92_RESERVED_FALSE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BINDVAR_QUESTION_MARK; }

			else if ( (LA177_310 == SQL92_RESERVED_EXCEPTION && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BIT_STRING_LIT; }

			else if ( (LA177_310 == PLSQL_NON_RESERVED_PIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = C; }

			else if ( (LA177_310 == PLSQL_NON_RESERVED_UNPIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CARRET_OPERATOR_PART; }

			else if ( (LA177_310 == SQL92_RESERVED_FETCH && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING; }

			else if ( (LA177_310 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EXCLAMATION_OPERATOR_PART; }

			 
			input.Seek(index177_310);
			if ( s >= 0 ) return s;
			break;

		// Case 58 is the last PERIOD-first two-branch case, reading LA177_322.
		case 58:
			int LA177_322 = input.LA(1);
			 
			int index177_322 = input.Index;
			input.Rewind();
			s = -1;
			// Example: PERIOD after SUBPARTITION returns the value of EQUALS_OP, and
			// SQL92_RESERVED_VALUES after SUBPARTITION returns the value of CHAR_STRING_F.
			if ( (LA177_322 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EQUALS_OP; }

			else if ( (LA177_322 == SQL92_RESERVED_VALUES && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING_F; }

			 
			input.Seek(index177_322);
			if ( s >= 0 ) return s;
			break;

		// Case 59 is the last VALUES-first two-branch case, reading LA177_74.
		case 59:
			int LA177_74 = input.LA(1);
			 
			int index177_74 = input.Index;
			input.Rewind();
			s = -1;
			// Example: SQL92_RESERVED_VALUES after PARTITION fails the predicate, so s stays -1
			// and the failure handling runs.
			if ( (LA177_74 == SQL92_RESERVED_VALUES && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING_F; }

			else if ( (LA177_74 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EQUALS_OP; }

			 
			input.Seek(index177_74);
			if ( s >= 0 ) return s;
			break;

		// Case 60 is the PERIOD-last fifteen-type case for LA177_87.
		case 60:
			int LA177_87 = input.LA(1);
			 
			int index177_87 = input.Index;
			input.Rewind();
			s = -1;
			// Example: SQL92_RESERVED_PRIOR returns 8 and SQL92_RESERVED_CURRENT returns B when
			// SUBPARTITION is the decision's first token.
			if ( (LA177_87 == REGULAR_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 3; }

			else if ( (LA177_87 == DELIMITED_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 4; }

			else if ( (LA177_87 == SQL92_RESERVED_EXISTS && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 5; }

			else if ( (LA177_87 == SQL92_RESERVED_DELETE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 6; }

			else if ( (LA177_87 == SQL92_RESERVED_CURSOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 7; }

			else if ( (LA177_87 == SQL92_RESERVED_PRIOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 8; }

			else if ( (LA177_87 == PLSQL_RESERVED_LOCK && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 9; }

			else if ( (LA177_87 == SQL92_RESERVED_CURRENT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = B; }

			else if ( (LA177_87 == SQL92_RESERVED_TRUE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BAD; }

			else if ( (LA177_87 == SQL92_RESERVED_FALSE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BINDVAR_QUESTION_MARK; }

			else if ( (LA177_87 == SQL92_RESERVED_EXCEPTION && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BIT_STRING_LIT; }

			else if ( (LA177_87 == PLSQL_NON_RESERVED_PIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = C; }

			else if ( (LA177_87 == PLSQL_NON_RESERVED_UNPIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CARRET_OPERATOR_PART; }

			else if ( (LA177_87 == SQL92_RESERVED_FETCH && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING; }

			else if ( (LA177_87 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EXCLAMATION_OPERATOR_PART; }

			 
			input.Seek(index177_87);
			if ( s >= 0 ) return s;
			break;

		// Case 61 is the last case in the switch and the last of the PERIOD-last group, reading
		// LA177_153.
		case 61:
			int LA177_153 = input.LA(1);
			 
			int index177_153 = input.Index;
			input.Rewind();
			s = -1;
			// Example: PERIOD, tested last, returns the value of EXCLAMATION_OPERATOR_PART after
			// an initial SUBPARTITION. UNPIVOT as PLSQL_NON_RESERVED_UNPIVOT returns the value of
			// CARRET_OPERATOR_PART.
			if ( (LA177_153 == REGULAR_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 3; }

			else if ( (LA177_153 == DELIMITED_ID && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 4; }

			else if ( (LA177_153 == SQL92_RESERVED_EXISTS && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 5; }

			else if ( (LA177_153 == SQL92_RESERVED_DELETE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 6; }

			else if ( (LA177_153 == SQL92_RESERVED_CURSOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 7; }

			else if ( (LA177_153 == SQL92_RESERVED_PRIOR && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 8; }

			else if ( (LA177_153 == PLSQL_RESERVED_LOCK && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = 9; }

			else if ( (LA177_153 == SQL92_RESERVED_CURRENT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = B; }

			else if ( (LA177_153 == SQL92_RESERVED_TRUE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BAD; }

			else if ( (LA177_153 == SQL92_RESERVED_FALSE && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BINDVAR_QUESTION_MARK; }

			else if ( (LA177_153 == SQL92_RESERVED_EXCEPTION && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = BIT_STRING_LIT; }

			else if ( (LA177_153 == PLSQL_NON_RESERVED_PIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = C; }

			else if ( (LA177_153 == PLSQL_NON_RESERVED_UNPIVOT && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CARRET_OPERATOR_PART; }

			else if ( (LA177_153 == SQL92_RESERVED_FETCH && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = CHAR_STRING; }

			else if ( (LA177_153 == PERIOD && ( (_input.LT(1).getText().equalsIgnoreCase("subpartition")) ) ) ) { s = EXCLAMATION_OPERATOR_PART; }

			 
			input.Seek(index177_153);
			if ( s >= 0 ) return s;
			break;
		}

		// This point is reached when a case ends with s at -1, or when s matched no case at all.
		// While backtracking, a failed prediction is not an error: state.failed tells the
		// enclosing speculative attempt to give up, and -1 is returned without building or
		// reporting an exception.
		if (state.backtracking > 0) {state.failed = true; return -1;}
		// Outside backtracking, the exception records the dfa's Description, the decision number
		// 177, the original state index kept in _s, and the stream. Seek has already restored the
		// stream to the token that matched no branch.
		NoViableAltException nvae177 =
			new NoViableAltException(dfa.Description, 177, _s, input);
		// dfa.Error receives the exception before it is thrown, so the dfa's own error hook sees
		// every failure that happens outside backtracking.
		dfa.Error(nvae177);
		// Throwing ends the prediction, so outside backtracking a caller never receives -1 from
		// this method.
		throw nvae177;
		}
	}
}
