/*
 * Picks the next prediction state for grammar decision 818 when the token type alone cannot settle
 * it, by also checking whether the word where the decision began is "directory" or "edition". The
 * prediction loop passes in a special state number. Each case reads the token type at the current
 * scan position and saves that position. It then rewinds to the mark set when prediction began, so
 * LT(1) shows the deciding word, tests that word, and seeks back before returning the next state.
 * If no branch fits, a speculative (backtracking) attempt is just marked failed; otherwise a
 * NoViableAltException is reported and thrown.
 */
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using System;
using System.Numerics;
using Antlr.Runtime;
using Stack 		= System.Collections.Generic.Stack<object>;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

public partial class PLSQLALLV1Parser : BaseParser {
    /// <summary>
    /// Returns the DFA state to move to from special state s, or -1 when backtracking and nothing
    /// fits. The result follows one of two patterns. In most states a token type picks the target,
    /// and the word test only allows or blocks it; "directory" and "edition" then reach the same
    /// target. In states such as 6 or 16 the token type plays no part and the word alone chooses:
    /// "directory" gives EXCEPTION_KEYWORD and "edition" gives EXCLAMATION_OPERATOR_PART.
    /// </summary>
    private int SpecialStateTransition818(DFA dfa, int s, IIntStream _input) //DFA818
    {
    	// The DFA passes in a plain IIntStream. The cast is what makes LT(1) and token text
    	// available to the word tests. A stream that is not an ITokenStream fails here with an
    	// InvalidCastException, before any state is looked at.
    	ITokenStream input = (ITokenStream)_input;
    	// Keeps the incoming state number, because every case overwrites s with -1 or a target.
    	// The exception thrown at the end must name the state that failed, for example 25 when
    	// state 25 found neither a listed token type nor a matching word.
    	int _s = s;
        // The case labels run from 0 to 45 with no gaps. Any other value of s skips the switch and
        // goes straight to the failure handling after it. All sections share one C# scope for
        // their locals, which is why every variable carries a per-state suffix.
        switch (s)
        {
               	// State 0 maps fifteen token types to fifteen targets, and every branch also needs
               	// the deciding word to be "directory" or "edition". Example: the current token is
               	// REGULAR_ID and the word at the mark is "edition". The first branch sets s to
               	// FOR_NOTATION, the stream is moved back, and FOR_NOTATION is returned. With the
               	// word "table" every branch is false, s stays -1, and control falls to the error
               	// path.
               	case 0 : 
                   	// Reads the type of the token at the current scan position, before the rewind.
                   	// The type tests below use this saved value, while the word tests read LT(1)
                   	// after the rewind. The two can therefore refer to different tokens: the one
                   	// the DFA has reached, and the one where the decision started.
                   	int LA818_1 = input.LA(1);
                   	 
                   	// Saves the current scan position so it can be restored after the rewind.
                   	// Example: if prediction began at token 10 and the DFA has moved to token 11,
                   	// this holds 11.
                   	int index818_1 = input.Index;
                   	// Rewind with no argument returns the stream to its most recent mark, which is
                   	// the position marked when prediction started. In the example above, LT(1)
                   	// then yields token 10, the word the decision is really about, instead of
                   	// token 11.
                   	input.Rewind();
                   	// -1 means no branch has matched yet. If it is still -1 after the branches,
                   	// the state has no valid move and control reaches the error path after the
                   	// switch.
                   	s = -1;
                   	// The && short-circuits, so the text of LT(1) is fetched only in the branch
                   	// whose token type matches; the other branches cost one integer compare each.
                   	// The comparison itself is done by Extensions.equalsIgnoreCase, so how letter
                   	// case is handled is decided there. Note that 5 through 9 are plain numbers,
                   	// while other targets are the values of named constants.
                   	if ( (LA818_1 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = FOR_NOTATION;}

                   	else if ( (LA818_1 == DELIMITED_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 5;}

                   	else if ( (LA818_1 == SQL92_RESERVED_EXISTS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 6;}

                   	else if ( (LA818_1 == SQL92_RESERVED_DELETE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 7;}

                   	else if ( (LA818_1 == SQL92_RESERVED_CURSOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 8;}

                   	else if ( (LA818_1 == SQL92_RESERVED_PRIOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 9;}

                   	else if ( (LA818_1 == PLSQL_RESERVED_LOCK) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = B;}

                   	else if ( (LA818_1 == SQL92_RESERVED_CURRENT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BAD;}

                   	else if ( (LA818_1 == SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA818_1 == SQL92_RESERVED_FALSE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA818_1 == SQL92_RESERVED_EXCEPTION) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = C;}

                   	else if ( (LA818_1 == PLSQL_NON_RESERVED_PIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA818_1 == PLSQL_NON_RESERVED_UNPIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING;}

                   	else if ( (LA818_1 == SQL92_RESERVED_FETCH) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING_F;}

                   	else if ( (LA818_1 == PERIOD) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = F;}

                   	 
                   	// Puts the stream back at the saved scan position whether or not a branch
                   	// matched. The DFA goes on reading from here, so skipping this would leave the
                   	// stream at the marked start and later lookahead would re-read earlier tokens.
                   	// On failure, the exception is also built at this position.
                   	input.Seek(index818_1);
                   	// Any target, including 0, counts as a valid move and is handed back to the
                   	// prediction loop. Only the -1 sentinel continues.
                   	if ( s >= 0 ) return s;
                   	// Leaves the switch only when no branch matched. Control goes to the shared
                   	// failure handling after the switch, not to another case.
                   	break;

               	// State 1 uses the same fifteen token-to-target pairs as state 0. Example: the
               	// current token is SQL92_RESERVED_EXISTS and the word is "directory", which gives
               	// target 6. With "edition" the target is also 6, because here the word only allows
               	// the move and does not choose it.
               	case 1 : 
                   	// The variable is named with suffix 2 for state 1. The suffix is always one
                   	// higher than the case label, which keeps the names unique inside the single
                   	// scope that all switch sections share.
                   	int LA818_2 = input.LA(1);
                   	 
                   	// Needed before the rewind below. Without it, the position the DFA had reached
                   	// would be lost, and the seek at the end of this case would have nowhere to
                   	// return to.
                   	int index818_2 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// With REGULAR_ID and a matching word, the result is FOR_NOTATION, the same as
                   	// in state 0. Any change to this table must be made in every state that
                   	// repeats it, because each case keeps its own copy.
                   	if ( (LA818_2 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = FOR_NOTATION;}

                   	else if ( (LA818_2 == DELIMITED_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 5;}

                   	else if ( (LA818_2 == SQL92_RESERVED_EXISTS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 6;}

                   	else if ( (LA818_2 == SQL92_RESERVED_DELETE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 7;}

                   	else if ( (LA818_2 == SQL92_RESERVED_CURSOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 8;}

                   	else if ( (LA818_2 == SQL92_RESERVED_PRIOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 9;}

                   	else if ( (LA818_2 == PLSQL_RESERVED_LOCK) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = B;}

                   	else if ( (LA818_2 == SQL92_RESERVED_CURRENT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BAD;}

                   	else if ( (LA818_2 == SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA818_2 == SQL92_RESERVED_FALSE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA818_2 == SQL92_RESERVED_EXCEPTION) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = C;}

                   	else if ( (LA818_2 == PLSQL_NON_RESERVED_PIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA818_2 == PLSQL_NON_RESERVED_UNPIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING;}

                   	else if ( (LA818_2 == SQL92_RESERVED_FETCH) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING_F;}

                   	else if ( (LA818_2 == PERIOD) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = F;}

                   	 
                   	// Restores the scan position before deciding whether to return. The success
                   	// path and the failure path therefore both leave the stream where the DFA had
                   	// left it.
                   	input.Seek(index818_2);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 2 tests only fourteen token types, with no PERIOD branch, and sends them
               	// to targets different from the common table. For example, REGULAR_ID goes to
               	// COLON and SQL92_RESERVED_CURSOR goes to DELIMITED_ID. A period at this position
               	// fails even when the word is "directory", because nothing here tests PERIOD.
               	case 2 : 
                   	// As in every case, this type is read at the scan position, while the word
                   	// checks below look at the token under the mark.
                   	int LA818_3 = input.LA(1);
                   	 
                   	int index818_3 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: the current token is REGULAR_ID and the word is "edition", so s
                   	// becomes the value of COLON. The last branch sends SQL92_RESERVED_FETCH to
                   	// EXACT_NUM_LIT. Any other type, or any other word, leaves s at -1.
                   	if ( (LA818_3 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = COLON;}

                   	else if ( (LA818_3 == DELIMITED_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = COMMA;}

                   	else if ( (LA818_3 == SQL92_RESERVED_EXISTS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = COMMENT;}

                   	else if ( (LA818_3 == SQL92_RESERVED_DELETE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = D;}

                   	else if ( (LA818_3 == SQL92_RESERVED_CURSOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = DELIMITED_ID;}

                   	else if ( (LA818_3 == SQL92_RESERVED_PRIOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = DELIMITED_ID_F;}

                   	else if ( (LA818_3 == PLSQL_RESERVED_LOCK) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = DOLLAR_SIGN;}

                   	else if ( (LA818_3 == SQL92_RESERVED_CURRENT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = DOUBLE_ASTERISK;}

                   	else if ( (LA818_3 == SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = DOUBLE_AT_SIGN;}

                   	else if ( (LA818_3 == SQL92_RESERVED_FALSE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = DOUBLE_PERIOD;}

                   	else if ( (LA818_3 == SQL92_RESERVED_EXCEPTION) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = DQUOTE;}

                   	else if ( (LA818_3 == PLSQL_NON_RESERVED_PIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = E;}

                   	else if ( (LA818_3 == PLSQL_NON_RESERVED_UNPIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = EQUALS_OP;}

                   	else if ( (LA818_3 == SQL92_RESERVED_FETCH) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = EXACT_NUM_LIT;}

                   	 
                   	// Restores the position saved for state 2. Failing this state then raises the
                   	// error with the stream where the DFA stopped.
                   	input.Seek(index818_3);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 3 has the common fifteen pairs, but PERIOD is tested first instead of
               	// last. Each branch compares the same single type value with a different constant,
               	// so at most one type test can hold (assuming the constants differ), and moving
               	// the PERIOD test does not change any result.
               	case 3 : 
                   	// In this state a PERIOD token with a matching word goes to F, and any type
                   	// outside the fifteen leads to failure.
                   	int LA818_4 = input.LA(1);
                   	 
                   	int index818_4 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: a period at the scan position and "directory" at the mark set s to
                   	// F, and the branches after it are skipped by the else chain.
                   	if ( (LA818_4 == PERIOD) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = F;}

                   	else if ( (LA818_4 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = FOR_NOTATION;}

                   	else if ( (LA818_4 == DELIMITED_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 5;}

                   	else if ( (LA818_4 == SQL92_RESERVED_EXISTS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 6;}

                   	else if ( (LA818_4 == SQL92_RESERVED_DELETE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 7;}

                   	else if ( (LA818_4 == SQL92_RESERVED_CURSOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 8;}

                   	else if ( (LA818_4 == SQL92_RESERVED_PRIOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 9;}

                   	else if ( (LA818_4 == PLSQL_RESERVED_LOCK) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = B;}

                   	else if ( (LA818_4 == SQL92_RESERVED_CURRENT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BAD;}

                   	else if ( (LA818_4 == SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA818_4 == SQL92_RESERVED_FALSE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA818_4 == SQL92_RESERVED_EXCEPTION) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = C;}

                   	else if ( (LA818_4 == PLSQL_NON_RESERVED_PIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA818_4 == PLSQL_NON_RESERVED_UNPIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING;}

                   	else if ( (LA818_4 == SQL92_RESERVED_FETCH) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING_F;}
                   	 
                   	// Restores the position. This is required even when s is F, because the DFA
                   	// continues scanning from this index after the call returns.
                   	input.Seek(index818_4);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 4 repeats the table of state 0 with PERIOD last. Example:
               	// PLSQL_RESERVED_LOCK with the word "edition" gives B. With the word "editions" no
               	// branch holds, and the method fails for state 4.
               	case 4 : 
                   	int LA818_5 = input.LA(1);
                   	 
                   	int index818_5 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Every branch repeats the same word test. So if the word is neither keyword,
                   	// all fifteen branches fail whatever the token type is, and the only result is
                   	// -1.
                   	if ( (LA818_5 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = FOR_NOTATION;}

                   	else if ( (LA818_5 == DELIMITED_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 5;}

                   	else if ( (LA818_5 == SQL92_RESERVED_EXISTS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 6;}

                   	else if ( (LA818_5 == SQL92_RESERVED_DELETE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 7;}

                   	else if ( (LA818_5 == SQL92_RESERVED_CURSOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 8;}

                   	else if ( (LA818_5 == SQL92_RESERVED_PRIOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 9;}

                   	else if ( (LA818_5 == PLSQL_RESERVED_LOCK) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = B;}

                   	else if ( (LA818_5 == SQL92_RESERVED_CURRENT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BAD;}

                   	else if ( (LA818_5 == SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA818_5 == SQL92_RESERVED_FALSE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA818_5 == SQL92_RESERVED_EXCEPTION) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = C;}

                   	else if ( (LA818_5 == PLSQL_NON_RESERVED_PIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA818_5 == PLSQL_NON_RESERVED_UNPIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING;}

                   	else if ( (LA818_5 == SQL92_RESERVED_FETCH) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING_F;}

                   	else if ( (LA818_5 == PERIOD) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = F;}

                   	 
                   	// The seek is done before the return, so the caller never sees the stream at
                   	// the marked start.
                   	input.Seek(index818_5);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 5 shares state 0's table. Example: SQL92_RESERVED_FETCH with "edition"
               	// gives CHAR_STRING_F, and PERIOD with "directory" gives F. A type not in the
               	// list, such as SQL92_RESERVED_TO, fails here even with a matching word.
               	case 5 : 
                   	int LA818_6 = input.LA(1);
                   	 
                   	int index818_6 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// The first branch tested is REGULAR_ID. Since only one type value is present,
                   	// the order of the tests affects only how many compares run, not which target
                   	// is chosen.
                   	if ( (LA818_6 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = FOR_NOTATION;}

                   	else if ( (LA818_6 == DELIMITED_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 5;}

                   	else if ( (LA818_6 == SQL92_RESERVED_EXISTS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 6;}

                   	else if ( (LA818_6 == SQL92_RESERVED_DELETE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 7;}

                   	else if ( (LA818_6 == SQL92_RESERVED_CURSOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 8;}

                   	else if ( (LA818_6 == SQL92_RESERVED_PRIOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 9;}

                   	else if ( (LA818_6 == PLSQL_RESERVED_LOCK) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = B;}

                   	else if ( (LA818_6 == SQL92_RESERVED_CURRENT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BAD;}

                   	else if ( (LA818_6 == SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA818_6 == SQL92_RESERVED_FALSE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA818_6 == SQL92_RESERVED_EXCEPTION) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = C;}

                   	else if ( (LA818_6 == PLSQL_NON_RESERVED_PIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA818_6 == PLSQL_NON_RESERVED_UNPIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING;}

                   	else if ( (LA818_6 == SQL92_RESERVED_FETCH) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING_F;}

                   	else if ( (LA818_6 == PERIOD) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = F;}

                   	 
                   	// After this seek, the return or the break works with the stream at the DFA's
                   	// own position again.
                   	input.Seek(index818_6);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 6 decides by the word alone. The token type read next has no part in any
               	// branch. The word is tested against "directory" and then against "edition", and
               	// the two lead to different targets, unlike the type-driven states.
               	case 6 : 
                   	// The type is read to match the pattern of the other states, but the branches
                   	// in this state look only at the word under the mark.
                   	int LA818_7 = input.LA(1);
                   	 
                   	// Saving and restoring the position is still needed, because the word check
                   	// needs the rewind even when no type test is made.
                   	int index818_7 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// "directory" gives EXCEPTION_KEYWORD. A word can equal only one of the two
                   	// keywords, so checking "directory" first does not hide the "edition" branch.
                   	// A word such as "index" matches neither and leaves -1.
                   	if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory"))) {s = EXCEPTION_KEYWORD;}

                   	else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = EXCLAMATION_OPERATOR_PART;}

                   	 
                   	// Restores the scan position for state 6. An error raised after this therefore
                   	// reports from the same place the DFA reached.
                   	input.Seek(index818_7);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 7 repeats the common table with PERIOD last. Example: SQL92_RESERVED_TRUE
               	// with "directory" gives BINDVAR_QUESTION_MARK. The same token with "edition"
               	// gives the same target.
               	case 7 : 
                   	int LA818_8 = input.LA(1);
                   	 
                   	int index818_8 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// This repeats the REGULAR_ID to FOR_NOTATION pair from state 0, so states 0,
                   	// 1, 4, 5 and 7 all lead to the same next state for the same token and word.
                   	if ( (LA818_8 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = FOR_NOTATION;}

                   	else if ( (LA818_8 == DELIMITED_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 5;}

                   	else if ( (LA818_8 == SQL92_RESERVED_EXISTS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 6;}

                   	else if ( (LA818_8 == SQL92_RESERVED_DELETE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 7;}

                   	else if ( (LA818_8 == SQL92_RESERVED_CURSOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 8;}

                   	else if ( (LA818_8 == SQL92_RESERVED_PRIOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 9;}

                   	else if ( (LA818_8 == PLSQL_RESERVED_LOCK) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = B;}

                   	else if ( (LA818_8 == SQL92_RESERVED_CURRENT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BAD;}

                   	else if ( (LA818_8 == SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA818_8 == SQL92_RESERVED_FALSE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA818_8 == SQL92_RESERVED_EXCEPTION) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = C;}

                   	else if ( (LA818_8 == PLSQL_NON_RESERVED_PIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA818_8 == PLSQL_NON_RESERVED_UNPIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING;}

                   	else if ( (LA818_8 == SQL92_RESERVED_FETCH) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING_F;}

                   	else if ( (LA818_8 == PERIOD) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = F;}

                   	 
                   	// As in every type-driven state, the position is restored before the s check,
                   	// so a failed match does not leave the stream at the mark.
                   	input.Seek(index818_8);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 8 shares the common table. Example: SQL92_RESERVED_FALSE at the scan
               	// position and "edition" under the mark give BIT_STRING_LIT. If the word were
               	// "directory" but the token SQL92_RESERVED_TO, nothing would match and s would
               	// stay -1.
               	case 8 : 
                   	int LA818_9 = input.LA(1);
                   	 
                   	int index818_9 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// This branch needs both conditions: a REGULAR_ID at the scan position and a
                   	// matching word at the mark. Failing either condition moves on to the next
                   	// else.
                   	if ( (LA818_9 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = FOR_NOTATION;}

                   	else if ( (LA818_9 == DELIMITED_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 5;}

                   	else if ( (LA818_9 == SQL92_RESERVED_EXISTS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 6;}

                   	else if ( (LA818_9 == SQL92_RESERVED_DELETE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 7;}

                   	else if ( (LA818_9 == SQL92_RESERVED_CURSOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 8;}

                   	else if ( (LA818_9 == SQL92_RESERVED_PRIOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 9;}

                   	else if ( (LA818_9 == PLSQL_RESERVED_LOCK) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = B;}

                   	else if ( (LA818_9 == SQL92_RESERVED_CURRENT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BAD;}

                   	else if ( (LA818_9 == SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA818_9 == SQL92_RESERVED_FALSE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA818_9 == SQL92_RESERVED_EXCEPTION) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = C;}

                   	else if ( (LA818_9 == PLSQL_NON_RESERVED_PIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA818_9 == PLSQL_NON_RESERVED_UNPIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING;}

                   	else if ( (LA818_9 == SQL92_RESERVED_FETCH) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING_F;}

                   	else if ( (LA818_9 == PERIOD) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = F;}

                   	 
                   	// Returns the stream to the position reached by the DFA before returning to
                   	// the prediction loop or falling to the error.
                   	input.Seek(index818_9);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 9 tests PERIOD first and lists the fifteen common pairs. Example:
               	// PLSQL_NON_RESERVED_UNPIVOT with "edition" gives CHAR_STRING. As in every state
               	// with this table, the word only allows the move.
               	case 9 : 
                   	int LA818_10 = input.LA(1);
                   	 
                   	int index818_10 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// A period here with "directory" gives F, the same target that states 0
                   	// through 8 give for a period.
                   	if ( (LA818_10 == PERIOD) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = F;}

                   	else if ( (LA818_10 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = FOR_NOTATION;}

                   	else if ( (LA818_10 == DELIMITED_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 5;}

                   	else if ( (LA818_10 == SQL92_RESERVED_EXISTS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 6;}

                   	else if ( (LA818_10 == SQL92_RESERVED_DELETE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 7;}

                   	else if ( (LA818_10 == SQL92_RESERVED_CURSOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 8;}

                   	else if ( (LA818_10 == SQL92_RESERVED_PRIOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 9;}

                   	else if ( (LA818_10 == PLSQL_RESERVED_LOCK) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = B;}

                   	else if ( (LA818_10 == SQL92_RESERVED_CURRENT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BAD;}

                   	else if ( (LA818_10 == SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA818_10 == SQL92_RESERVED_FALSE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA818_10 == SQL92_RESERVED_EXCEPTION) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = C;}

                   	else if ( (LA818_10 == PLSQL_NON_RESERVED_PIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA818_10 == PLSQL_NON_RESERVED_UNPIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING;}

                   	else if ( (LA818_10 == SQL92_RESERVED_FETCH) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING_F;}

                   	 
                   	// Restoring the position before checking s keeps the stream consistent on both
                   	// outcomes of state 9.
                   	input.Seek(index818_10);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 10 has the same table and order as state 9. Example:
               	// PLSQL_NON_RESERVED_PIVOT with "directory" gives CARRET_OPERATOR_PART. A
               	// DELIMITED_ID with the word "edition" gives target 5.
               	case 10 : 
                   	int LA818_11 = input.LA(1);
                   	 
                   	int index818_11 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Only the type held in the local variable is compared with PERIOD; the
                   	// rewound stream is used only for the text.
                   	if ( (LA818_11 == PERIOD) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = F;}

                   	else if ( (LA818_11 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = FOR_NOTATION;}

                   	else if ( (LA818_11 == DELIMITED_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 5;}

                   	else if ( (LA818_11 == SQL92_RESERVED_EXISTS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 6;}

                   	else if ( (LA818_11 == SQL92_RESERVED_DELETE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 7;}

                   	else if ( (LA818_11 == SQL92_RESERVED_CURSOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 8;}

                   	else if ( (LA818_11 == SQL92_RESERVED_PRIOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 9;}

                   	else if ( (LA818_11 == PLSQL_RESERVED_LOCK) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = B;}

                   	else if ( (LA818_11 == SQL92_RESERVED_CURRENT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BAD;}

                   	else if ( (LA818_11 == SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA818_11 == SQL92_RESERVED_FALSE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA818_11 == SQL92_RESERVED_EXCEPTION) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = C;}

                   	else if ( (LA818_11 == PLSQL_NON_RESERVED_PIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA818_11 == PLSQL_NON_RESERVED_UNPIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING;}

                   	else if ( (LA818_11 == SQL92_RESERVED_FETCH) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING_F;}

                   	 
                   	// On failure this seek still runs, so the exception raised after the switch is
                   	// built with the stream at the scan position for state 10.
                   	input.Seek(index818_11);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 11 uses the common table with PERIOD first. Example:
               	// SQL92_RESERVED_CURRENT with "edition" gives BAD. SQL92_RESERVED_CURSOR with
               	// "directory" gives 8.
               	case 11 : 
                   	int LA818_12 = input.LA(1);
                   	 
                   	int index818_12 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Each branch calls the text lookup on LT(1) up to twice, once for each
                   	// keyword. The "edition" test runs only when the "directory" test is false.
                   	if ( (LA818_12 == PERIOD) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = F;}

                   	else if ( (LA818_12 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = FOR_NOTATION;}

                   	else if ( (LA818_12 == DELIMITED_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 5;}

                   	else if ( (LA818_12 == SQL92_RESERVED_EXISTS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 6;}

                   	else if ( (LA818_12 == SQL92_RESERVED_DELETE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 7;}

                   	else if ( (LA818_12 == SQL92_RESERVED_CURSOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 8;}

                   	else if ( (LA818_12 == SQL92_RESERVED_PRIOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 9;}

                   	else if ( (LA818_12 == PLSQL_RESERVED_LOCK) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = B;}

                   	else if ( (LA818_12 == SQL92_RESERVED_CURRENT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BAD;}

                   	else if ( (LA818_12 == SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA818_12 == SQL92_RESERVED_FALSE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA818_12 == SQL92_RESERVED_EXCEPTION) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = C;}

                   	else if ( (LA818_12 == PLSQL_NON_RESERVED_PIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA818_12 == PLSQL_NON_RESERVED_UNPIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING;}

                   	else if ( (LA818_12 == SQL92_RESERVED_FETCH) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING_F;}

                   	 
                   	// Brings the stream back to the index saved for state 11 before the result is
                   	// used.
                   	input.Seek(index818_12);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 12 repeats state 0's layout with PERIOD last. Example:
               	// SQL92_RESERVED_PRIOR with "directory" gives 9. SQL92_RESERVED_EXISTS with
               	// "edition" gives 6.
               	case 12 : 
                   	int LA818_13 = input.LA(1);
                   	 
                   	int index818_13 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// The targets 5 through 9 in this table are literal numbers, while the others
                   	// come from named constants. Both kinds are returned to the prediction loop
                   	// unchanged.
                   	if ( (LA818_13 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = FOR_NOTATION;}

                   	else if ( (LA818_13 == DELIMITED_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 5;}

                   	else if ( (LA818_13 == SQL92_RESERVED_EXISTS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 6;}

                   	else if ( (LA818_13 == SQL92_RESERVED_DELETE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 7;}

                   	else if ( (LA818_13 == SQL92_RESERVED_CURSOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 8;}

                   	else if ( (LA818_13 == SQL92_RESERVED_PRIOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 9;}

                   	else if ( (LA818_13 == PLSQL_RESERVED_LOCK) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = B;}

                   	else if ( (LA818_13 == SQL92_RESERVED_CURRENT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BAD;}

                   	else if ( (LA818_13 == SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA818_13 == SQL92_RESERVED_FALSE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA818_13 == SQL92_RESERVED_EXCEPTION) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = C;}

                   	else if ( (LA818_13 == PLSQL_NON_RESERVED_PIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA818_13 == PLSQL_NON_RESERVED_UNPIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING;}

                   	else if ( (LA818_13 == SQL92_RESERVED_FETCH) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING_F;}

                   	else if ( (LA818_13 == PERIOD) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = F;}

                   	 
                   	// Restores the position. If s is still -1, the break that follows leads to the
                   	// shared failure handling.
                   	input.Seek(index818_13);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 13 tests PERIOD first and then the other fourteen types. Example:
               	// DELIMITED_ID with "edition" gives target 5. A REGULAR_ID with the word "view"
               	// gives -1 and a failure for state 13.
               	case 13 : 
                   	int LA818_14 = input.LA(1);
                   	 
                   	int index818_14 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Checking PERIOD first changes only how many compares a period needs, one
                   	// instead of fifteen; the result is the same as in the PERIOD-last states.
                   	if ( (LA818_14 == PERIOD) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = F;}

                   	else if ( (LA818_14 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = FOR_NOTATION;}

                   	else if ( (LA818_14 == DELIMITED_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 5;}

                   	else if ( (LA818_14 == SQL92_RESERVED_EXISTS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 6;}

                   	else if ( (LA818_14 == SQL92_RESERVED_DELETE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 7;}

                   	else if ( (LA818_14 == SQL92_RESERVED_CURSOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 8;}

                   	else if ( (LA818_14 == SQL92_RESERVED_PRIOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 9;}

                   	else if ( (LA818_14 == PLSQL_RESERVED_LOCK) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = B;}

                   	else if ( (LA818_14 == SQL92_RESERVED_CURRENT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BAD;}

                   	else if ( (LA818_14 == SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA818_14 == SQL92_RESERVED_FALSE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA818_14 == SQL92_RESERVED_EXCEPTION) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = C;}

                   	else if ( (LA818_14 == PLSQL_NON_RESERVED_PIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA818_14 == PLSQL_NON_RESERVED_UNPIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING;}

                   	else if ( (LA818_14 == SQL92_RESERVED_FETCH) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING_F;}

                   	 
                   	// Restores the scan position, so the prediction loop continues from the token
                   	// it had reached.
                   	input.Seek(index818_14);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 14 uses the common table with PERIOD last. Example: SQL92_RESERVED_DELETE
               	// with "directory" gives 7. The same token with any other word gives no move.
               	case 14 : 
                   	int LA818_15 = input.LA(1);
                   	 
                   	int index818_15 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// REGULAR_ID with a matching word gives FOR_NOTATION again. Here the word is
                   	// the token under the mark, not the REGULAR_ID token just read.
                   	if ( (LA818_15 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = FOR_NOTATION;}

                   	else if ( (LA818_15 == DELIMITED_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 5;}

                   	else if ( (LA818_15 == SQL92_RESERVED_EXISTS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 6;}

                   	else if ( (LA818_15 == SQL92_RESERVED_DELETE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 7;}

                   	else if ( (LA818_15 == SQL92_RESERVED_CURSOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 8;}

                   	else if ( (LA818_15 == SQL92_RESERVED_PRIOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 9;}

                   	else if ( (LA818_15 == PLSQL_RESERVED_LOCK) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = B;}

                   	else if ( (LA818_15 == SQL92_RESERVED_CURRENT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BAD;}

                   	else if ( (LA818_15 == SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA818_15 == SQL92_RESERVED_FALSE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA818_15 == SQL92_RESERVED_EXCEPTION) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = C;}

                   	else if ( (LA818_15 == PLSQL_NON_RESERVED_PIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA818_15 == PLSQL_NON_RESERVED_UNPIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING;}

                   	else if ( (LA818_15 == SQL92_RESERVED_FETCH) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING_F;}

                   	else if ( (LA818_15 == PERIOD) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = F;}

                   	 
                   	// Like every case, this must run before the return; a missing seek here would
                   	// move the DFA's next read back to the start of the decision.
                   	input.Seek(index818_15);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 15 tests PERIOD first. Example: a token type outside the list, such as
               	// SQL92_RESERVED_TO, with the word "directory" matches no branch, so state 15
               	// fails even though the word is one of the two keywords.
               	case 15 : 
                   	int LA818_16 = input.LA(1);
                   	 
                   	int index818_16 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// With a period at the scan position and "edition" at the mark, s becomes F
                   	// and the rest of the chain is skipped.
                   	if ( (LA818_16 == PERIOD) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = F;}

                   	else if ( (LA818_16 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = FOR_NOTATION;}

                   	else if ( (LA818_16 == DELIMITED_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 5;}

                   	else if ( (LA818_16 == SQL92_RESERVED_EXISTS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 6;}

                   	else if ( (LA818_16 == SQL92_RESERVED_DELETE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 7;}

                   	else if ( (LA818_16 == SQL92_RESERVED_CURSOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 8;}

                   	else if ( (LA818_16 == SQL92_RESERVED_PRIOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 9;}

                   	else if ( (LA818_16 == PLSQL_RESERVED_LOCK) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = B;}

                   	else if ( (LA818_16 == SQL92_RESERVED_CURRENT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BAD;}

                   	else if ( (LA818_16 == SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA818_16 == SQL92_RESERVED_FALSE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA818_16 == SQL92_RESERVED_EXCEPTION) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = C;}

                   	else if ( (LA818_16 == PLSQL_NON_RESERVED_PIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA818_16 == PLSQL_NON_RESERVED_UNPIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING;}

                   	else if ( (LA818_16 == SQL92_RESERVED_FETCH) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING_F;}

                   	 
                   	// Restores the index saved for state 15 before the result is checked.
                   	input.Seek(index818_16);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 16 decides by the word alone, like state 6: "directory" gives
               	// EXCEPTION_KEYWORD, "edition" gives EXCLAMATION_OPERATOR_PART, and any other word
               	// fails.
               	case 16 : 
                   	int LA818_17 = input.LA(1);
                   	 
                   	int index818_17 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Only the text at the mark is tested, so the type read above has no effect on
                   	// the result in this state.
                   	if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory"))) {s = EXCEPTION_KEYWORD;}

                   	else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = EXCLAMATION_OPERATOR_PART;}

                   	 
                   	// Restores the scan position for state 16, even though no type test was made.
                   	input.Seek(index818_17);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 17 repeats the word-only choice of state 16. Example: the word "edition"
               	// gives EXCLAMATION_OPERATOR_PART whatever token sits at the scan position.
               	case 17 : 
                   	int LA818_18 = input.LA(1);
                   	 
                   	int index818_18 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// If the text lookup returns "directory", the else branch for "edition" is
                   	// never reached.
                   	if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory"))) {s = EXCEPTION_KEYWORD;}

                   	else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = EXCLAMATION_OPERATOR_PART;}

                   	 
                   	// After this seek, the return or the break works with the stream at the DFA's
                   	// own position.
                   	input.Seek(index818_18);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 18 uses the common table with PERIOD first. Example: SQL92_RESERVED_EXISTS
               	// with "edition" gives 6. An unlisted type fails even with a matching word.
               	case 18 : 
                   	int LA818_19 = input.LA(1);
                   	 
                   	int index818_19 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Same pair as in state 15: a period and a matching word give F.
                   	if ( (LA818_19 == PERIOD) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = F;}

                   	else if ( (LA818_19 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = FOR_NOTATION;}

                   	else if ( (LA818_19 == DELIMITED_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 5;}

                   	else if ( (LA818_19 == SQL92_RESERVED_EXISTS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 6;}

                   	else if ( (LA818_19 == SQL92_RESERVED_DELETE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 7;}

                   	else if ( (LA818_19 == SQL92_RESERVED_CURSOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 8;}

                   	else if ( (LA818_19 == SQL92_RESERVED_PRIOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 9;}

                   	else if ( (LA818_19 == PLSQL_RESERVED_LOCK) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = B;}

                   	else if ( (LA818_19 == SQL92_RESERVED_CURRENT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BAD;}

                   	else if ( (LA818_19 == SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA818_19 == SQL92_RESERVED_FALSE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA818_19 == SQL92_RESERVED_EXCEPTION) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = C;}

                   	else if ( (LA818_19 == PLSQL_NON_RESERVED_PIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA818_19 == PLSQL_NON_RESERVED_UNPIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING;}

                   	else if ( (LA818_19 == SQL92_RESERVED_FETCH) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING_F;}

                   	 
                   	// Restores the position for state 18 before the result is handed back.
                   	input.Seek(index818_19);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 19 is another word-only state. Example: the word "directory" gives
               	// EXCEPTION_KEYWORD, whatever type was read at the scan position.
               	case 19 : 
                   	int LA818_20 = input.LA(1);
                   	 
                   	int index818_20 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Failure here depends only on the word: anything other than the two keywords
                   	// leaves s at -1.
                   	if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory"))) {s = EXCEPTION_KEYWORD;}

                   	else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = EXCLAMATION_OPERATOR_PART;}

                   	 
                   	// The seek runs in every outcome, so state 19's error, if any, is raised with
                   	// the stream at the scan position.
                   	input.Seek(index818_20);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 20 chooses by word, as state 19 does, and has the same two targets.
               	case 20 : 
                   	int LA818_21 = input.LA(1);
                   	 
                   	int index818_21 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// "directory" gives EXCEPTION_KEYWORD. The "edition" branch that follows gives
                   	// EXCLAMATION_OPERATOR_PART.
                   	if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory"))) {s = EXCEPTION_KEYWORD;}

                   	else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = EXCLAMATION_OPERATOR_PART;}

                   	 
                   	// Restores the index saved for state 20.
                   	input.Seek(index818_21);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 21 is word-only as well. Example: a word such as "table" fails and leads
               	// to the error path.
               	case 21 : 
                   	int LA818_22 = input.LA(1);
                   	 
                   	int index818_22 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Only LT(1) after the rewind is looked at, so the result depends on the token
                   	// where the decision began.
                   	if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory"))) {s = EXCEPTION_KEYWORD;}

                   	else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = EXCLAMATION_OPERATOR_PART;}

                   	 
                   	// Returns the stream to the DFA's position before the result check.
                   	input.Seek(index818_22);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 22 uses the common table with PERIOD first. Example: PLSQL_RESERVED_LOCK
               	// with "directory" gives B. SQL92_RESERVED_FETCH with "edition" gives
               	// CHAR_STRING_F.
               	case 22 : 
                   	int LA818_23 = input.LA(1);
                   	 
                   	int index818_23 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// A period with a matching word gives F. Listing it first does not change the
                   	// targets of the other types.
                   	if ( (LA818_23 == PERIOD) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = F;}

                   	else if ( (LA818_23 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = FOR_NOTATION;}

                   	else if ( (LA818_23 == DELIMITED_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 5;}

                   	else if ( (LA818_23 == SQL92_RESERVED_EXISTS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 6;}

                   	else if ( (LA818_23 == SQL92_RESERVED_DELETE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 7;}

                   	else if ( (LA818_23 == SQL92_RESERVED_CURSOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 8;}

                   	else if ( (LA818_23 == SQL92_RESERVED_PRIOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 9;}

                   	else if ( (LA818_23 == PLSQL_RESERVED_LOCK) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = B;}

                   	else if ( (LA818_23 == SQL92_RESERVED_CURRENT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BAD;}

                   	else if ( (LA818_23 == SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA818_23 == SQL92_RESERVED_FALSE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA818_23 == SQL92_RESERVED_EXCEPTION) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = C;}

                   	else if ( (LA818_23 == PLSQL_NON_RESERVED_PIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA818_23 == PLSQL_NON_RESERVED_UNPIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING;}

                   	else if ( (LA818_23 == SQL92_RESERVED_FETCH) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING_F;}

                   	 
                   	// Restores the position for state 22. The break below is reached only when
                   	// every branch failed.
                   	input.Seek(index818_23);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 23 chooses by word alone, with the same two targets as the other word-only
               	// states.
               	case 23 : 
                   	int LA818_24 = input.LA(1);
                   	 
                   	int index818_24 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// "directory" gives EXCEPTION_KEYWORD. Any word that is not one of the two
                   	// keywords leaves -1.
                   	if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory"))) {s = EXCEPTION_KEYWORD;}

                   	else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = EXCLAMATION_OPERATOR_PART;}

                   	 
                   	// Restores the index saved for state 23.
                   	input.Seek(index818_24);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 24 repeats the common table with PERIOD last. Example: SQL92_RESERVED_TRUE
               	// with "directory" gives BINDVAR_QUESTION_MARK.
               	case 24 : 
                   	int LA818_25 = input.LA(1);
                   	 
                   	int index818_25 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// A REGULAR_ID with a matching word gives FOR_NOTATION, the same as in every
                   	// state that uses this table.
                   	if ( (LA818_25 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = FOR_NOTATION;}

                   	else if ( (LA818_25 == DELIMITED_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 5;}

                   	else if ( (LA818_25 == SQL92_RESERVED_EXISTS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 6;}

                   	else if ( (LA818_25 == SQL92_RESERVED_DELETE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 7;}

                   	else if ( (LA818_25 == SQL92_RESERVED_CURSOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 8;}

                   	else if ( (LA818_25 == SQL92_RESERVED_PRIOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 9;}

                   	else if ( (LA818_25 == PLSQL_RESERVED_LOCK) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = B;}

                   	else if ( (LA818_25 == SQL92_RESERVED_CURRENT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BAD;}

                   	else if ( (LA818_25 == SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA818_25 == SQL92_RESERVED_FALSE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA818_25 == SQL92_RESERVED_EXCEPTION) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = C;}

                   	else if ( (LA818_25 == PLSQL_NON_RESERVED_PIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA818_25 == PLSQL_NON_RESERVED_UNPIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING;}

                   	else if ( (LA818_25 == SQL92_RESERVED_FETCH) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING_F;}

                   	else if ( (LA818_25 == PERIOD) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = F;}

                   	 
                   	// Restores the scan position for state 24 before returning or breaking.
                   	input.Seek(index818_25);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 25 mixes the two patterns. A token type in the listed set goes to
               	// CHAR_STRING_PERL_F whatever the word is. Only when the type is outside that set
               	// do the word tests run, with "directory" giving EXCEPTION_KEYWORD and "edition"
               	// giving EXCLAMATION_OPERATOR_PART.
               	case 25 : 
                   	int LA818_26 = input.LA(1);
                   	 
                   	int index818_26 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// This test has no word check, so it wins even when the word is a keyword.
                   	// Example: SQL92_RESERVED_PRIOR with the word "directory" gives
                   	// CHAR_STRING_PERL_F, not EXCEPTION_KEYWORD. The ranges compare numeric
                   	// values, so any type whose value lies between the range ends is also
                   	// accepted; renumbering the token types would change which tokens match.
                   	if ( (LA818_26 == 24 || LA818_26 == 45 || (LA818_26 >= PLSQL_NON_RESERVED_PIVOT && LA818_26 <= PLSQL_NON_RESERVED_UNPIVOT) || LA818_26 == 81 || LA818_26 == 117 || (LA818_26 >= SQL92_RESERVED_CURRENT && LA818_26 <= SQL92_RESERVED_CURSOR) || LA818_26 == SQL92_RESERVED_DELETE || (LA818_26 >= SQL92_RESERVED_EXCEPTION && LA818_26 <= SQL92_RESERVED_FETCH) || LA818_26 == SQL92_RESERVED_PRIOR || LA818_26 == SQL92_RESERVED_TRUE)) {s = CHAR_STRING_PERL_F;}

                   	else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory"))) {s = EXCEPTION_KEYWORD;}

                   	else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = EXCLAMATION_OPERATOR_PART;}

                   	 
                   	// Restores the position for state 25 whichever branch ran.
                   	input.Seek(index818_26);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 26 uses the common table with PERIOD last. Example: DELIMITED_ID with
               	// "edition" gives 5, and PERIOD with "directory" gives F.
               	case 26 : 
                   	int LA818_27 = input.LA(1);
                   	 
                   	int index818_27 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Here REGULAR_ID must be paired with a matching word, unlike in state 29,
                   	// where REGULAR_ID goes to state 4 with no word check.
                   	if ( (LA818_27 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = FOR_NOTATION;}

                   	else if ( (LA818_27 == DELIMITED_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 5;}

                   	else if ( (LA818_27 == SQL92_RESERVED_EXISTS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 6;}

                   	else if ( (LA818_27 == SQL92_RESERVED_DELETE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 7;}

                   	else if ( (LA818_27 == SQL92_RESERVED_CURSOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 8;}

                   	else if ( (LA818_27 == SQL92_RESERVED_PRIOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 9;}

                   	else if ( (LA818_27 == PLSQL_RESERVED_LOCK) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = B;}

                   	else if ( (LA818_27 == SQL92_RESERVED_CURRENT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BAD;}

                   	else if ( (LA818_27 == SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA818_27 == SQL92_RESERVED_FALSE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA818_27 == SQL92_RESERVED_EXCEPTION) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = C;}

                   	else if ( (LA818_27 == PLSQL_NON_RESERVED_PIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA818_27 == PLSQL_NON_RESERVED_UNPIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING;}

                   	else if ( (LA818_27 == SQL92_RESERVED_FETCH) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING_F;}

                   	else if ( (LA818_27 == PERIOD) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = F;}

                   	 
                   	// Restores the index saved for state 26.
                   	input.Seek(index818_27);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 27 tests fourteen types against its own set of targets and has no PERIOD
               	// branch. Example: REGULAR_ID with "directory" gives G, and SQL92_RESERVED_FETCH
               	// with "edition" gives LEFT_PAREN.
               	case 27 : 
                   	int LA818_28 = input.LA(1);
                   	 
                   	int index818_28 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Like state 2, this state has its own targets instead of the common ones.
                   	// Editing the common table in other states does not change this one.
                   	if ( (LA818_28 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = G;}

                   	else if ( (LA818_28 == DELIMITED_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = GREATER_THAN_OP;}

                   	else if ( (LA818_28 == SQL92_RESERVED_EXISTS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = GREATER_THAN_OR_EQUALS_OP;}

                   	else if ( (LA818_28 == SQL92_RESERVED_DELETE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = H;}

                   	else if ( (LA818_28 == SQL92_RESERVED_CURSOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = HASH_SIGN;}

                   	else if ( (LA818_28 == SQL92_RESERVED_PRIOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = HEX_STRING_LIT;}

                   	else if ( (LA818_28 == PLSQL_RESERVED_LOCK) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = I;}

                   	else if ( (LA818_28 == SQL92_RESERVED_CURRENT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = INTRODUCER;}

                   	else if ( (LA818_28 == SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = J;}

                   	else if ( (LA818_28 == SQL92_RESERVED_FALSE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = K;}

                   	else if ( (LA818_28 == SQL92_RESERVED_EXCEPTION) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = L;}

                   	else if ( (LA818_28 == PLSQL_NON_RESERVED_PIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = LEFT_BRACE;}

                   	else if ( (LA818_28 == PLSQL_NON_RESERVED_UNPIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = LEFT_BRACKET;}

                   	else if ( (LA818_28 == SQL92_RESERVED_FETCH) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = LEFT_PAREN;}

                   	 
                   	// Restores the position for state 27. A period at the scan position always
                   	// ends here with s at -1.
                   	input.Seek(index818_28);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 28 goes back to the common table with PERIOD last. Example:
               	// SQL92_RESERVED_CURRENT with "edition" gives BAD.
               	case 28 : 
                   	int LA818_29 = input.LA(1);
                   	 
                   	int index818_29 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// REGULAR_ID with a matching word gives FOR_NOTATION, the same as in states 0
                   	// and 26.
                   	if ( (LA818_29 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = FOR_NOTATION;}

                   	else if ( (LA818_29 == DELIMITED_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 5;}

                   	else if ( (LA818_29 == SQL92_RESERVED_EXISTS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 6;}

                   	else if ( (LA818_29 == SQL92_RESERVED_DELETE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 7;}

                   	else if ( (LA818_29 == SQL92_RESERVED_CURSOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 8;}

                   	else if ( (LA818_29 == SQL92_RESERVED_PRIOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 9;}

                   	else if ( (LA818_29 == PLSQL_RESERVED_LOCK) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = B;}

                   	else if ( (LA818_29 == SQL92_RESERVED_CURRENT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BAD;}

                   	else if ( (LA818_29 == SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA818_29 == SQL92_RESERVED_FALSE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA818_29 == SQL92_RESERVED_EXCEPTION) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = C;}

                   	else if ( (LA818_29 == PLSQL_NON_RESERVED_PIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA818_29 == PLSQL_NON_RESERVED_UNPIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING;}

                   	else if ( (LA818_29 == SQL92_RESERVED_FETCH) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING_F;}

                   	else if ( (LA818_29 == PERIOD) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = F;}

                   	 
                   	// Restores the scan position for state 28.
                   	input.Seek(index818_29);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 29 mixes unconditional and word-gated branches, tested in order. Three
               	// token types go to state 1, REGULAR_ID goes to 4, PLSQL_NON_RESERVED_MODEL goes
               	// to CHAR_STRING_PERL and PLSQL_RESERVED_RESOURCE goes to CHAR_STRING_PERL_F, all
               	// with no word check. INTRODUCER and the other fourteen types also need
               	// "directory" or "edition" at the mark.
               	case 29 : 
                   	int LA818_30 = input.LA(1);
                   	 
                   	int index818_30 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// The literal values and SQL92_RESERVED_TO lead to state 1 without reading any
                   	// text. Example: SQL92_RESERVED_TO gives 1 whatever the word is. A REGULAR_ID
                   	// gives 4 even when the word is not a keyword, and there is no PERIOD branch
                   	// here.
                   	if ( (LA818_30 == 66 || LA818_30 == 164 || LA818_30 == SQL92_RESERVED_TO) ) {s = 1;}

                   	else if ( (LA818_30 == INTRODUCER) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 3;}

                   	else if ( (LA818_30 == REGULAR_ID) ) {s = 4;}

                   	else if ( (LA818_30 == DELIMITED_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 5;}

                   	else if ( (LA818_30 == SQL92_RESERVED_EXISTS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 6;}

                   	else if ( (LA818_30 == SQL92_RESERVED_DELETE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 7;}

                   	else if ( (LA818_30 == SQL92_RESERVED_CURSOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 8;}

                   	else if ( (LA818_30 == SQL92_RESERVED_PRIOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 9;}

                   	else if ( (LA818_30 == PLSQL_RESERVED_LOCK) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = B;}

                   	else if ( (LA818_30 == SQL92_RESERVED_CURRENT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BAD;}

                   	else if ( (LA818_30 == SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA818_30 == SQL92_RESERVED_FALSE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA818_30 == SQL92_RESERVED_EXCEPTION) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = C;}

                   	else if ( (LA818_30 == PLSQL_NON_RESERVED_PIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA818_30 == PLSQL_NON_RESERVED_UNPIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING;}

                   	else if ( (LA818_30 == SQL92_RESERVED_FETCH) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING_F;}

                   	else if ( (LA818_30 == PLSQL_NON_RESERVED_MODEL) ) {s = CHAR_STRING_PERL;}

                   	else if ( (LA818_30 == PLSQL_RESERVED_RESOURCE) ) {s = CHAR_STRING_PERL_F;}
                   	 
                   	// Restores the position for state 29 before the result is returned or the
                   	// error is raised.
                   	input.Seek(index818_30);
                   	// Any of the targets here, including 1 and 3, is at least zero and is returned
                   	// unchanged.
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 30 decides by word alone. Example: "edition" gives
               	// EXCLAMATION_OPERATOR_PART whatever type is at the scan position.
               	case 30 : 
                   	int LA818_31 = input.LA(1);
                   	 
                   	int index818_31 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// If the word is "directory", the target is EXCEPTION_KEYWORD and the
                   	// "edition" test is skipped.
                   	if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory"))) {s = EXCEPTION_KEYWORD;}

                   	else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = EXCLAMATION_OPERATOR_PART;}

                   	 
                   	// Restores the index saved for state 30.
                   	input.Seek(index818_31);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 31 is another word-only state, with the same two targets.
               	case 31 : 
                   	int LA818_32 = input.LA(1);
                   	 
                   	int index818_32 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// A word other than the two keywords leaves -1, and state 31 fails.
                   	if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory"))) {s = EXCEPTION_KEYWORD;}

                   	else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = EXCLAMATION_OPERATOR_PART;}

                   	 
                   	// Returns the stream to the DFA's position.
                   	input.Seek(index818_32);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 32 chooses by word, as states 30 and 31 do.
               	case 32 : 
                   	int LA818_33 = input.LA(1);
                   	 
                   	int index818_33 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// "directory" gives EXCEPTION_KEYWORD. The next branch handles "edition".
                   	if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory"))) {s = EXCEPTION_KEYWORD;}

                   	else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = EXCLAMATION_OPERATOR_PART;}

                   	 
                   	// Restores the position for state 32.
                   	input.Seek(index818_33);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 33 uses the common table with PERIOD first. Example: SQL92_RESERVED_CURSOR
               	// with "directory" gives 8.
               	case 33 : 
                   	int LA818_34 = input.LA(1);
                   	 
                   	int index818_34 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// A period with a matching word gives F before any other type is tested.
                   	if ( (LA818_34 == PERIOD) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = F;}

                   	else if ( (LA818_34 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = FOR_NOTATION;}

                   	else if ( (LA818_34 == DELIMITED_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 5;}

                   	else if ( (LA818_34 == SQL92_RESERVED_EXISTS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 6;}

                   	else if ( (LA818_34 == SQL92_RESERVED_DELETE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 7;}

                   	else if ( (LA818_34 == SQL92_RESERVED_CURSOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 8;}

                   	else if ( (LA818_34 == SQL92_RESERVED_PRIOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 9;}

                   	else if ( (LA818_34 == PLSQL_RESERVED_LOCK) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = B;}

                   	else if ( (LA818_34 == SQL92_RESERVED_CURRENT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BAD;}

                   	else if ( (LA818_34 == SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA818_34 == SQL92_RESERVED_FALSE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA818_34 == SQL92_RESERVED_EXCEPTION) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = C;}

                   	else if ( (LA818_34 == PLSQL_NON_RESERVED_PIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA818_34 == PLSQL_NON_RESERVED_UNPIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING;}

                   	else if ( (LA818_34 == SQL92_RESERVED_FETCH) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING_F;}

                   	 
                   	// Restores the index saved for state 33.
                   	input.Seek(index818_34);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 34 matches state 33 branch for branch. Example: PLSQL_NON_RESERVED_UNPIVOT
               	// with "edition" gives CHAR_STRING.
               	case 34 : 
                   	int LA818_35 = input.LA(1);
                   	 
                   	int index818_35 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Only the saved type is compared with PERIOD; the period itself is not part
                   	// of the word test.
                   	if ( (LA818_35 == PERIOD) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = F;}

                   	else if ( (LA818_35 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = FOR_NOTATION;}

                   	else if ( (LA818_35 == DELIMITED_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 5;}

                   	else if ( (LA818_35 == SQL92_RESERVED_EXISTS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 6;}

                   	else if ( (LA818_35 == SQL92_RESERVED_DELETE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 7;}

                   	else if ( (LA818_35 == SQL92_RESERVED_CURSOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 8;}

                   	else if ( (LA818_35 == SQL92_RESERVED_PRIOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 9;}

                   	else if ( (LA818_35 == PLSQL_RESERVED_LOCK) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = B;}

                   	else if ( (LA818_35 == SQL92_RESERVED_CURRENT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BAD;}

                   	else if ( (LA818_35 == SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA818_35 == SQL92_RESERVED_FALSE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA818_35 == SQL92_RESERVED_EXCEPTION) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = C;}

                   	else if ( (LA818_35 == PLSQL_NON_RESERVED_PIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA818_35 == PLSQL_NON_RESERVED_UNPIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING;}

                   	else if ( (LA818_35 == SQL92_RESERVED_FETCH) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING_F;}

                   	 
                   	// Restores the scan position for state 34.
                   	input.Seek(index818_35);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 35 uses the common table with PERIOD last. Example: SQL92_RESERVED_FALSE
               	// with "directory" gives BIT_STRING_LIT.
               	case 35 : 
                   	int LA818_36 = input.LA(1);
                   	 
                   	int index818_36 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// REGULAR_ID with a matching word gives FOR_NOTATION.
                   	if ( (LA818_36 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = FOR_NOTATION;}

                   	else if ( (LA818_36 == DELIMITED_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 5;}

                   	else if ( (LA818_36 == SQL92_RESERVED_EXISTS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 6;}

                   	else if ( (LA818_36 == SQL92_RESERVED_DELETE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 7;}

                   	else if ( (LA818_36 == SQL92_RESERVED_CURSOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 8;}

                   	else if ( (LA818_36 == SQL92_RESERVED_PRIOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 9;}

                   	else if ( (LA818_36 == PLSQL_RESERVED_LOCK) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = B;}

                   	else if ( (LA818_36 == SQL92_RESERVED_CURRENT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BAD;}

                   	else if ( (LA818_36 == SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA818_36 == SQL92_RESERVED_FALSE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA818_36 == SQL92_RESERVED_EXCEPTION) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = C;}

                   	else if ( (LA818_36 == PLSQL_NON_RESERVED_PIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA818_36 == PLSQL_NON_RESERVED_UNPIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING;}

                   	else if ( (LA818_36 == SQL92_RESERVED_FETCH) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING_F;}

                   	else if ( (LA818_36 == PERIOD) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = F;}

                   	 
                   	// Restores the position for state 35.
                   	input.Seek(index818_36);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 36 decides by word alone: "directory" gives EXCEPTION_KEYWORD and
               	// "edition" gives EXCLAMATION_OPERATOR_PART.
               	case 36 : 
                   	int LA818_37 = input.LA(1);
                   	 
                   	int index818_37 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// The type read above is not used in this state's tests.
                   	if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory"))) {s = EXCEPTION_KEYWORD;}

                   	else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = EXCLAMATION_OPERATOR_PART;}

                   	 
                   	// Restores the index saved for state 36.
                   	input.Seek(index818_37);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 37 uses the common table with PERIOD first. Example:
               	// PLSQL_NON_RESERVED_PIVOT with "edition" gives CARRET_OPERATOR_PART.
               	case 37 : 
                   	int LA818_38 = input.LA(1);
                   	 
                   	int index818_38 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// A period with a matching word gives F.
                   	if ( (LA818_38 == PERIOD) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = F;}

                   	else if ( (LA818_38 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = FOR_NOTATION;}

                   	else if ( (LA818_38 == DELIMITED_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 5;}

                   	else if ( (LA818_38 == SQL92_RESERVED_EXISTS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 6;}

                   	else if ( (LA818_38 == SQL92_RESERVED_DELETE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 7;}

                   	else if ( (LA818_38 == SQL92_RESERVED_CURSOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 8;}

                   	else if ( (LA818_38 == SQL92_RESERVED_PRIOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 9;}

                   	else if ( (LA818_38 == PLSQL_RESERVED_LOCK) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = B;}

                   	else if ( (LA818_38 == SQL92_RESERVED_CURRENT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BAD;}

                   	else if ( (LA818_38 == SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA818_38 == SQL92_RESERVED_FALSE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA818_38 == SQL92_RESERVED_EXCEPTION) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = C;}

                   	else if ( (LA818_38 == PLSQL_NON_RESERVED_PIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA818_38 == PLSQL_NON_RESERVED_UNPIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING;}

                   	else if ( (LA818_38 == SQL92_RESERVED_FETCH) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING_F;}

                   	 
                   	// Restores the scan position for state 37.
                   	input.Seek(index818_38);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 38 chooses by word only. Example: "directory" gives EXCEPTION_KEYWORD.
               	case 38 : 
                   	int LA818_39 = input.LA(1);
                   	 
                   	int index818_39 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// A word that is neither keyword leaves -1, and the method fails for state 38.
                   	if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory"))) {s = EXCEPTION_KEYWORD;}

                   	else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = EXCLAMATION_OPERATOR_PART;}

                   	 
                   	// Restores the position for state 38.
                   	input.Seek(index818_39);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 39 uses the common table with PERIOD first. Example: SQL92_RESERVED_DELETE
               	// with "edition" gives 7.
               	case 39 : 
                   	int LA818_40 = input.LA(1);
                   	 
                   	int index818_40 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// A period with "directory" gives F.
                   	if ( (LA818_40 == PERIOD) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = F;}

                   	else if ( (LA818_40 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = FOR_NOTATION;}

                   	else if ( (LA818_40 == DELIMITED_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 5;}

                   	else if ( (LA818_40 == SQL92_RESERVED_EXISTS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 6;}

                   	else if ( (LA818_40 == SQL92_RESERVED_DELETE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 7;}

                   	else if ( (LA818_40 == SQL92_RESERVED_CURSOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 8;}

                   	else if ( (LA818_40 == SQL92_RESERVED_PRIOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 9;}

                   	else if ( (LA818_40 == PLSQL_RESERVED_LOCK) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = B;}

                   	else if ( (LA818_40 == SQL92_RESERVED_CURRENT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BAD;}

                   	else if ( (LA818_40 == SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA818_40 == SQL92_RESERVED_FALSE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA818_40 == SQL92_RESERVED_EXCEPTION) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = C;}

                   	else if ( (LA818_40 == PLSQL_NON_RESERVED_PIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA818_40 == PLSQL_NON_RESERVED_UNPIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING;}

                   	else if ( (LA818_40 == SQL92_RESERVED_FETCH) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING_F;}

                   	 
                   	// Restores the index saved for state 39.
                   	input.Seek(index818_40);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 40 decides by word alone, with the same two targets as the other word-only
               	// states.
               	case 40 : 
                   	int LA818_41 = input.LA(1);
                   	 
                   	int index818_41 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// "directory" gives EXCEPTION_KEYWORD.
                   	if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory"))) {s = EXCEPTION_KEYWORD;}

                   	else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = EXCLAMATION_OPERATOR_PART;}

                   	 
                   	// Restores the scan position for state 40.
                   	input.Seek(index818_41);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 41 repeats the word-only choice of state 40.
               	case 41 : 
                   	int LA818_42 = input.LA(1);
                   	 
                   	int index818_42 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Any word other than the two keywords ends with -1.
                   	if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory"))) {s = EXCEPTION_KEYWORD;}

                   	else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = EXCLAMATION_OPERATOR_PART;}

                   	 
                   	// Restores the position for state 41.
                   	input.Seek(index818_42);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 42 uses the common table with PERIOD last. Example: REGULAR_ID with
               	// "edition" gives FOR_NOTATION.
               	case 42 : 
                   	int LA818_43 = input.LA(1);
                   	 
                   	int index818_43 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// This branch is the first tested here; a REGULAR_ID with a word that is not a
                   	// keyword falls through every branch.
                   	if ( (LA818_43 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = FOR_NOTATION;}

                   	else if ( (LA818_43 == DELIMITED_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 5;}

                   	else if ( (LA818_43 == SQL92_RESERVED_EXISTS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 6;}

                   	else if ( (LA818_43 == SQL92_RESERVED_DELETE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 7;}

                   	else if ( (LA818_43 == SQL92_RESERVED_CURSOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 8;}

                   	else if ( (LA818_43 == SQL92_RESERVED_PRIOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 9;}

                   	else if ( (LA818_43 == PLSQL_RESERVED_LOCK) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = B;}

                   	else if ( (LA818_43 == SQL92_RESERVED_CURRENT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BAD;}

                   	else if ( (LA818_43 == SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA818_43 == SQL92_RESERVED_FALSE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA818_43 == SQL92_RESERVED_EXCEPTION) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = C;}

                   	else if ( (LA818_43 == PLSQL_NON_RESERVED_PIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA818_43 == PLSQL_NON_RESERVED_UNPIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING;}

                   	else if ( (LA818_43 == SQL92_RESERVED_FETCH) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING_F;}

                   	else if ( (LA818_43 == PERIOD) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = F;}

                   	 
                   	// Restores the index saved for state 42.
                   	input.Seek(index818_43);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 43 uses the common table with PERIOD first. Example: SQL92_RESERVED_EXISTS
               	// with "directory" gives 6.
               	case 43 : 
                   	int LA818_44 = input.LA(1);
                   	 
                   	int index818_44 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// A period with a matching word gives F.
                   	if ( (LA818_44 == PERIOD) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = F;}

                   	else if ( (LA818_44 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = FOR_NOTATION;}

                   	else if ( (LA818_44 == DELIMITED_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 5;}

                   	else if ( (LA818_44 == SQL92_RESERVED_EXISTS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 6;}

                   	else if ( (LA818_44 == SQL92_RESERVED_DELETE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 7;}

                   	else if ( (LA818_44 == SQL92_RESERVED_CURSOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 8;}

                   	else if ( (LA818_44 == SQL92_RESERVED_PRIOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 9;}

                   	else if ( (LA818_44 == PLSQL_RESERVED_LOCK) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = B;}

                   	else if ( (LA818_44 == SQL92_RESERVED_CURRENT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BAD;}

                   	else if ( (LA818_44 == SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA818_44 == SQL92_RESERVED_FALSE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA818_44 == SQL92_RESERVED_EXCEPTION) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = C;}

                   	else if ( (LA818_44 == PLSQL_NON_RESERVED_PIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA818_44 == PLSQL_NON_RESERVED_UNPIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING;}

                   	else if ( (LA818_44 == SQL92_RESERVED_FETCH) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING_F;}

                   	 
                   	// Restores the scan position for state 43.
                   	input.Seek(index818_44);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 44 uses the common table with PERIOD last. Example: SQL92_RESERVED_CURRENT
               	// with "directory" gives BAD.
               	case 44 : 
                   	int LA818_45 = input.LA(1);
                   	 
                   	int index818_45 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// REGULAR_ID with a matching word gives FOR_NOTATION.
                   	if ( (LA818_45 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = FOR_NOTATION;}

                   	else if ( (LA818_45 == DELIMITED_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 5;}

                   	else if ( (LA818_45 == SQL92_RESERVED_EXISTS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 6;}

                   	else if ( (LA818_45 == SQL92_RESERVED_DELETE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 7;}

                   	else if ( (LA818_45 == SQL92_RESERVED_CURSOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 8;}

                   	else if ( (LA818_45 == SQL92_RESERVED_PRIOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 9;}

                   	else if ( (LA818_45 == PLSQL_RESERVED_LOCK) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = B;}

                   	else if ( (LA818_45 == SQL92_RESERVED_CURRENT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BAD;}

                   	else if ( (LA818_45 == SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA818_45 == SQL92_RESERVED_FALSE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA818_45 == SQL92_RESERVED_EXCEPTION) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = C;}

                   	else if ( (LA818_45 == PLSQL_NON_RESERVED_PIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA818_45 == PLSQL_NON_RESERVED_UNPIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING;}

                   	else if ( (LA818_45 == SQL92_RESERVED_FETCH) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING_F;}

                   	else if ( (LA818_45 == PERIOD) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = F;}

                   	 
                   	// Restores the position for state 44.
                   	input.Seek(index818_45);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 45, the last case, uses the common table with PERIOD first. Example:
               	// SQL92_RESERVED_TRUE with "edition" gives BINDVAR_QUESTION_MARK.
               	case 45 : 
                   	int LA818_46 = input.LA(1);
                   	 
                   	int index818_46 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// A period with a matching word gives F.
                   	if ( (LA818_46 == PERIOD) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = F;}

                   	else if ( (LA818_46 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = FOR_NOTATION;}

                   	else if ( (LA818_46 == DELIMITED_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 5;}

                   	else if ( (LA818_46 == SQL92_RESERVED_EXISTS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 6;}

                   	else if ( (LA818_46 == SQL92_RESERVED_DELETE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 7;}

                   	else if ( (LA818_46 == SQL92_RESERVED_CURSOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 8;}

                   	else if ( (LA818_46 == SQL92_RESERVED_PRIOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = 9;}

                   	else if ( (LA818_46 == PLSQL_RESERVED_LOCK) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = B;}

                   	else if ( (LA818_46 == SQL92_RESERVED_CURRENT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BAD;}

                   	else if ( (LA818_46 == SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA818_46 == SQL92_RESERVED_FALSE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA818_46 == SQL92_RESERVED_EXCEPTION) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = C;}

                   	else if ( (LA818_46 == PLSQL_NON_RESERVED_PIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA818_46 == PLSQL_NON_RESERVED_UNPIVOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING;}

                   	else if ( (LA818_46 == SQL92_RESERVED_FETCH) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) {s = CHAR_STRING_F;}

                   	 
                   	// Restores the index saved for state 45. After this, any failure goes to the
                   	// handling below.
                   	input.Seek(index818_46);
                   	if ( s >= 0 ) return s;
                   	break;
        }
        // While backtracking, the parser is only trying an alternative. So the failure is recorded
        // in state.failed and -1 is returned instead of throwing, which lets the caller drop that
        // alternative and try another.
        if (state.backtracking > 0) {state.failed = true; return -1;}
        // The exception carries the DFA's description, decision 818, the original state kept in
        // _s, and the stream. Because s was overwritten, using s here would report -1 instead of
        // the state that failed.
        NoViableAltException nvae =
            new NoViableAltException(dfa.Description, 818, _s, input);
        // Calls the DFA's Error hook with the exception before throwing, so anything the hook does
        // happens first.
        dfa.Error(nvae);
        // Outside backtracking, a state with no valid move ends the prediction by throwing, and
        // the exception goes back to the rule that asked for it.
        throw nvae;
    }
}
} // End Talmerex.VisualExpert.ParserV2.Grammars 
