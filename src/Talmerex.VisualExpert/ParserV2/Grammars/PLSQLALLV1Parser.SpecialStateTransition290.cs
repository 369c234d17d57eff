/*
 * Picks the next state in lookahead decision 290 for the states that token types alone cannot
 * settle, because their edges also test a token's text. Each state first reads the token type at
 * the current position and saves that position. It then rewinds to the last mark and checks
 * whether the text of the token there is lob or varray. Before returning the chosen next state, it
 * seeks back to the saved position. Some states choose between two targets by text alone; most
 * pair a token type with the lob-or-varray test and leave the split between the two words to a
 * later state. When nothing fits, the method either flags failure during backtracking or reports
 * and throws a no-viable-alternative error naming the state it was entered with.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
    using System;
    
    public partial class PLSQLALLV1Parser : BaseParser {
        /// <summary>
        /// Receives the index of a special state, handled here for 0 through 45, and returns the
        /// next state to move to. It returns -1 only while backtracking; otherwise a dead end
        /// throws. dfa is used only at the end, to describe and report a failure, and _input must
        /// be a token stream because of the cast below.
        /// </summary>
        private int SpecialStateTransition290(Antlr.Runtime.DFA dfa, int s, Antlr.Runtime.IIntStream _input) {
            // The cast is needed because the branches read whole tokens and their text through LT,
            // not just the integer types that IIntStream offers. A stream that is not an
            // ITokenStream makes the cast throw InvalidCastException before any state is examined.
            Antlr.Runtime.ITokenStream input = ((Antlr.Runtime.ITokenStream)(_input));
            // Every case overwrites s, first with -1 and then perhaps with a target. The entry
            // value is kept in _s so that the error raised at the end names the state the method
            // was called with, not -1.
            int _s = s;
            // Each case label is one special state. A value of s with no matching label skips the
            // switch entirely and lands in the failure code after it, so an unknown state is
            // treated like a state whose tests all failed.
            switch (s)
            {
                // State 0 decides by text alone and never compares token types. The marked token's
                // text selects one of two different continuations.
                case 0: 
                    int LA290_1 = input.LA(1);
                    // The index saved here is the automaton's current read position. The Seek at
                    // the end of the case returns to exactly this point, whatever the tests below
                    // find.
                    int index290_1 = input.Index;
                    // Rewind with no argument jumps back to the most recent mark, which is where
                    // this decision began. The LT(1) calls below therefore read that token, not
                    // the token the automaton has advanced to.
                    input.Rewind();
                    // Starting from -1 means the state counts as failed unless one of the branches
                    // below assigns a target.
                    s = -1;
                    // Example: if the marked token's text is lob, s becomes E. If the text is
                    // varray, the else branch sets EQUALS_OP instead. Any other text, such as an
                    // ordinary identifier, leaves s at -1. The two tests cannot both pass, so
                    // testing lob first does not favour it.
                    if ((input.LT(1).getText().equalsIgnoreCase("lob"))) 
                    {s = E;}
                    
                    else if ((input.LT(1).getText().equalsIgnoreCase("varray"))) 
                    {s = EQUALS_OP;}
                    
                    
                    // Restoring the saved index keeps the caller's next lookahead read at the
                    // automaton's position. Without this step the stream would be left at the
                    // mark, and later type checks would read tokens the automaton has already
                    // passed.
                    input.Seek(index290_1);
                    // A non-negative s goes back to the caller as the next state. A -1 leaves the
                    // switch and reaches the shared failure handling at the end of the method.
                    if ((s >= 0)) return s;
                    // Breaking out, rather than returning -1 directly, sends every failed state
                    // through the same backtracking check and error reporting.
                    break;
                // State 1 pairs each of fifteen token types at the current position with one
                // shared text test on the marked token. Since lob and varray reach the same target
                // here, separating the two words is left to the state that target leads to.
                case 1: 
                    // LA290_2 is read before the rewind, so it holds the type at the automaton's
                    // position, while the LT(1) calls after the rewind see the marked token. Each
                    // branch therefore inspects two different tokens: the type of one and the text
                    // of the other.
                    int LA290_2 = input.LA(1);
                    int index290_2 = input.Index;
                    // Rewinding happens after the type is captured; reversing these two lines
                    // would make LA290_2 describe the marked token instead and change which branch
                    // matches.
                    input.Rewind();
                    s = -1;
                    // The && short-circuits, so the marked token's text is fetched only in the
                    // branch whose type matches. Example: current type PERIOD with marked text
                    // varray gives EXACT_NUM_LIT. Current type PERIOD with marked text that is
                    // neither word gives no target, and the state fails.
                    if (((LA290_2 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = EXACT_NUM_LIT;}
                    
                    else if (((LA290_2 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 3;}
                    
                    else if (((LA290_2 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 4;}
                    
                    else if (((LA290_2 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 5;}
                    
                    else if (((LA290_2 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 6;}
                    
                    else if (((LA290_2 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 7;}
                    
                    else if (((LA290_2 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 8;}
                    
                    else if (((LA290_2 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 9;}
                    
                    else if (((LA290_2 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = B;}
                    
                    else if (((LA290_2 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BAD;}
                    
                    else if (((LA290_2 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BINDVAR_QUESTION_MARK;}
                    
                    else if (((LA290_2 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BIT_STRING_LIT;}
                    
                    else if (((LA290_2 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = C;}
                    
                    else if (((LA290_2 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CARRET_OPERATOR_PART;}
                    
                    else if (((LA290_2 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CHAR_STRING;}
                    
                    
                    // The Seek runs whether or not a branch matched, so even the failure path
                    // reports its error with the stream at the automaton's position.
                    input.Seek(index290_2);
                    // Any of the fifteen targets counts as success, including small values such as
                    // 3. Only the -1 sentinel is rejected.
                    if ((s >= 0)) return s;
                    break;
                // State 2 carries exactly the same fifteen type-to-target pairs as state 1, in the
                // same order, so both states continue identically once entered.
                case 2: 
                    // LA290_3 is the current token's type. Every branch below compares it with a
                    // fixed constant before asking anything about text.
                    int LA290_3 = input.LA(1);
                    int index290_3 = input.Index;
                    // After this rewind, input.LT(1) refers to the marked token for every test in
                    // this state, while LA290_3 keeps the value read before the jump.
                    input.Rewind();
                    s = -1;
                    // Example: current type REGULAR_ID and marked text lob fail the PERIOD test
                    // and pass the second, setting s to 3. DELIMITED_ID with the same text would
                    // set 4 instead.
                    if (((LA290_3 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = EXACT_NUM_LIT;}
                    
                    else if (((LA290_3 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 3;}
                    
                    else if (((LA290_3 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 4;}
                    
                    else if (((LA290_3 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 5;}
                    
                    else if (((LA290_3 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 6;}
                    
                    else if (((LA290_3 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 7;}
                    
                    else if (((LA290_3 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 8;}
                    
                    else if (((LA290_3 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 9;}
                    
                    else if (((LA290_3 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = B;}
                    
                    else if (((LA290_3 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BAD;}
                    
                    else if (((LA290_3 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BINDVAR_QUESTION_MARK;}
                    
                    else if (((LA290_3 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BIT_STRING_LIT;}
                    
                    else if (((LA290_3 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = C;}
                    
                    else if (((LA290_3 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CARRET_OPERATOR_PART;}
                    
                    else if (((LA290_3 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CHAR_STRING;}
                    
                    
                    // Returning to index290_3 undoes the rewind, so this state leaves the stream's
                    // read position where it found it.
                    input.Seek(index290_3);
                    // Here too the returned number is taken as the next state; there is no
                    // distinction between the lob and varray cases.
                    if ((s >= 0)) return s;
                    break;
                // State 3 repeats the text-only choice of state 0: lob leads to E and varray to
                // EQUALS_OP. The type stored in LA290_4 plays no part in the result.
                case 3: 
                    int LA290_4 = input.LA(1);
                    // The index is kept before the rewind; once Rewind runs, input.Index points at
                    // the mark and could no longer serve as the return point.
                    int index290_4 = input.Index;
                    input.Rewind();
                    s = -1;
                    // Example: if the marked token's text is varray, this first test fails, the
                    // else test passes and s becomes EQUALS_OP. Text such as table fails both and
                    // leaves the state without a target.
                    if ((input.LT(1).getText().equalsIgnoreCase("lob"))) 
                    {s = E;}
                    
                    else if ((input.LT(1).getText().equalsIgnoreCase("varray"))) 
                    {s = EQUALS_OP;}
                    
                    
                    // Seeking back here matters because the tests above moved the stream to the
                    // mark; the caller expects the position it had before calling.
                    input.Seek(index290_4);
                    // Success returns one of only two values, E or EQUALS_OP, so the text at the
                    // mark is the only thing that can change the outcome.
                    if ((s >= 0)) return s;
                    break;
                // State 4 has the same fifteen pairs as state 1, with the PERIOD branch moved to
                // the end. Each branch compares LA290_5 with a different token type, so at most
                // one type test can pass and the order does not change the result.
                case 4: 
                    // The type captured here decides which of the fifteen targets is possible. The
                    // marked token's text only decides whether that target is taken or the state
                    // fails.
                    int LA290_5 = input.LA(1);
                    int index290_5 = input.Index;
                    input.Rewind();
                    s = -1;
                    // Example: current type SQL92_RESERVED_EXISTS with marked text varray fails
                    // the REGULAR_ID and DELIMITED_ID tests and passes the third, giving s = 5.
                    // The PERIOD test at the bottom is never reached for that input.
                    if (((LA290_5 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 3;}
                    
                    else if (((LA290_5 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 4;}
                    
                    else if (((LA290_5 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 5;}
                    
                    else if (((LA290_5 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 6;}
                    
                    else if (((LA290_5 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 7;}
                    
                    else if (((LA290_5 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 8;}
                    
                    else if (((LA290_5 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 9;}
                    
                    else if (((LA290_5 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = B;}
                    
                    else if (((LA290_5 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BAD;}
                    
                    else if (((LA290_5 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BINDVAR_QUESTION_MARK;}
                    
                    else if (((LA290_5 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BIT_STRING_LIT;}
                    
                    else if (((LA290_5 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = C;}
                    
                    else if (((LA290_5 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CARRET_OPERATOR_PART;}
                    
                    else if (((LA290_5 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CHAR_STRING;}
                    
                    else if (((LA290_5 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = EXACT_NUM_LIT;}
                    
                    
                    // Position is restored before the success check, so returning a target and
                    // falling through to the error leave the stream in the same place.
                    input.Seek(index290_5);
                    // As in the other fifteen-way states, a match on both type and text is
                    // returned without looking at any further tokens.
                    if ((s >= 0)) return s;
                    break;
                // State 5 accepts only one shape: a REGULAR_ID at the current position with lob or
                // varray at the mark, which leads to state 1. Every other type ends in the failure
                // code.
                case 5: 
                    // LA290_10 needs to match only REGULAR_ID here, unlike the fifteen types the
                    // neighbouring states allow.
                    int LA290_10 = input.LA(1);
                    int index290_10 = input.Index;
                    input.Rewind();
                    s = -1;
                    // Example: REGULAR_ID with marked text lob sets s to 1. DELIMITED_ID with the
                    // same marked text finds no branch, even though state 1 would accept that
                    // pair.
                    if (((LA290_10 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 1;}
                    
                    
                    // The single test above moved the stream to the mark; seeking to index290_10
                    // puts it back before either outcome.
                    input.Seek(index290_10);
                    // The only value this state can return is 1; anything else reaches the shared
                    // failure path.
                    if ((s >= 0)) return s;
                    break;
                // State 6 tests the same fourteen types as the fifteen-way states, leaving out
                // PERIOD, but sends them to a separate set of targets from CHAR_STRING_F through
                // DQUOTE. A PERIOD at the current position finds no branch here.
                case 6: 
                    // LA290_11 selects among fourteen branches; its value is fixed before the
                    // rewind and does not change while the text tests run.
                    int LA290_11 = input.LA(1);
                    int index290_11 = input.Index;
                    input.Rewind();
                    s = -1;
                    // Example: SQL92_RESERVED_DELETE at the current position with marked text lob
                    // skips the first three branches and sets s to COLON. State 1 would have
                    // chosen 6 for the same pair, so the two states lead to different
                    // continuations.
                    if (((LA290_11 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CHAR_STRING_F;}
                    
                    else if (((LA290_11 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CHAR_STRING_PERL;}
                    
                    else if (((LA290_11 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CHAR_STRING_PERL_F;}
                    
                    else if (((LA290_11 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = COLON;}
                    
                    else if (((LA290_11 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = COMMA;}
                    
                    else if (((LA290_11 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = COMMENT;}
                    
                    else if (((LA290_11 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = D;}
                    
                    else if (((LA290_11 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = DELIMITED_ID;}
                    
                    else if (((LA290_11 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = DELIMITED_ID_F;}
                    
                    else if (((LA290_11 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = DOLLAR_SIGN;}
                    
                    else if (((LA290_11 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = DOUBLE_ASTERISK;}
                    
                    else if (((LA290_11 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = DOUBLE_AT_SIGN;}
                    
                    else if (((LA290_11 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = DOUBLE_PERIOD;}
                    
                    else if (((LA290_11 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = DQUOTE;}
                    
                    
                    // Position is restored to index290_11 before the result is checked, keeping
                    // the caller's view of the stream unchanged.
                    input.Seek(index290_11);
                    // Any of the fourteen targets counts as success. They are token-type constants
                    // used here as state numbers and are compared only against zero.
                    if ((s >= 0)) return s;
                    break;
                // State 7 is another copy of state 1's mapping, with PERIOD tested first and the
                // same fifteen targets.
                case 7: 
                    // LA290_12 is captured before the jump to the mark; the branches rely on it
                    // still describing the automaton's current token.
                    int LA290_12 = input.LA(1);
                    int index290_12 = input.Index;
                    // Because this rewind targets the last mark, the text tests in this state
                    // depend on that mark still standing at the start of the decision when this
                    // method is called.
                    input.Rewind();
                    s = -1;
                    // Example: current type SQL92_RESERVED_CURSOR with marked text lob fails the
                    // first five type tests and matches the sixth, so s becomes 7.
                    if (((LA290_12 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = EXACT_NUM_LIT;}
                    
                    else if (((LA290_12 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 3;}
                    
                    else if (((LA290_12 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 4;}
                    
                    else if (((LA290_12 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 5;}
                    
                    else if (((LA290_12 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 6;}
                    
                    else if (((LA290_12 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 7;}
                    
                    else if (((LA290_12 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 8;}
                    
                    else if (((LA290_12 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 9;}
                    
                    else if (((LA290_12 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = B;}
                    
                    else if (((LA290_12 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BAD;}
                    
                    else if (((LA290_12 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BINDVAR_QUESTION_MARK;}
                    
                    else if (((LA290_12 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BIT_STRING_LIT;}
                    
                    else if (((LA290_12 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = C;}
                    
                    else if (((LA290_12 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CARRET_OPERATOR_PART;}
                    
                    else if (((LA290_12 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CHAR_STRING;}
                    
                    
                    // Seeking back cancels the rewind; the automaton's next step reads from where
                    // it stood before this state.
                    input.Seek(index290_12);
                    // Only a successful branch returns early; otherwise control continues to the
                    // break and the failure code.
                    if ((s >= 0)) return s;
                    break;
                // State 8 is a text-only state like 0 and 3: lob selects E, varray selects
                // EQUALS_OP, and the current type is not compared.
                case 8: 
                    // LA290_13 is read but is not part of either test in this state. The decision
                    // rests entirely on the marked token.
                    int LA290_13 = input.LA(1);
                    int index290_13 = input.Index;
                    // The marked token is the one the two tests inspect; without this rewind,
                    // LT(1) would return the token at the automaton's position.
                    input.Rewind();
                    s = -1;
                    // Example: marked text lob gives E immediately and the varray test is skipped;
                    // marked text such as number gives neither target.
                    if ((input.LT(1).getText().equalsIgnoreCase("lob"))) 
                    {s = E;}
                    
                    else if ((input.LT(1).getText().equalsIgnoreCase("varray"))) 
                    {s = EQUALS_OP;}
                    
                    
                    // The stream returns to index290_13 so the caller can continue its walk from
                    // the correct token.
                    input.Seek(index290_13);
                    // Success here is always one of the two text-driven targets.
                    if ((s >= 0)) return s;
                    break;
                // State 9 repeats state 1's fifteen pairs with PERIOD first.
                case 9: 
                    // The type read here is compared with fifteen constants in turn; the first
                    // equal one decides the target if the text test also passes.
                    int LA290_14 = input.LA(1);
                    int index290_14 = input.Index;
                    // The rewind is undone by the Seek below in every path, so the marked position
                    // is used only while the branches are evaluated.
                    input.Rewind();
                    s = -1;
                    // Example: current type SQL92_RESERVED_PRIOR with marked text varray reaches
                    // the seventh branch and sets s to 8. The same type with marked text other
                    // than lob or varray fails that branch, and no later branch compares that
                    // type, so s stays -1.
                    if (((LA290_14 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = EXACT_NUM_LIT;}
                    
                    else if (((LA290_14 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 3;}
                    
                    else if (((LA290_14 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 4;}
                    
                    else if (((LA290_14 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 5;}
                    
                    else if (((LA290_14 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 6;}
                    
                    else if (((LA290_14 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 7;}
                    
                    else if (((LA290_14 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 8;}
                    
                    else if (((LA290_14 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 9;}
                    
                    else if (((LA290_14 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = B;}
                    
                    else if (((LA290_14 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BAD;}
                    
                    else if (((LA290_14 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BINDVAR_QUESTION_MARK;}
                    
                    else if (((LA290_14 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BIT_STRING_LIT;}
                    
                    else if (((LA290_14 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = C;}
                    
                    else if (((LA290_14 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CARRET_OPERATOR_PART;}
                    
                    else if (((LA290_14 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CHAR_STRING;}
                    
                    
                    // Restoring the position before the early return is what keeps the stream
                    // consistent for the caller.
                    input.Seek(index290_14);
                    // A positive or zero value returns as the next state; -1 breaks out of the
                    // switch.
                    if ((s >= 0)) return s;
                    break;
                // State 10 follows the same PERIOD-first layout and the same targets as state 1.
                case 10: 
                    // LA290_15 holds the current token's type for the whole case, even after the
                    // stream moves to the mark.
                    int LA290_15 = input.LA(1);
                    int index290_15 = input.Index;
                    // After Rewind, LT(1) and the saved LA290_15 refer to different tokens: the
                    // marked one and the current one.
                    input.Rewind();
                    s = -1;
                    // Example: PLSQL_RESERVED_LOCK at the current position with marked text lob
                    // passes the eighth branch, giving s = 9.
                    if (((LA290_15 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = EXACT_NUM_LIT;}
                    
                    else if (((LA290_15 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 3;}
                    
                    else if (((LA290_15 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 4;}
                    
                    else if (((LA290_15 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 5;}
                    
                    else if (((LA290_15 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 6;}
                    
                    else if (((LA290_15 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 7;}
                    
                    else if (((LA290_15 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 8;}
                    
                    else if (((LA290_15 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 9;}
                    
                    else if (((LA290_15 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = B;}
                    
                    else if (((LA290_15 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BAD;}
                    
                    else if (((LA290_15 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BINDVAR_QUESTION_MARK;}
                    
                    else if (((LA290_15 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BIT_STRING_LIT;}
                    
                    else if (((LA290_15 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = C;}
                    
                    else if (((LA290_15 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CARRET_OPERATOR_PART;}
                    
                    else if (((LA290_15 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CHAR_STRING;}
                    
                    
                    // Seeking to index290_15 brings the stream back to where LA290_15 was read.
                    input.Seek(index290_15);
                    // The result is either one of the fifteen shared targets or the -1 sentinel.
                    if ((s >= 0)) return s;
                    break;
                // State 11 has state 1's targets but tests PERIOD last. Because the fifteen type
                // constants differ, that reordering cannot change which branch fires.
                case 11: 
                    // This type value is compared in each branch below, and the branches differ
                    // only in the constant used and the target chosen.
                    int LA290_16 = input.LA(1);
                    int index290_16 = input.Index;
                    input.Rewind();
                    s = -1;
                    // Example: SQL92_RESERVED_CURRENT at the current position with marked text
                    // varray passes the ninth branch and sets s to B.
                    if (((LA290_16 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 3;}
                    
                    else if (((LA290_16 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 4;}
                    
                    else if (((LA290_16 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 5;}
                    
                    else if (((LA290_16 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 6;}
                    
                    else if (((LA290_16 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 7;}
                    
                    else if (((LA290_16 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 8;}
                    
                    else if (((LA290_16 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 9;}
                    
                    else if (((LA290_16 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = B;}
                    
                    else if (((LA290_16 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BAD;}
                    
                    else if (((LA290_16 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BINDVAR_QUESTION_MARK;}
                    
                    else if (((LA290_16 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BIT_STRING_LIT;}
                    
                    else if (((LA290_16 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = C;}
                    
                    else if (((LA290_16 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CARRET_OPERATOR_PART;}
                    
                    else if (((LA290_16 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CHAR_STRING;}
                    
                    else if (((LA290_16 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = EXACT_NUM_LIT;}
                    
                    
                    // The position saved before the rewind is restored here, so the caller sees no
                    // movement in the stream.
                    input.Seek(index290_16);
                    // As elsewhere, the return value is used by the caller as the next state.
                    if ((s >= 0)) return s;
                    break;
                // State 12 is a text-only state; its two targets, E and EQUALS_OP, are the same
                // ones used by states 0, 3 and 8.
                case 12: 
                    // No branch here uses LA290_17; the choice comes from the marked token's text.
                    int LA290_17 = input.LA(1);
                    int index290_17 = input.Index;
                    // The rewind is what lets a state deep inside the decision still look at the
                    // token where the decision started.
                    input.Rewind();
                    s = -1;
                    // Example: varray at the mark fails this test and passes the next one, so s
                    // becomes EQUALS_OP; lob at the mark would give E.
                    if ((input.LT(1).getText().equalsIgnoreCase("lob"))) 
                    {s = E;}
                    
                    else if ((input.LT(1).getText().equalsIgnoreCase("varray"))) 
                    {s = EQUALS_OP;}
                    
                    
                    // Seeking back before returning is necessary whichever branch fired, because
                    // both tests read from the marked position.
                    input.Seek(index290_17);
                    // If neither word is found, this check fails and the method moves on to the
                    // failure code.
                    if ((s >= 0)) return s;
                    break;
                // State 13 is another PERIOD-first copy of state 1.
                case 13: 
                    // The token type is captured first because the stream is about to move; the
                    // order of these two steps is essential.
                    int LA290_18 = input.LA(1);
                    int index290_18 = input.Index;
                    // From here until the Seek, every LT(1) call reads the marked token.
                    input.Rewind();
                    s = -1;
                    // Example: SQL92_RESERVED_TRUE at the current position with marked text lob
                    // passes the tenth branch and sets s to BAD.
                    if (((LA290_18 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = EXACT_NUM_LIT;}
                    
                    else if (((LA290_18 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 3;}
                    
                    else if (((LA290_18 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 4;}
                    
                    else if (((LA290_18 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 5;}
                    
                    else if (((LA290_18 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 6;}
                    
                    else if (((LA290_18 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 7;}
                    
                    else if (((LA290_18 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 8;}
                    
                    else if (((LA290_18 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 9;}
                    
                    else if (((LA290_18 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = B;}
                    
                    else if (((LA290_18 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BAD;}
                    
                    else if (((LA290_18 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BINDVAR_QUESTION_MARK;}
                    
                    else if (((LA290_18 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BIT_STRING_LIT;}
                    
                    else if (((LA290_18 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = C;}
                    
                    else if (((LA290_18 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CARRET_OPERATOR_PART;}
                    
                    else if (((LA290_18 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CHAR_STRING;}
                    
                    
                    // The Seek restores index290_18, the position recorded just before the rewind.
                    input.Seek(index290_18);
                    // A match returns at once; a miss continues to the break.
                    if ((s >= 0)) return s;
                    break;
                // State 14 matches state 4: the same pairs as state 1 with PERIOD checked last.
                case 14: 
                    // The value read here is the one compared in all fifteen branches; the text
                    // test is the same in each.
                    int LA290_19 = input.LA(1);
                    int index290_19 = input.Index;
                    input.Rewind();
                    s = -1;
                    // Example: SQL92_RESERVED_FALSE at the current position with marked text
                    // varray passes the eleventh branch, so s becomes BINDVAR_QUESTION_MARK.
                    if (((LA290_19 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 3;}
                    
                    else if (((LA290_19 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 4;}
                    
                    else if (((LA290_19 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 5;}
                    
                    else if (((LA290_19 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 6;}
                    
                    else if (((LA290_19 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 7;}
                    
                    else if (((LA290_19 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 8;}
                    
                    else if (((LA290_19 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 9;}
                    
                    else if (((LA290_19 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = B;}
                    
                    else if (((LA290_19 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BAD;}
                    
                    else if (((LA290_19 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BINDVAR_QUESTION_MARK;}
                    
                    else if (((LA290_19 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BIT_STRING_LIT;}
                    
                    else if (((LA290_19 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = C;}
                    
                    else if (((LA290_19 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CARRET_OPERATOR_PART;}
                    
                    else if (((LA290_19 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CHAR_STRING;}
                    
                    else if (((LA290_19 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = EXACT_NUM_LIT;}
                    
                    
                    // Returning to index290_19 leaves the automaton's position untouched by the
                    // text checks.
                    input.Seek(index290_19);
                    // Any assigned target is non-negative, so this test separates success from the
                    // -1 start value.
                    if ((s >= 0)) return s;
                    break;
                // State 15 repeats the PERIOD-first mapping shared by states 1, 2, 7, 9, 10 and
                // 13.
                case 15: 
                    // LA290_20 is read at the automaton's current position before anything moves
                    // the stream.
                    int LA290_20 = input.LA(1);
                    int index290_20 = input.Index;
                    // Rewinding before the tests and seeking after them means this state reads
                    // tokens without consuming any.
                    input.Rewind();
                    s = -1;
                    // Example: SQL92_RESERVED_EXCEPTION at the current position with marked text
                    // lob passes the twelfth branch, giving s = BIT_STRING_LIT.
                    if (((LA290_20 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = EXACT_NUM_LIT;}
                    
                    else if (((LA290_20 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 3;}
                    
                    else if (((LA290_20 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 4;}
                    
                    else if (((LA290_20 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 5;}
                    
                    else if (((LA290_20 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 6;}
                    
                    else if (((LA290_20 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 7;}
                    
                    else if (((LA290_20 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 8;}
                    
                    else if (((LA290_20 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 9;}
                    
                    else if (((LA290_20 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = B;}
                    
                    else if (((LA290_20 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BAD;}
                    
                    else if (((LA290_20 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BINDVAR_QUESTION_MARK;}
                    
                    else if (((LA290_20 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BIT_STRING_LIT;}
                    
                    else if (((LA290_20 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = C;}
                    
                    else if (((LA290_20 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CARRET_OPERATOR_PART;}
                    
                    else if (((LA290_20 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CHAR_STRING;}
                    
                    
                    // The stream is put back at index290_20 before the outcome is known to the
                    // caller.
                    input.Seek(index290_20);
                    // Success leaves the method; otherwise the shared error handling runs.
                    if ((s >= 0)) return s;
                    break;
                // State 16 is one of the PERIOD-last states, with the same targets as state 1.
                case 16: 
                    // The saved type decides which branch can fire; the text of the marked token
                    // decides whether it does.
                    int LA290_21 = input.LA(1);
                    int index290_21 = input.Index;
                    input.Rewind();
                    s = -1;
                    // Example: PLSQL_NON_RESERVED_PIVOT at the current position with marked text
                    // varray passes the thirteenth branch and sets s to C.
                    if (((LA290_21 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 3;}
                    
                    else if (((LA290_21 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 4;}
                    
                    else if (((LA290_21 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 5;}
                    
                    else if (((LA290_21 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 6;}
                    
                    else if (((LA290_21 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 7;}
                    
                    else if (((LA290_21 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 8;}
                    
                    else if (((LA290_21 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 9;}
                    
                    else if (((LA290_21 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = B;}
                    
                    else if (((LA290_21 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BAD;}
                    
                    else if (((LA290_21 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BINDVAR_QUESTION_MARK;}
                    
                    else if (((LA290_21 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BIT_STRING_LIT;}
                    
                    else if (((LA290_21 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = C;}
                    
                    else if (((LA290_21 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CARRET_OPERATOR_PART;}
                    
                    else if (((LA290_21 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CHAR_STRING;}
                    
                    else if (((LA290_21 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = EXACT_NUM_LIT;}
                    
                    
                    // Seeking to index290_21 undoes the jump made by Rewind above.
                    input.Seek(index290_21);
                    // Only a matched branch produces a value that passes this check.
                    if ((s >= 0)) return s;
                    break;
                // State 17 uses state 1's fourteen keyword and identifier branches, but tests
                // INTRODUCER in place of PERIOD and sends it to state 2. A PERIOD at the current
                // position therefore fails here.
                case 17: 
                    // LA290_23 is compared first with INTRODUCER, then with the same fourteen
                    // types the other states list.
                    int LA290_23 = input.LA(1);
                    int index290_23 = input.Index;
                    input.Rewind();
                    s = -1;
                    // Example: INTRODUCER at the current position with marked text lob sets s to
                    // 2. PERIOD with the same text matches no branch, because this state has no
                    // PERIOD test.
                    if (((LA290_23 == INTRODUCER) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 2;}
                    
                    else if (((LA290_23 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 3;}
                    
                    else if (((LA290_23 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 4;}
                    
                    else if (((LA290_23 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 5;}
                    
                    else if (((LA290_23 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 6;}
                    
                    else if (((LA290_23 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 7;}
                    
                    else if (((LA290_23 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 8;}
                    
                    else if (((LA290_23 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 9;}
                    
                    else if (((LA290_23 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = B;}
                    
                    else if (((LA290_23 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BAD;}
                    
                    else if (((LA290_23 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BINDVAR_QUESTION_MARK;}
                    
                    else if (((LA290_23 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BIT_STRING_LIT;}
                    
                    else if (((LA290_23 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = C;}
                    
                    else if (((LA290_23 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CARRET_OPERATOR_PART;}
                    
                    else if (((LA290_23 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CHAR_STRING;}
                    
                    
                    // The position is restored to index290_23 whatever the branches decided.
                    input.Seek(index290_23);
                    // The returned state may be 2, which only this state produces, or one of the
                    // shared targets.
                    if ((s >= 0)) return s;
                    break;
                // State 18 repeats the PERIOD-first fifteen-way mapping.
                case 18: 
                    // The current type is stored before the rewind so that it still reflects the
                    // automaton's position during the tests.
                    int LA290_24 = input.LA(1);
                    int index290_24 = input.Index;
                    input.Rewind();
                    s = -1;
                    // Example: PLSQL_NON_RESERVED_UNPIVOT at the current position with marked text
                    // lob passes the fourteenth branch, setting s to CARRET_OPERATOR_PART.
                    if (((LA290_24 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = EXACT_NUM_LIT;}
                    
                    else if (((LA290_24 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 3;}
                    
                    else if (((LA290_24 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 4;}
                    
                    else if (((LA290_24 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 5;}
                    
                    else if (((LA290_24 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 6;}
                    
                    else if (((LA290_24 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 7;}
                    
                    else if (((LA290_24 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 8;}
                    
                    else if (((LA290_24 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 9;}
                    
                    else if (((LA290_24 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = B;}
                    
                    else if (((LA290_24 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BAD;}
                    
                    else if (((LA290_24 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BINDVAR_QUESTION_MARK;}
                    
                    else if (((LA290_24 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BIT_STRING_LIT;}
                    
                    else if (((LA290_24 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = C;}
                    
                    else if (((LA290_24 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CARRET_OPERATOR_PART;}
                    
                    else if (((LA290_24 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CHAR_STRING;}
                    
                    
                    // The Seek restores the position recorded in index290_24.
                    input.Seek(index290_24);
                    // A non-negative result is the next state; -1 means no branch matched.
                    if ((s >= 0)) return s;
                    break;
                // State 19 has the PERIOD-last ordering and state 1's targets.
                case 19: 
                    // LA290_25 is the only type information the branches use.
                    int LA290_25 = input.LA(1);
                    int index290_25 = input.Index;
                    input.Rewind();
                    s = -1;
                    // Example: SQL92_RESERVED_FETCH at the current position with marked text
                    // varray passes the fifteenth type-and-text test and sets s to CHAR_STRING.
                    // PERIOD would be checked only after this.
                    if (((LA290_25 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 3;}
                    
                    else if (((LA290_25 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 4;}
                    
                    else if (((LA290_25 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 5;}
                    
                    else if (((LA290_25 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 6;}
                    
                    else if (((LA290_25 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 7;}
                    
                    else if (((LA290_25 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 8;}
                    
                    else if (((LA290_25 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 9;}
                    
                    else if (((LA290_25 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = B;}
                    
                    else if (((LA290_25 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BAD;}
                    
                    else if (((LA290_25 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BINDVAR_QUESTION_MARK;}
                    
                    else if (((LA290_25 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BIT_STRING_LIT;}
                    
                    else if (((LA290_25 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = C;}
                    
                    else if (((LA290_25 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CARRET_OPERATOR_PART;}
                    
                    else if (((LA290_25 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CHAR_STRING;}
                    
                    else if (((LA290_25 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = EXACT_NUM_LIT;}
                    
                    
                    // The stream returns to index290_25 before either outcome leaves the case.
                    input.Seek(index290_25);
                    // Success returns immediately, so the break below runs only when every branch
                    // failed.
                    if ((s >= 0)) return s;
                    break;
                // State 20 is text-only: lob gives E, varray gives EQUALS_OP.
                case 20: 
                    // The type read here does not influence this state's choice.
                    int LA290_26 = input.LA(1);
                    int index290_26 = input.Index;
                    // Moving to the mark is required because the word tested belongs to the token
                    // where the decision started.
                    input.Rewind();
                    s = -1;
                    // Example: marked text lob sets E at once. An empty or unrelated word at the
                    // mark leaves s at -1.
                    if ((input.LT(1).getText().equalsIgnoreCase("lob"))) 
                    {s = E;}
                    
                    else if ((input.LT(1).getText().equalsIgnoreCase("varray"))) 
                    {s = EQUALS_OP;}
                    
                    
                    // Restoring the index keeps this text check from shifting the automaton's read
                    // position.
                    input.Seek(index290_26);
                    // Only E or EQUALS_OP can pass this test in this state.
                    if ((s >= 0)) return s;
                    break;
                // State 21 is text-only, with the same two targets as state 20.
                case 21: 
                    // Although LA290_27 is read, neither test in this state looks at it.
                    int LA290_27 = input.LA(1);
                    int index290_27 = input.Index;
                    // Every LT(1) call after this line sees the marked token until the Seek below.
                    input.Rewind();
                    s = -1;
                    // Example: with marked text varray, the lob test fails and the else test sets
                    // EQUALS_OP.
                    if ((input.LT(1).getText().equalsIgnoreCase("lob"))) 
                    {s = E;}
                    
                    else if ((input.LT(1).getText().equalsIgnoreCase("varray"))) 
                    {s = EQUALS_OP;}
                    
                    
                    // The stream is returned to index290_27 before the result is checked.
                    input.Seek(index290_27);
                    // Either target returns at once; otherwise the case breaks to the failure
                    // code.
                    if ((s >= 0)) return s;
                    break;
                // State 22 has PERIOD last and the same fifteen targets as state 1.
                case 22: 
                    // This is the type used for all fifteen comparisons in the branches below.
                    int LA290_28 = input.LA(1);
                    int index290_28 = input.Index;
                    input.Rewind();
                    s = -1;
                    // Example: PERIOD at the current position with marked text varray fails the
                    // first fourteen type tests, so their text tests never run, and the last
                    // branch sets s to EXACT_NUM_LIT.
                    if (((LA290_28 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 3;}
                    
                    else if (((LA290_28 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 4;}
                    
                    else if (((LA290_28 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 5;}
                    
                    else if (((LA290_28 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 6;}
                    
                    else if (((LA290_28 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 7;}
                    
                    else if (((LA290_28 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 8;}
                    
                    else if (((LA290_28 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 9;}
                    
                    else if (((LA290_28 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = B;}
                    
                    else if (((LA290_28 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BAD;}
                    
                    else if (((LA290_28 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BINDVAR_QUESTION_MARK;}
                    
                    else if (((LA290_28 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BIT_STRING_LIT;}
                    
                    else if (((LA290_28 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = C;}
                    
                    else if (((LA290_28 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CARRET_OPERATOR_PART;}
                    
                    else if (((LA290_28 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CHAR_STRING;}
                    
                    else if (((LA290_28 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = EXACT_NUM_LIT;}
                    
                    
                    // The Seek puts the stream back where the type was read.
                    input.Seek(index290_28);
                    // A branch match gives a non-negative state to return.
                    if ((s >= 0)) return s;
                    break;
                // State 23 is another PERIOD-last copy of state 4.
                case 23: 
                    // LA290_29 is captured before the stream jumps to the mark.
                    int LA290_29 = input.LA(1);
                    int index290_29 = input.Index;
                    input.Rewind();
                    s = -1;
                    // Example: REGULAR_ID at the current position but marked text other than lob
                    // or varray fails this branch. No later branch tests REGULAR_ID, so s stays -1
                    // and the failure code runs.
                    if (((LA290_29 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 3;}
                    
                    else if (((LA290_29 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 4;}
                    
                    else if (((LA290_29 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 5;}
                    
                    else if (((LA290_29 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 6;}
                    
                    else if (((LA290_29 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 7;}
                    
                    else if (((LA290_29 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 8;}
                    
                    else if (((LA290_29 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 9;}
                    
                    else if (((LA290_29 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = B;}
                    
                    else if (((LA290_29 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BAD;}
                    
                    else if (((LA290_29 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BINDVAR_QUESTION_MARK;}
                    
                    else if (((LA290_29 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BIT_STRING_LIT;}
                    
                    else if (((LA290_29 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = C;}
                    
                    else if (((LA290_29 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CARRET_OPERATOR_PART;}
                    
                    else if (((LA290_29 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CHAR_STRING;}
                    
                    else if (((LA290_29 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = EXACT_NUM_LIT;}
                    
                    
                    // Returning to the saved position happens before the failure path as well as
                    // before success.
                    input.Seek(index290_29);
                    // Only an assigned target passes; the -1 sentinel breaks out.
                    if ((s >= 0)) return s;
                    break;
                // State 24 is text-only; the marked token's word alone picks E or EQUALS_OP.
                case 24: 
                    // LA290_30 is read but takes no part in the tests that follow.
                    int LA290_30 = input.LA(1);
                    int index290_30 = input.Index;
                    // The rewind brings LT(1) back to the decision's starting token for both word
                    // tests.
                    input.Rewind();
                    s = -1;
                    // Example: lob at the mark gives E; varray gives EQUALS_OP; every other word
                    // gives no target.
                    if ((input.LT(1).getText().equalsIgnoreCase("lob"))) 
                    {s = E;}
                    
                    else if ((input.LT(1).getText().equalsIgnoreCase("varray"))) 
                    {s = EQUALS_OP;}
                    
                    
                    // The Seek to index290_30 returns the stream to the automaton's position.
                    input.Seek(index290_30);
                    // Success means one of the two text targets was chosen.
                    if ((s >= 0)) return s;
                    break;
                // State 25 follows the PERIOD-first order with state 1's targets.
                case 25: 
                    // The type comparison in each branch below uses this saved value, not a fresh
                    // read.
                    int LA290_31 = input.LA(1);
                    int index290_31 = input.Index;
                    input.Rewind();
                    s = -1;
                    // Example: DELIMITED_ID at the current position with marked text lob fails the
                    // PERIOD and REGULAR_ID tests and passes the third, so s becomes 4.
                    if (((LA290_31 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = EXACT_NUM_LIT;}
                    
                    else if (((LA290_31 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 3;}
                    
                    else if (((LA290_31 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 4;}
                    
                    else if (((LA290_31 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 5;}
                    
                    else if (((LA290_31 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 6;}
                    
                    else if (((LA290_31 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 7;}
                    
                    else if (((LA290_31 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 8;}
                    
                    else if (((LA290_31 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 9;}
                    
                    else if (((LA290_31 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = B;}
                    
                    else if (((LA290_31 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BAD;}
                    
                    else if (((LA290_31 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BINDVAR_QUESTION_MARK;}
                    
                    else if (((LA290_31 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BIT_STRING_LIT;}
                    
                    else if (((LA290_31 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = C;}
                    
                    else if (((LA290_31 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CARRET_OPERATOR_PART;}
                    
                    else if (((LA290_31 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CHAR_STRING;}
                    
                    
                    // The position is restored from index290_31 before returning.
                    input.Seek(index290_31);
                    // A matched branch returns its target; otherwise control breaks out of the
                    // switch.
                    if ((s >= 0)) return s;
                    break;
                // State 26 is text-only like state 24.
                case 26: 
                    // The current type is recorded but not compared here.
                    int LA290_32 = input.LA(1);
                    int index290_32 = input.Index;
                    // The two word tests depend on this jump back to the mark.
                    input.Rewind();
                    s = -1;
                    // Example: varray at the mark fails the first test and passes the second, so s
                    // becomes EQUALS_OP.
                    if ((input.LT(1).getText().equalsIgnoreCase("lob"))) 
                    {s = E;}
                    
                    else if ((input.LT(1).getText().equalsIgnoreCase("varray"))) 
                    {s = EQUALS_OP;}
                    
                    
                    // Seeking to index290_32 restores the read position for the caller.
                    input.Seek(index290_32);
                    // The state succeeds only if one of the two words matched.
                    if ((s >= 0)) return s;
                    break;
                // State 27 is text-only, with the same E and EQUALS_OP targets.
                case 27: 
                    // LA290_33 holds the current type, which this state ignores.
                    int LA290_33 = input.LA(1);
                    int index290_33 = input.Index;
                    // After the rewind, both tests read the marked token.
                    input.Rewind();
                    s = -1;
                    // Example: lob at the mark sets E and the varray test is skipped.
                    if ((input.LT(1).getText().equalsIgnoreCase("lob"))) 
                    {s = E;}
                    
                    else if ((input.LT(1).getText().equalsIgnoreCase("varray"))) 
                    {s = EQUALS_OP;}
                    
                    
                    // The Seek moves the stream back to where it was before the rewind.
                    input.Seek(index290_33);
                    // Either target returns; no match falls through to the break.
                    if ((s >= 0)) return s;
                    break;
                // State 28 has PERIOD last and the standard fifteen targets.
                case 28: 
                    // LA290_34 is the type compared in each branch.
                    int LA290_34 = input.LA(1);
                    int index290_34 = input.Index;
                    input.Rewind();
                    s = -1;
                    // Example: SQL92_RESERVED_EXISTS at the current position with marked text lob
                    // passes the third branch, setting s to 5.
                    if (((LA290_34 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 3;}
                    
                    else if (((LA290_34 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 4;}
                    
                    else if (((LA290_34 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 5;}
                    
                    else if (((LA290_34 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 6;}
                    
                    else if (((LA290_34 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 7;}
                    
                    else if (((LA290_34 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 8;}
                    
                    else if (((LA290_34 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 9;}
                    
                    else if (((LA290_34 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = B;}
                    
                    else if (((LA290_34 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BAD;}
                    
                    else if (((LA290_34 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BINDVAR_QUESTION_MARK;}
                    
                    else if (((LA290_34 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BIT_STRING_LIT;}
                    
                    else if (((LA290_34 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = C;}
                    
                    else if (((LA290_34 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CARRET_OPERATOR_PART;}
                    
                    else if (((LA290_34 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CHAR_STRING;}
                    
                    else if (((LA290_34 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = EXACT_NUM_LIT;}
                    
                    
                    // The stream goes back to index290_34 before returning.
                    input.Seek(index290_34);
                    // A match returns the next state; otherwise the shared failure path runs.
                    if ((s >= 0)) return s;
                    break;
                // State 29 is a PERIOD-first copy of state 1.
                case 29: 
                    // The type here is read at the automaton's position before the stream moves.
                    int LA290_35 = input.LA(1);
                    int index290_35 = input.Index;
                    input.Rewind();
                    s = -1;
                    // Example: SQL92_RESERVED_DELETE at the current position with marked text
                    // varray passes the fifth branch, so s becomes 6.
                    if (((LA290_35 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = EXACT_NUM_LIT;}
                    
                    else if (((LA290_35 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 3;}
                    
                    else if (((LA290_35 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 4;}
                    
                    else if (((LA290_35 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 5;}
                    
                    else if (((LA290_35 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 6;}
                    
                    else if (((LA290_35 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 7;}
                    
                    else if (((LA290_35 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 8;}
                    
                    else if (((LA290_35 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 9;}
                    
                    else if (((LA290_35 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = B;}
                    
                    else if (((LA290_35 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BAD;}
                    
                    else if (((LA290_35 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BINDVAR_QUESTION_MARK;}
                    
                    else if (((LA290_35 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BIT_STRING_LIT;}
                    
                    else if (((LA290_35 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = C;}
                    
                    else if (((LA290_35 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CARRET_OPERATOR_PART;}
                    
                    else if (((LA290_35 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CHAR_STRING;}
                    
                    
                    // Seeking to index290_35 cancels the rewind.
                    input.Seek(index290_35);
                    // Any target from the branches above passes this check.
                    if ((s >= 0)) return s;
                    break;
                // State 30 repeats the PERIOD-first mapping of state 1.
                case 30: 
                    // LA290_38 is compared with each of the fifteen listed types.
                    int LA290_38 = input.LA(1);
                    int index290_38 = input.Index;
                    input.Rewind();
                    s = -1;
                    // Example: a current type that none of the fifteen branches list, such as
                    // COMMA, fails every test whatever the marked text is, so s stays -1 and the
                    // failure code runs.
                    if (((LA290_38 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = EXACT_NUM_LIT;}
                    
                    else if (((LA290_38 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 3;}
                    
                    else if (((LA290_38 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 4;}
                    
                    else if (((LA290_38 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 5;}
                    
                    else if (((LA290_38 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 6;}
                    
                    else if (((LA290_38 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 7;}
                    
                    else if (((LA290_38 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 8;}
                    
                    else if (((LA290_38 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 9;}
                    
                    else if (((LA290_38 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = B;}
                    
                    else if (((LA290_38 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BAD;}
                    
                    else if (((LA290_38 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BINDVAR_QUESTION_MARK;}
                    
                    else if (((LA290_38 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BIT_STRING_LIT;}
                    
                    else if (((LA290_38 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = C;}
                    
                    else if (((LA290_38 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CARRET_OPERATOR_PART;}
                    
                    else if (((LA290_38 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CHAR_STRING;}
                    
                    
                    // Position is restored to index290_38 before the result is checked.
                    input.Seek(index290_38);
                    // Only a matched branch returns from here.
                    if ((s >= 0)) return s;
                    break;
                // State 31 is a PERIOD-last copy with state 1's targets.
                case 31: 
                    // This saved type is the key for the fifteen branches below.
                    int LA290_39 = input.LA(1);
                    int index290_39 = input.Index;
                    input.Rewind();
                    s = -1;
                    // Example: SQL92_RESERVED_CURSOR at the current position with marked text lob
                    // passes the fifth test, which here is the sixth branch counting PERIOD in
                    // state 1's order, and sets s to 7.
                    if (((LA290_39 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 3;}
                    
                    else if (((LA290_39 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 4;}
                    
                    else if (((LA290_39 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 5;}
                    
                    else if (((LA290_39 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 6;}
                    
                    else if (((LA290_39 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 7;}
                    
                    else if (((LA290_39 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 8;}
                    
                    else if (((LA290_39 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 9;}
                    
                    else if (((LA290_39 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = B;}
                    
                    else if (((LA290_39 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BAD;}
                    
                    else if (((LA290_39 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BINDVAR_QUESTION_MARK;}
                    
                    else if (((LA290_39 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BIT_STRING_LIT;}
                    
                    else if (((LA290_39 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = C;}
                    
                    else if (((LA290_39 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CARRET_OPERATOR_PART;}
                    
                    else if (((LA290_39 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CHAR_STRING;}
                    
                    else if (((LA290_39 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = EXACT_NUM_LIT;}
                    
                    
                    // The stream returns to index290_39 after the text tests.
                    input.Seek(index290_39);
                    // A non-negative s is returned as the next state.
                    if ((s >= 0)) return s;
                    break;
                // State 32 has the PERIOD-last layout and the standard targets.
                case 32: 
                    // LA290_40 records the current type before the rewind.
                    int LA290_40 = input.LA(1);
                    int index290_40 = input.Index;
                    input.Rewind();
                    s = -1;
                    // Example: SQL92_RESERVED_PRIOR at the current position with marked text
                    // varray passes its branch and sets s to 8.
                    if (((LA290_40 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 3;}
                    
                    else if (((LA290_40 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 4;}
                    
                    else if (((LA290_40 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 5;}
                    
                    else if (((LA290_40 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 6;}
                    
                    else if (((LA290_40 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 7;}
                    
                    else if (((LA290_40 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 8;}
                    
                    else if (((LA290_40 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 9;}
                    
                    else if (((LA290_40 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = B;}
                    
                    else if (((LA290_40 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BAD;}
                    
                    else if (((LA290_40 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BINDVAR_QUESTION_MARK;}
                    
                    else if (((LA290_40 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BIT_STRING_LIT;}
                    
                    else if (((LA290_40 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = C;}
                    
                    else if (((LA290_40 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CARRET_OPERATOR_PART;}
                    
                    else if (((LA290_40 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CHAR_STRING;}
                    
                    else if (((LA290_40 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = EXACT_NUM_LIT;}
                    
                    
                    // The Seek to index290_40 puts the stream back.
                    input.Seek(index290_40);
                    // Matched branches return here; unmatched input breaks to the error code.
                    if ((s >= 0)) return s;
                    break;
                // State 33 is text-only, choosing E for lob and EQUALS_OP for varray.
                case 33: 
                    // LA290_41 is read, but neither test uses it.
                    int LA290_41 = input.LA(1);
                    int index290_41 = input.Index;
                    // The rewind lets the two tests read the token at the mark.
                    input.Rewind();
                    s = -1;
                    // Example: marked text lob returns E. Marked text varray returns EQUALS_OP
                    // through the else branch.
                    if ((input.LT(1).getText().equalsIgnoreCase("lob"))) 
                    {s = E;}
                    
                    else if ((input.LT(1).getText().equalsIgnoreCase("varray"))) 
                    {s = EQUALS_OP;}
                    
                    
                    // The Seek restores index290_41 before returning.
                    input.Seek(index290_41);
                    // Only the two text targets can pass this check.
                    if ((s >= 0)) return s;
                    break;
                // State 34 is text-only with the same pair of targets.
                case 34: 
                    // The type read here has no effect on the outcome.
                    int LA290_42 = input.LA(1);
                    int index290_42 = input.Index;
                    // Both tests depend on reading the marked token, which this rewind makes
                    // current.
                    input.Rewind();
                    s = -1;
                    // Example: text other than lob or varray at the mark fails both tests, leaving
                    // s at -1.
                    if ((input.LT(1).getText().equalsIgnoreCase("lob"))) 
                    {s = E;}
                    
                    else if ((input.LT(1).getText().equalsIgnoreCase("varray"))) 
                    {s = EQUALS_OP;}
                    
                    
                    // The stream is returned to index290_42.
                    input.Seek(index290_42);
                    // With no match, the case breaks to the shared failure path.
                    if ((s >= 0)) return s;
                    break;
                // State 35 is text-only, like states 33 and 34.
                case 35: 
                    // LA290_43 is not compared in this state.
                    int LA290_43 = input.LA(1);
                    int index290_43 = input.Index;
                    // From here until the Seek, LT(1) reads the marked token.
                    input.Rewind();
                    s = -1;
                    // Example: varray at the mark skips this branch and sets EQUALS_OP in the
                    // next.
                    if ((input.LT(1).getText().equalsIgnoreCase("lob"))) 
                    {s = E;}
                    
                    else if ((input.LT(1).getText().equalsIgnoreCase("varray"))) 
                    {s = EQUALS_OP;}
                    
                    
                    // Seeking to index290_43 restores the automaton's position.
                    input.Seek(index290_43);
                    // Success returns E or EQUALS_OP to the caller.
                    if ((s >= 0)) return s;
                    break;
                // State 36 is a PERIOD-first copy of state 1.
                case 36: 
                    // LA290_44 is the current type, kept unchanged while the stream is at the
                    // mark.
                    int LA290_44 = input.LA(1);
                    int index290_44 = input.Index;
                    input.Rewind();
                    s = -1;
                    // Example: PLSQL_RESERVED_LOCK at the current position with marked text lob
                    // passes the eighth branch and sets s to 9.
                    if (((LA290_44 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = EXACT_NUM_LIT;}
                    
                    else if (((LA290_44 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 3;}
                    
                    else if (((LA290_44 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 4;}
                    
                    else if (((LA290_44 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 5;}
                    
                    else if (((LA290_44 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 6;}
                    
                    else if (((LA290_44 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 7;}
                    
                    else if (((LA290_44 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 8;}
                    
                    else if (((LA290_44 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 9;}
                    
                    else if (((LA290_44 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = B;}
                    
                    else if (((LA290_44 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BAD;}
                    
                    else if (((LA290_44 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BINDVAR_QUESTION_MARK;}
                    
                    else if (((LA290_44 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BIT_STRING_LIT;}
                    
                    else if (((LA290_44 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = C;}
                    
                    else if (((LA290_44 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CARRET_OPERATOR_PART;}
                    
                    else if (((LA290_44 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CHAR_STRING;}
                    
                    
                    // The position is restored to index290_44 before the result is returned.
                    input.Seek(index290_44);
                    // A matched target leaves the method here.
                    if ((s >= 0)) return s;
                    break;
                // State 37 repeats the PERIOD-first mapping.
                case 37: 
                    // The type is stored before the rewind so that it still describes the current
                    // token.
                    int LA290_45 = input.LA(1);
                    int index290_45 = input.Index;
                    input.Rewind();
                    s = -1;
                    // Example: SQL92_RESERVED_CURRENT at the current position with marked text
                    // varray passes the ninth branch, giving s = B.
                    if (((LA290_45 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = EXACT_NUM_LIT;}
                    
                    else if (((LA290_45 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 3;}
                    
                    else if (((LA290_45 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 4;}
                    
                    else if (((LA290_45 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 5;}
                    
                    else if (((LA290_45 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 6;}
                    
                    else if (((LA290_45 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 7;}
                    
                    else if (((LA290_45 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 8;}
                    
                    else if (((LA290_45 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 9;}
                    
                    else if (((LA290_45 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = B;}
                    
                    else if (((LA290_45 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BAD;}
                    
                    else if (((LA290_45 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BINDVAR_QUESTION_MARK;}
                    
                    else if (((LA290_45 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BIT_STRING_LIT;}
                    
                    else if (((LA290_45 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = C;}
                    
                    else if (((LA290_45 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CARRET_OPERATOR_PART;}
                    
                    else if (((LA290_45 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CHAR_STRING;}
                    
                    
                    // The Seek returns the stream to index290_45.
                    input.Seek(index290_45);
                    // Only a branch match produces a value that returns here.
                    if ((s >= 0)) return s;
                    break;
                // State 38 has PERIOD last and state 1's targets.
                case 38: 
                    // LA290_46 is compared against all fifteen branch types.
                    int LA290_46 = input.LA(1);
                    int index290_46 = input.Index;
                    input.Rewind();
                    s = -1;
                    // Example: SQL92_RESERVED_TRUE at the current position with marked text lob
                    // passes its branch and sets s to BAD.
                    if (((LA290_46 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 3;}
                    
                    else if (((LA290_46 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 4;}
                    
                    else if (((LA290_46 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 5;}
                    
                    else if (((LA290_46 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 6;}
                    
                    else if (((LA290_46 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 7;}
                    
                    else if (((LA290_46 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 8;}
                    
                    else if (((LA290_46 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 9;}
                    
                    else if (((LA290_46 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = B;}
                    
                    else if (((LA290_46 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BAD;}
                    
                    else if (((LA290_46 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BINDVAR_QUESTION_MARK;}
                    
                    else if (((LA290_46 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BIT_STRING_LIT;}
                    
                    else if (((LA290_46 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = C;}
                    
                    else if (((LA290_46 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CARRET_OPERATOR_PART;}
                    
                    else if (((LA290_46 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CHAR_STRING;}
                    
                    else if (((LA290_46 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = EXACT_NUM_LIT;}
                    
                    
                    // The stream goes back to index290_46 before returning.
                    input.Seek(index290_46);
                    // The next state is returned when a branch matched.
                    if ((s >= 0)) return s;
                    break;
                // State 39 is another PERIOD-last copy.
                case 39: 
                    // LA290_47 holds the type of the token at the automaton's position.
                    int LA290_47 = input.LA(1);
                    int index290_47 = input.Index;
                    input.Rewind();
                    s = -1;
                    // Example: SQL92_RESERVED_FALSE at the current position with marked text
                    // varray passes its branch, so s becomes BINDVAR_QUESTION_MARK.
                    if (((LA290_47 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 3;}
                    
                    else if (((LA290_47 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 4;}
                    
                    else if (((LA290_47 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 5;}
                    
                    else if (((LA290_47 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 6;}
                    
                    else if (((LA290_47 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 7;}
                    
                    else if (((LA290_47 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 8;}
                    
                    else if (((LA290_47 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 9;}
                    
                    else if (((LA290_47 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = B;}
                    
                    else if (((LA290_47 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BAD;}
                    
                    else if (((LA290_47 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BINDVAR_QUESTION_MARK;}
                    
                    else if (((LA290_47 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BIT_STRING_LIT;}
                    
                    else if (((LA290_47 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = C;}
                    
                    else if (((LA290_47 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CARRET_OPERATOR_PART;}
                    
                    else if (((LA290_47 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CHAR_STRING;}
                    
                    else if (((LA290_47 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = EXACT_NUM_LIT;}
                    
                    
                    // Seeking to index290_47 undoes the move to the mark.
                    input.Seek(index290_47);
                    // An unmatched state continues to the break below.
                    if ((s >= 0)) return s;
                    break;
                // State 40 is text-only: lob selects E and varray selects EQUALS_OP.
                case 40: 
                    // The current type is read but plays no part here.
                    int LA290_48 = input.LA(1);
                    int index290_48 = input.Index;
                    // Rewinding exposes the marked token to the two word tests.
                    input.Rewind();
                    s = -1;
                    // Example: lob at the mark gives E; any other word apart from varray gives -1.
                    if ((input.LT(1).getText().equalsIgnoreCase("lob"))) 
                    {s = E;}
                    
                    else if ((input.LT(1).getText().equalsIgnoreCase("varray"))) 
                    {s = EQUALS_OP;}
                    
                    
                    // The Seek to index290_48 restores the position.
                    input.Seek(index290_48);
                    // Success here returns one of the two text-driven states.
                    if ((s >= 0)) return s;
                    break;
                // State 41 is text-only, like state 40.
                case 41: 
                    // LA290_49 is not part of either test.
                    int LA290_49 = input.LA(1);
                    int index290_49 = input.Index;
                    // The two tests read the token at the mark after this rewind.
                    input.Rewind();
                    s = -1;
                    // Example: varray at the mark fails the lob test and the next test sets
                    // EQUALS_OP.
                    if ((input.LT(1).getText().equalsIgnoreCase("lob"))) 
                    {s = E;}
                    
                    else if ((input.LT(1).getText().equalsIgnoreCase("varray"))) 
                    {s = EQUALS_OP;}
                    
                    
                    // The stream returns to index290_49 before the check.
                    input.Seek(index290_49);
                    // A missing match breaks to the failure handling.
                    if ((s >= 0)) return s;
                    break;
                // State 42 is a PERIOD-first copy of state 1.
                case 42: 
                    // LA290_50 is the type used in every branch below.
                    int LA290_50 = input.LA(1);
                    int index290_50 = input.Index;
                    input.Rewind();
                    s = -1;
                    // Example: SQL92_RESERVED_EXCEPTION at the current position with marked text
                    // lob passes its branch and sets s to BIT_STRING_LIT.
                    if (((LA290_50 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = EXACT_NUM_LIT;}
                    
                    else if (((LA290_50 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 3;}
                    
                    else if (((LA290_50 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 4;}
                    
                    else if (((LA290_50 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 5;}
                    
                    else if (((LA290_50 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 6;}
                    
                    else if (((LA290_50 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 7;}
                    
                    else if (((LA290_50 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 8;}
                    
                    else if (((LA290_50 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 9;}
                    
                    else if (((LA290_50 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = B;}
                    
                    else if (((LA290_50 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BAD;}
                    
                    else if (((LA290_50 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BINDVAR_QUESTION_MARK;}
                    
                    else if (((LA290_50 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BIT_STRING_LIT;}
                    
                    else if (((LA290_50 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = C;}
                    
                    else if (((LA290_50 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CARRET_OPERATOR_PART;}
                    
                    else if (((LA290_50 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CHAR_STRING;}
                    
                    
                    // The Seek restores index290_50.
                    input.Seek(index290_50);
                    // A matched branch returns its target here.
                    if ((s >= 0)) return s;
                    break;
                // State 43 has PERIOD last and the standard targets.
                case 43: 
                    // LA290_54 is captured before the stream moves to the mark.
                    int LA290_54 = input.LA(1);
                    int index290_54 = input.Index;
                    input.Rewind();
                    s = -1;
                    // Example: PLSQL_NON_RESERVED_PIVOT at the current position with marked text
                    // varray passes its branch and sets s to C.
                    if (((LA290_54 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 3;}
                    
                    else if (((LA290_54 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 4;}
                    
                    else if (((LA290_54 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 5;}
                    
                    else if (((LA290_54 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 6;}
                    
                    else if (((LA290_54 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 7;}
                    
                    else if (((LA290_54 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 8;}
                    
                    else if (((LA290_54 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 9;}
                    
                    else if (((LA290_54 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = B;}
                    
                    else if (((LA290_54 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BAD;}
                    
                    else if (((LA290_54 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BINDVAR_QUESTION_MARK;}
                    
                    else if (((LA290_54 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BIT_STRING_LIT;}
                    
                    else if (((LA290_54 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = C;}
                    
                    else if (((LA290_54 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CARRET_OPERATOR_PART;}
                    
                    else if (((LA290_54 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CHAR_STRING;}
                    
                    else if (((LA290_54 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = EXACT_NUM_LIT;}
                    
                    
                    // The stream is put back at index290_54.
                    input.Seek(index290_54);
                    // Returned only when a type-and-text pair matched.
                    if ((s >= 0)) return s;
                    break;
                // State 44 repeats the PERIOD-last mapping.
                case 44: 
                    // LA290_55 is the type the branches compare.
                    int LA290_55 = input.LA(1);
                    int index290_55 = input.Index;
                    input.Rewind();
                    s = -1;
                    // Example: PLSQL_NON_RESERVED_UNPIVOT at the current position with marked text
                    // lob passes its branch, setting s to CARRET_OPERATOR_PART.
                    if (((LA290_55 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 3;}
                    
                    else if (((LA290_55 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 4;}
                    
                    else if (((LA290_55 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 5;}
                    
                    else if (((LA290_55 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 6;}
                    
                    else if (((LA290_55 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 7;}
                    
                    else if (((LA290_55 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 8;}
                    
                    else if (((LA290_55 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = 9;}
                    
                    else if (((LA290_55 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = B;}
                    
                    else if (((LA290_55 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BAD;}
                    
                    else if (((LA290_55 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BINDVAR_QUESTION_MARK;}
                    
                    else if (((LA290_55 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = BIT_STRING_LIT;}
                    
                    else if (((LA290_55 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = C;}
                    
                    else if (((LA290_55 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CARRET_OPERATOR_PART;}
                    
                    else if (((LA290_55 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = CHAR_STRING;}
                    
                    else if (((LA290_55 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = EXACT_NUM_LIT;}
                    
                    
                    // Seeking to index290_55 restores the automaton's position.
                    input.Seek(index290_55);
                    // Any matched branch returns; otherwise control breaks.
                    if ((s >= 0)) return s;
                    break;
                // State 45 tests the same fourteen types as state 6, with no PERIOD, but maps them
                // to its own targets, from EXCEPTION_KEYWORD through K. As in the other paired
                // states, lob and varray lead to the same target.
                case 45: 
                    // LA290_56 picks one of fourteen branches, each with the shared text test.
                    int LA290_56 = input.LA(1);
                    int index290_56 = input.Index;
                    input.Rewind();
                    s = -1;
                    // Example: SQL92_RESERVED_CURSOR at the current position with marked text
                    // varray passes the fifth branch and sets s to G. State 6 would choose COMMA
                    // and state 1 would choose 7 for the same pair.
                    if (((LA290_56 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = EXCEPTION_KEYWORD;}
                    
                    else if (((LA290_56 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = EXCLAMATION_OPERATOR_PART;}
                    
                    else if (((LA290_56 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = F;}
                    
                    else if (((LA290_56 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = FOR_NOTATION;}
                    
                    else if (((LA290_56 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = G;}
                    
                    else if (((LA290_56 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = GREATER_THAN_OP;}
                    
                    else if (((LA290_56 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = GREATER_THAN_OR_EQUALS_OP;}
                    
                    else if (((LA290_56 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = H;}
                    
                    else if (((LA290_56 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = HASH_SIGN;}
                    
                    else if (((LA290_56 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = HEX_STRING_LIT;}
                    
                    else if (((LA290_56 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = I;}
                    
                    else if (((LA290_56 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = INTRODUCER;}
                    
                    else if (((LA290_56 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = J;}
                    
                    else if (((LA290_56 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("varray") || input.LT(1).getText().equalsIgnoreCase("lob")))) 
                    {s = K;}
                    
                    
                    // The Seek returns the stream to index290_56 before the outcome is reported.
                    input.Seek(index290_56);
                    // One of the fourteen targets returns here; a PERIOD or any unlisted type
                    // falls through.
                    if ((s >= 0)) return s;
                    break;
            }
            // During backtracking a dead end is an expected outcome. The parser's failed flag is
            // set and -1 is returned so the enclosing speculative attempt can try another path,
            // and no exception object is created.
            if (state.backtracking > 0) {state.failed = true; return -1;}
            // The exception records the decision's description, decision number 290, the entry
            // state saved in _s, and the stream, which the Seek in the case has returned to the
            // automaton's position.
            Antlr.Runtime.NoViableAltException nvae290 =
                new Antlr.Runtime.NoViableAltException(dfa.Description, 290, _s, input);
            // The exception goes to dfa.Error before it is thrown, so the automaton can handle or
            // report it first. The throw then unwinds to whichever caller deals with recognition
            // errors.
            dfa.Error(nvae290);
            throw nvae290;
        }
    }
}
