/*
 * Chooses the next state of one parsing decision, for states where the next token alone is not
 * always enough and a predicate fragment must be tried. It is called with the DFA, the index of a
 * special state and the input stream. It peeks at the next token type, rewinds the token stream to
 * its last mark so that any predicate starts from there, and then seeks back to where it was. It
 * returns the next DFA state number. Most special states share one test pattern: DOT, COLON under
 * predicate 546, or a broad set of other tokens. If no test fits, it either flags failure while
 * backtracking or throws NoViableAltException.
 */
#pragma warning disable 105
using System;
using System.CodeDom.Compiler;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;

#pragma warning restore 105
#pragma warning disable 162, 219, 219, 219
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{

 public partial class TransactSQLParser : BaseParser
 {
	#region DFA
	/// <summary>
	/// Maps the special-state index s, 0 to 18 in the switch, to the DFA state to enter next. A
	/// non-negative return is that state. -1 is returned only while backtracking. Every other
	/// unmatched case throws. Every case seeks back to the index it recorded, so on every path
	/// through a case the stream position is the same on exit as on entry. Only the predicate calls
	/// can look further ahead, and they do so from the rewound mark.
	/// </summary>
	private int SpecialStateTransition1115(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
	{
    	// The token-type tests below need a token stream. The cast throws InvalidCastException if
    	// any other kind of IIntStream is passed in.
    	ITokenStream input = (ITokenStream)_input;
    	// Keeps the incoming special-state index, because s is reused below to hold -1 or the
    	// chosen target. The error report at the end needs the original index. Example: entering
    	// with s = 8 and an unmatched token leaves s at -1, while _s still carries 8 into the
    	// exception.
    	int _s = s;
		// Each case handles one special state. An index outside 0 to 18 matches no case and goes
		// straight to the failure handling after the switch, with the stream untouched.
		switch ( s )
		{
		// Special state 0 sets the pattern that most cases repeat. It reads the next token,
		// records the position, rewinds to the mark, picks a target, seeks back, and then returns
		// the target or falls through to failure.
		case 0 : 
			// LA(1) gives the type of the next token without consuming it. It is read before the
			// rewind so that it describes the token at the current position, not the token at the
			// mark.
			int LA808_9 = input.LA(1);
			// Records the current position so that Seek can put the stream back after a predicate
			// has moved it.
			int index808_9 = input.Index;
			// Rewind with no argument returns to the most recent mark, which is where predicate
			// fragment 546 starts its trial match. Without this step the predicate would be tried
			// from the current token instead.
			input.Rewind();
			// -1 means that no branch has been chosen yet. Any test below that matches overwrites
			// it with a state number of zero or more.
			s = -1;
			// Tests run in order and the first match wins. DOT leads to state 178. COLON leads to
			// 179 only if predicate 546 succeeds; the && keeps the predicate from running for any
			// other token. Otherwise, end of input (-1) or any listed type or range leads to 6.
			// Example: COLON with a failing predicate goes on to the third test, and if that test
			// also fails, s stays -1.
			if ( (LA808_9 == DOT) ) { s = 178; }
			else if ( (LA808_9 == COLON) && (EvaluatePredicate(synpred546_TransactSQL_fragment)) ) { s = 179;}
			else if ( (LA808_9 == -1 || (LA808_9 >= 5 && LA808_9 <= 9) || LA808_9 == 13 || LA808_9 == 15 || (LA808_9 >= BASE64 && LA808_9 <= BITWISEXOR) || LA808_9 == 24 || LA808_9 == 32 || (LA808_9 >= COLUMNS && LA808_9 <= COMMIT) || LA808_9 == 38 || LA808_9 == 41 || (LA808_9 >= CONVERSATION && LA808_9 <= CREATE) || LA808_9 == 46 || LA808_9 == 54 || LA808_9 == 56 || LA808_9 == 58 || LA808_9 == 61 || LA808_9 == 65 || (LA808_9 >= ELEMENTS && LA808_9 <= EXPLICIT) || (LA808_9 >= FAST && LA808_9 <= FETCH) || LA808_9 == 85 || LA808_9 == 87 || LA808_9 == 89 || (LA808_9 >= GO && LA808_9 <= GREATERTHAN) || LA808_9 == HASH || (LA808_9 >= IDENTITY && LA808_9 <= IN) || (LA808_9 >= INSERT && LA808_9 <= INTERSECT) || (LA808_9 >= IO && LA808_9 <= IS) || (LA808_9 >= KEEP && LA808_9 <= KEEPFIXED) || (LA808_9 >= LESSTHAN && LA808_9 <= LPAREN) || (LA808_9 >= MATCHED && LA808_9 <= MINUS) || LA808_9 == 169 || LA808_9 == 172 || LA808_9 == 174 || LA808_9 == 178 || LA808_9 == 181 || (LA808_9 >= OPEN && LA808_9 <= OR) || LA808_9 == 194 || LA808_9 == 196 || LA808_9 == 200 || LA808_9 == 202 || LA808_9 == 206 || (LA808_9 >= RAISERROR && LA808_9 <= RAW) || (LA808_9 >= READPAST && LA808_9 <= REPEATABLEREAD) || LA808_9 == RETURN || (LA808_9 >= ROBUST && LA808_9 <= ROWLOCK) || LA808_9 == SAVE || (LA808_9 >= SELECT && LA808_9 <= SERIALIZABLE) || LA808_9 == SET || (LA808_9 >= SOME && LA808_9 <= STAR) || (LA808_9 >= TABLOCK && LA808_9 <= TARGET) || (LA808_9 >= TIES && LA808_9 <= TILDE) || LA808_9 == 262 || LA808_9 == 266 || (LA808_9 >= UPDATE && LA808_9 <= USER) || (LA808_9 >= VIEW && LA808_9 <= VIEWS) || (LA808_9 >= WHEN && LA808_9 <= WRITETEXT) || (LA808_9 >= XLOCK && LA808_9 <= XMLDATA) || LA808_9 == T__294) ) { s = 6; }
			// Restores the position recorded before the rewind. This runs whether or not a branch
			// matched, so the caller continues from the same token.
			input.Seek(index808_9);
			// A chosen state is returned at once. With s still -1, the case breaks out to the
			// failure handling.
			if ( s >= 0 ) return s;
			// Reached only when none of the three tests matched.
			break;
		// Special state 1 runs the same three tests in the same order as state 0: DOT to 178,
		// COLON with predicate 546 to 179, the shared set to 6, and anything else to failure.
		case 1 : 
			// The token type is captured once and reused by every test, so all branches judge the
			// same token even though the predicate may read further ahead.
			int LA808_32 = input.LA(1);
			int index808_32 = input.Index;
			// Rewind relies on a mark already being set on the stream. This method never sets one
			// itself.
			input.Rewind();
			// Resetting s matters here because s arrived holding the special-state index 1.
			// Without the reset, the s >= 0 test below would return 1 as if it were a chosen
			// target.
			s = -1;
			// Example: for a next token of DOT, only the first comparison runs, and the method
			// returns 178 without trying predicate 546.
			if ( (LA808_32 == DOT) ) { s = 178; }
			else if ( (LA808_32 == COLON) && (EvaluatePredicate(synpred546_TransactSQL_fragment)) ) { s = 179;}
			else if ( (LA808_32 == -1 || (LA808_32 >= 5 && LA808_32 <= 9) || LA808_32 == 13 || LA808_32 == 15 || (LA808_32 >= BASE64 && LA808_32 <= BITWISEXOR) || LA808_32 == 24 || LA808_32 == 32 || (LA808_32 >= COLUMNS && LA808_32 <= COMMIT) || LA808_32 == 38 || LA808_32 == 41 || (LA808_32 >= CONVERSATION && LA808_32 <= CREATE) || LA808_32 == 46 || LA808_32 == 54 || LA808_32 == 56 || LA808_32 == 58 || LA808_32 == 61 || LA808_32 == 65 || (LA808_32 >= ELEMENTS && LA808_32 <= EXPLICIT) || (LA808_32 >= FAST && LA808_32 <= FETCH) || LA808_32 == 85 || LA808_32 == 87 || LA808_32 == 89 || (LA808_32 >= GO && LA808_32 <= GREATERTHAN) || LA808_32 == HASH || (LA808_32 >= IDENTITY && LA808_32 <= IN) || (LA808_32 >= INSERT && LA808_32 <= INTERSECT) || (LA808_32 >= IO && LA808_32 <= IS) || (LA808_32 >= KEEP && LA808_32 <= KEEPFIXED) || (LA808_32 >= LESSTHAN && LA808_32 <= LPAREN) || (LA808_32 >= MATCHED && LA808_32 <= MINUS) || LA808_32 == 169 || LA808_32 == 172 || LA808_32 == 174 || LA808_32 == 178 || LA808_32 == 181 || (LA808_32 >= OPEN && LA808_32 <= OR) || LA808_32 == 194 || LA808_32 == 196 || LA808_32 == 200 || LA808_32 == 202 || LA808_32 == 206 || (LA808_32 >= RAISERROR && LA808_32 <= RAW) || (LA808_32 >= READPAST && LA808_32 <= REPEATABLEREAD) || LA808_32 == RETURN || (LA808_32 >= ROBUST && LA808_32 <= ROWLOCK) || LA808_32 == SAVE || (LA808_32 >= SELECT && LA808_32 <= SERIALIZABLE) || LA808_32 == SET || (LA808_32 >= SOME && LA808_32 <= STAR) || (LA808_32 >= TABLOCK && LA808_32 <= TARGET) || (LA808_32 >= TIES && LA808_32 <= TILDE) || LA808_32 == 262 || LA808_32 == 266 || (LA808_32 >= UPDATE && LA808_32 <= USER) || (LA808_32 >= VIEW && LA808_32 <= VIEWS) || (LA808_32 >= WHEN && LA808_32 <= WRITETEXT) || (LA808_32 >= XLOCK && LA808_32 <= XMLDATA) || LA808_32 == T__294) ) { s = 6; }
			// Seek runs on both outcomes, so even a case that ends in an exception leaves the
			// stream where the caller had it.
			input.Seek(index808_32);
			if ( s >= 0 ) return s;
			break;
		// Special state 2 uses the same tests and order as state 0.
		case 2 : 
			int LA808_56 = input.LA(1);
			int index808_56 = input.Index;
			input.Rewind();
			s = -1;
			// Example: at end of input the next type is -1. DOT and COLON both fail, the -1 in the
			// third test matches, and state 6 is returned.
			if ( (LA808_56 == DOT) ) { s = 178; }
			else if ( (LA808_56 == COLON) && (EvaluatePredicate(synpred546_TransactSQL_fragment)) ) { s = 179;}
			else if ( (LA808_56 == -1 || (LA808_56 >= 5 && LA808_56 <= 9) || LA808_56 == 13 || LA808_56 == 15 || (LA808_56 >= BASE64 && LA808_56 <= BITWISEXOR) || LA808_56 == 24 || LA808_56 == 32 || (LA808_56 >= COLUMNS && LA808_56 <= COMMIT) || LA808_56 == 38 || LA808_56 == 41 || (LA808_56 >= CONVERSATION && LA808_56 <= CREATE) || LA808_56 == 46 || LA808_56 == 54 || LA808_56 == 56 || LA808_56 == 58 || LA808_56 == 61 || LA808_56 == 65 || (LA808_56 >= ELEMENTS && LA808_56 <= EXPLICIT) || (LA808_56 >= FAST && LA808_56 <= FETCH) || LA808_56 == 85 || LA808_56 == 87 || LA808_56 == 89 || (LA808_56 >= GO && LA808_56 <= GREATERTHAN) || LA808_56 == HASH || (LA808_56 >= IDENTITY && LA808_56 <= IN) || (LA808_56 >= INSERT && LA808_56 <= INTERSECT) || (LA808_56 >= IO && LA808_56 <= IS) || (LA808_56 >= KEEP && LA808_56 <= KEEPFIXED) || (LA808_56 >= LESSTHAN && LA808_56 <= LPAREN) || (LA808_56 >= MATCHED && LA808_56 <= MINUS) || LA808_56 == 169 || LA808_56 == 172 || LA808_56 == 174 || LA808_56 == 178 || LA808_56 == 181 || (LA808_56 >= OPEN && LA808_56 <= OR) || LA808_56 == 194 || LA808_56 == 196 || LA808_56 == 200 || LA808_56 == 202 || LA808_56 == 206 || (LA808_56 >= RAISERROR && LA808_56 <= RAW) || (LA808_56 >= READPAST && LA808_56 <= REPEATABLEREAD) || LA808_56 == RETURN || (LA808_56 >= ROBUST && LA808_56 <= ROWLOCK) || LA808_56 == SAVE || (LA808_56 >= SELECT && LA808_56 <= SERIALIZABLE) || LA808_56 == SET || (LA808_56 >= SOME && LA808_56 <= STAR) || (LA808_56 >= TABLOCK && LA808_56 <= TARGET) || (LA808_56 >= TIES && LA808_56 <= TILDE) || LA808_56 == 262 || LA808_56 == 266 || (LA808_56 >= UPDATE && LA808_56 <= USER) || (LA808_56 >= VIEW && LA808_56 <= VIEWS) || (LA808_56 >= WHEN && LA808_56 <= WRITETEXT) || (LA808_56 >= XLOCK && LA808_56 <= XMLDATA) || LA808_56 == T__294) ) { s = 6; }
			// The predicate may have read beyond the mark, so this Seek is what keeps the next
			// prediction starting from the recorded token.
			input.Seek(index808_56);
			if ( s >= 0 ) return s;
			break;
		// Special state 3 tests COLON under predicate 546 before DOT. A token has only one type,
		// so the two tests never both hold, and any token reaches the same state it would in state
		// 0. The predicate is still tried only for COLON.
		case 3 : 
			int LA808_57 = input.LA(1);
			int index808_57 = input.Index;
			input.Rewind();
			s = -1;
			// Example: for DOT, the COLON comparison is false, so the && skips the predicate and
			// the next test sets s to 178. For COLON, the predicate decides between 179 and the
			// third test.
			if ( (LA808_57 == COLON) && (EvaluatePredicate(synpred546_TransactSQL_fragment)) ) { s = 179;}
			else if ( (LA808_57 == DOT) ) { s = 178; }
			else if ( (LA808_57 == -1 || (LA808_57 >= 5 && LA808_57 <= 9) || LA808_57 == 13 || LA808_57 == 15 || (LA808_57 >= BASE64 && LA808_57 <= BITWISEXOR) || LA808_57 == 24 || LA808_57 == 32 || (LA808_57 >= COLUMNS && LA808_57 <= COMMIT) || LA808_57 == 38 || LA808_57 == 41 || (LA808_57 >= CONVERSATION && LA808_57 <= CREATE) || LA808_57 == 46 || LA808_57 == 54 || LA808_57 == 56 || LA808_57 == 58 || LA808_57 == 61 || LA808_57 == 65 || (LA808_57 >= ELEMENTS && LA808_57 <= EXPLICIT) || (LA808_57 >= FAST && LA808_57 <= FETCH) || LA808_57 == 85 || LA808_57 == 87 || LA808_57 == 89 || (LA808_57 >= GO && LA808_57 <= GREATERTHAN) || LA808_57 == HASH || (LA808_57 >= IDENTITY && LA808_57 <= IN) || (LA808_57 >= INSERT && LA808_57 <= INTERSECT) || (LA808_57 >= IO && LA808_57 <= IS) || (LA808_57 >= KEEP && LA808_57 <= KEEPFIXED) || (LA808_57 >= LESSTHAN && LA808_57 <= LPAREN) || (LA808_57 >= MATCHED && LA808_57 <= MINUS) || LA808_57 == 169 || LA808_57 == 172 || LA808_57 == 174 || LA808_57 == 178 || LA808_57 == 181 || (LA808_57 >= OPEN && LA808_57 <= OR) || LA808_57 == 194 || LA808_57 == 196 || LA808_57 == 200 || LA808_57 == 202 || LA808_57 == 206 || (LA808_57 >= RAISERROR && LA808_57 <= RAW) || (LA808_57 >= READPAST && LA808_57 <= REPEATABLEREAD) || LA808_57 == RETURN || (LA808_57 >= ROBUST && LA808_57 <= ROWLOCK) || LA808_57 == SAVE || (LA808_57 >= SELECT && LA808_57 <= SERIALIZABLE) || LA808_57 == SET || (LA808_57 >= SOME && LA808_57 <= STAR) || (LA808_57 >= TABLOCK && LA808_57 <= TARGET) || (LA808_57 >= TIES && LA808_57 <= TILDE) || LA808_57 == 262 || LA808_57 == 266 || (LA808_57 >= UPDATE && LA808_57 <= USER) || (LA808_57 >= VIEW && LA808_57 <= VIEWS) || (LA808_57 >= WHEN && LA808_57 <= WRITETEXT) || (LA808_57 >= XLOCK && LA808_57 <= XMLDATA) || LA808_57 == T__294) ) { s = 6; }
			input.Seek(index808_57);
			// Returns the chosen state. A -1 here means the token fit none of the three tests, or
			// it was COLON with a failing predicate and absent from the third set.
			if ( s >= 0 ) return s;
			break;
		// Special state 4 uses the COLON-first order of state 3, with the same targets 179, 178
		// and 6.
		case 4 : 
			int LA808_58 = input.LA(1);
			int index808_58 = input.Index;
			input.Rewind();
			s = -1;
			// The predicate runs at most once per call, and only after the token has been
			// confirmed as COLON.
			if ( (LA808_58 == COLON) && (EvaluatePredicate(synpred546_TransactSQL_fragment)) ) { s = 179;}
			else if ( (LA808_58 == DOT) ) { s = 178; }
			else if ( (LA808_58 == -1 || (LA808_58 >= 5 && LA808_58 <= 9) || LA808_58 == 13 || LA808_58 == 15 || (LA808_58 >= BASE64 && LA808_58 <= BITWISEXOR) || LA808_58 == 24 || LA808_58 == 32 || (LA808_58 >= COLUMNS && LA808_58 <= COMMIT) || LA808_58 == 38 || LA808_58 == 41 || (LA808_58 >= CONVERSATION && LA808_58 <= CREATE) || LA808_58 == 46 || LA808_58 == 54 || LA808_58 == 56 || LA808_58 == 58 || LA808_58 == 61 || LA808_58 == 65 || (LA808_58 >= ELEMENTS && LA808_58 <= EXPLICIT) || (LA808_58 >= FAST && LA808_58 <= FETCH) || LA808_58 == 85 || LA808_58 == 87 || LA808_58 == 89 || (LA808_58 >= GO && LA808_58 <= GREATERTHAN) || LA808_58 == HASH || (LA808_58 >= IDENTITY && LA808_58 <= IN) || (LA808_58 >= INSERT && LA808_58 <= INTERSECT) || (LA808_58 >= IO && LA808_58 <= IS) || (LA808_58 >= KEEP && LA808_58 <= KEEPFIXED) || (LA808_58 >= LESSTHAN && LA808_58 <= LPAREN) || (LA808_58 >= MATCHED && LA808_58 <= MINUS) || LA808_58 == 169 || LA808_58 == 172 || LA808_58 == 174 || LA808_58 == 178 || LA808_58 == 181 || (LA808_58 >= OPEN && LA808_58 <= OR) || LA808_58 == 194 || LA808_58 == 196 || LA808_58 == 200 || LA808_58 == 202 || LA808_58 == 206 || (LA808_58 >= RAISERROR && LA808_58 <= RAW) || (LA808_58 >= READPAST && LA808_58 <= REPEATABLEREAD) || LA808_58 == RETURN || (LA808_58 >= ROBUST && LA808_58 <= ROWLOCK) || LA808_58 == SAVE || (LA808_58 >= SELECT && LA808_58 <= SERIALIZABLE) || LA808_58 == SET || (LA808_58 >= SOME && LA808_58 <= STAR) || (LA808_58 >= TABLOCK && LA808_58 <= TARGET) || (LA808_58 >= TIES && LA808_58 <= TILDE) || LA808_58 == 262 || LA808_58 == 266 || (LA808_58 >= UPDATE && LA808_58 <= USER) || (LA808_58 >= VIEW && LA808_58 <= VIEWS) || (LA808_58 >= WHEN && LA808_58 <= WRITETEXT) || (LA808_58 >= XLOCK && LA808_58 <= XMLDATA) || LA808_58 == T__294) ) { s = 6; }
			input.Seek(index808_58);
			if ( s >= 0 ) return s;
			break;
		// Special state 5 uses the COLON-first order of state 3.
		case 5 : 
			int LA808_59 = input.LA(1);
			int index808_59 = input.Index;
			input.Rewind();
			s = -1;
			// The same three targets as state 3. Only the captured token and its recorded index
			// differ.
			if ( (LA808_59 == COLON) && (EvaluatePredicate(synpred546_TransactSQL_fragment)) ) { s = 179;}
			else if ( (LA808_59 == DOT) ) { s = 178; }
			else if ( (LA808_59 == -1 || (LA808_59 >= 5 && LA808_59 <= 9) || LA808_59 == 13 || LA808_59 == 15 || (LA808_59 >= BASE64 && LA808_59 <= BITWISEXOR) || LA808_59 == 24 || LA808_59 == 32 || (LA808_59 >= COLUMNS && LA808_59 <= COMMIT) || LA808_59 == 38 || LA808_59 == 41 || (LA808_59 >= CONVERSATION && LA808_59 <= CREATE) || LA808_59 == 46 || LA808_59 == 54 || LA808_59 == 56 || LA808_59 == 58 || LA808_59 == 61 || LA808_59 == 65 || (LA808_59 >= ELEMENTS && LA808_59 <= EXPLICIT) || (LA808_59 >= FAST && LA808_59 <= FETCH) || LA808_59 == 85 || LA808_59 == 87 || LA808_59 == 89 || (LA808_59 >= GO && LA808_59 <= GREATERTHAN) || LA808_59 == HASH || (LA808_59 >= IDENTITY && LA808_59 <= IN) || (LA808_59 >= INSERT && LA808_59 <= INTERSECT) || (LA808_59 >= IO && LA808_59 <= IS) || (LA808_59 >= KEEP && LA808_59 <= KEEPFIXED) || (LA808_59 >= LESSTHAN && LA808_59 <= LPAREN) || (LA808_59 >= MATCHED && LA808_59 <= MINUS) || LA808_59 == 169 || LA808_59 == 172 || LA808_59 == 174 || LA808_59 == 178 || LA808_59 == 181 || (LA808_59 >= OPEN && LA808_59 <= OR) || LA808_59 == 194 || LA808_59 == 196 || LA808_59 == 200 || LA808_59 == 202 || LA808_59 == 206 || (LA808_59 >= RAISERROR && LA808_59 <= RAW) || (LA808_59 >= READPAST && LA808_59 <= REPEATABLEREAD) || LA808_59 == RETURN || (LA808_59 >= ROBUST && LA808_59 <= ROWLOCK) || LA808_59 == SAVE || (LA808_59 >= SELECT && LA808_59 <= SERIALIZABLE) || LA808_59 == SET || (LA808_59 >= SOME && LA808_59 <= STAR) || (LA808_59 >= TABLOCK && LA808_59 <= TARGET) || (LA808_59 >= TIES && LA808_59 <= TILDE) || LA808_59 == 262 || LA808_59 == 266 || (LA808_59 >= UPDATE && LA808_59 <= USER) || (LA808_59 >= VIEW && LA808_59 <= VIEWS) || (LA808_59 >= WHEN && LA808_59 <= WRITETEXT) || (LA808_59 >= XLOCK && LA808_59 <= XMLDATA) || LA808_59 == T__294) ) { s = 6; }
			input.Seek(index808_59);
			if ( s >= 0 ) return s;
			break;
		// Special state 6 uses the COLON-first order of state 3.
		case 6 : 
			int LA808_60 = input.LA(1);
			int index808_60 = input.Index;
			input.Rewind();
			s = -1;
			// A failing predicate on COLON does not end the case. The remaining tests still run,
			// so the result depends on whether COLON's type appears in the third set.
			if ( (LA808_60 == COLON) && (EvaluatePredicate(synpred546_TransactSQL_fragment)) ) { s = 179;}
			else if ( (LA808_60 == DOT) ) { s = 178; }
			else if ( (LA808_60 == -1 || (LA808_60 >= 5 && LA808_60 <= 9) || LA808_60 == 13 || LA808_60 == 15 || (LA808_60 >= BASE64 && LA808_60 <= BITWISEXOR) || LA808_60 == 24 || LA808_60 == 32 || (LA808_60 >= COLUMNS && LA808_60 <= COMMIT) || LA808_60 == 38 || LA808_60 == 41 || (LA808_60 >= CONVERSATION && LA808_60 <= CREATE) || LA808_60 == 46 || LA808_60 == 54 || LA808_60 == 56 || LA808_60 == 58 || LA808_60 == 61 || LA808_60 == 65 || (LA808_60 >= ELEMENTS && LA808_60 <= EXPLICIT) || (LA808_60 >= FAST && LA808_60 <= FETCH) || LA808_60 == 85 || LA808_60 == 87 || LA808_60 == 89 || (LA808_60 >= GO && LA808_60 <= GREATERTHAN) || LA808_60 == HASH || (LA808_60 >= IDENTITY && LA808_60 <= IN) || (LA808_60 >= INSERT && LA808_60 <= INTERSECT) || (LA808_60 >= IO && LA808_60 <= IS) || (LA808_60 >= KEEP && LA808_60 <= KEEPFIXED) || (LA808_60 >= LESSTHAN && LA808_60 <= LPAREN) || (LA808_60 >= MATCHED && LA808_60 <= MINUS) || LA808_60 == 169 || LA808_60 == 172 || LA808_60 == 174 || LA808_60 == 178 || LA808_60 == 181 || (LA808_60 >= OPEN && LA808_60 <= OR) || LA808_60 == 194 || LA808_60 == 196 || LA808_60 == 200 || LA808_60 == 202 || LA808_60 == 206 || (LA808_60 >= RAISERROR && LA808_60 <= RAW) || (LA808_60 >= READPAST && LA808_60 <= REPEATABLEREAD) || LA808_60 == RETURN || (LA808_60 >= ROBUST && LA808_60 <= ROWLOCK) || LA808_60 == SAVE || (LA808_60 >= SELECT && LA808_60 <= SERIALIZABLE) || LA808_60 == SET || (LA808_60 >= SOME && LA808_60 <= STAR) || (LA808_60 >= TABLOCK && LA808_60 <= TARGET) || (LA808_60 >= TIES && LA808_60 <= TILDE) || LA808_60 == 262 || LA808_60 == 266 || (LA808_60 >= UPDATE && LA808_60 <= USER) || (LA808_60 >= VIEW && LA808_60 <= VIEWS) || (LA808_60 >= WHEN && LA808_60 <= WRITETEXT) || (LA808_60 >= XLOCK && LA808_60 <= XMLDATA) || LA808_60 == T__294) ) { s = 6; }
			input.Seek(index808_60);
			if ( s >= 0 ) return s;
			break;
		// Special state 7 goes back to the DOT-first order of state 0.
		case 7 : 
			int LA808_61 = input.LA(1);
			int index808_61 = input.Index;
			input.Rewind();
			s = -1;
			// Example: with COLON and predicate 546 succeeding, s becomes 179 and the set test is
			// skipped, even if it also lists that type.
			if ( (LA808_61 == DOT) ) { s = 178; }
			else if ( (LA808_61 == COLON) && (EvaluatePredicate(synpred546_TransactSQL_fragment)) ) { s = 179;}
			else if ( (LA808_61 == -1 || (LA808_61 >= 5 && LA808_61 <= 9) || LA808_61 == 13 || LA808_61 == 15 || (LA808_61 >= BASE64 && LA808_61 <= BITWISEXOR) || LA808_61 == 24 || LA808_61 == 32 || (LA808_61 >= COLUMNS && LA808_61 <= COMMIT) || LA808_61 == 38 || LA808_61 == 41 || (LA808_61 >= CONVERSATION && LA808_61 <= CREATE) || LA808_61 == 46 || LA808_61 == 54 || LA808_61 == 56 || LA808_61 == 58 || LA808_61 == 61 || LA808_61 == 65 || (LA808_61 >= ELEMENTS && LA808_61 <= EXPLICIT) || (LA808_61 >= FAST && LA808_61 <= FETCH) || LA808_61 == 85 || LA808_61 == 87 || LA808_61 == 89 || (LA808_61 >= GO && LA808_61 <= GREATERTHAN) || LA808_61 == HASH || (LA808_61 >= IDENTITY && LA808_61 <= IN) || (LA808_61 >= INSERT && LA808_61 <= INTERSECT) || (LA808_61 >= IO && LA808_61 <= IS) || (LA808_61 >= KEEP && LA808_61 <= KEEPFIXED) || (LA808_61 >= LESSTHAN && LA808_61 <= LPAREN) || (LA808_61 >= MATCHED && LA808_61 <= MINUS) || LA808_61 == 169 || LA808_61 == 172 || LA808_61 == 174 || LA808_61 == 178 || LA808_61 == 181 || (LA808_61 >= OPEN && LA808_61 <= OR) || LA808_61 == 194 || LA808_61 == 196 || LA808_61 == 200 || LA808_61 == 202 || LA808_61 == 206 || (LA808_61 >= RAISERROR && LA808_61 <= RAW) || (LA808_61 >= READPAST && LA808_61 <= REPEATABLEREAD) || LA808_61 == RETURN || (LA808_61 >= ROBUST && LA808_61 <= ROWLOCK) || LA808_61 == SAVE || (LA808_61 >= SELECT && LA808_61 <= SERIALIZABLE) || LA808_61 == SET || (LA808_61 >= SOME && LA808_61 <= STAR) || (LA808_61 >= TABLOCK && LA808_61 <= TARGET) || (LA808_61 >= TIES && LA808_61 <= TILDE) || LA808_61 == 262 || LA808_61 == 266 || (LA808_61 >= UPDATE && LA808_61 <= USER) || (LA808_61 >= VIEW && LA808_61 <= VIEWS) || (LA808_61 >= WHEN && LA808_61 <= WRITETEXT) || (LA808_61 >= XLOCK && LA808_61 <= XMLDATA) || LA808_61 == T__294) ) { s = 6; }
			input.Seek(index808_61);
			if ( s >= 0 ) return s;
			break;
		// Special state 8 has its own table of ten branches, separate from the DOT and COLON
		// pattern. Because the first match wins, a type covered by more than one branch goes to
		// the earliest one. If DEFAULT's predicate 545 fails, testing continues with the later
		// branches. If none of them covers DEFAULT, s stays -1 and the case ends in failure.
		case 8 : 
			// The type read here is tested against many branches, but LA(1) is called only once.
			int LA808_62 = input.LA(1);
			int index808_62 = input.Index;
			input.Rewind();
			// s must be reset here as well, because s arrived as 8 and would otherwise look like a
			// chosen state.
			s = -1;
			// Order of branches: a first listed set leads to 6; DEFAULT with predicate 545 leads
			// to 181; NULL to 182; NonQuotedIdentifier to 183; IDENTITY to 184; IDENTITYCOL to
			// 185; ROWGUIDCOL to 186; NEXT to 187; a second listed set to 188; QuotedIdentifier to
			// 189. Example: NULL fails the first set and the DEFAULT test, then matches the NULL
			// test and gives 182.
			if ( (LA808_62 == 5 || (LA808_62 >= 8 && LA808_62 <= 9) || LA808_62 == 12 || LA808_62 == 19 || LA808_62 == 28 || LA808_62 == 41 || (LA808_62 >= CURRENT_TIMESTAMP && LA808_62 <= CURRENT_USER) || LA808_62 == 51 || LA808_62 == 71 || LA808_62 == 75 || LA808_62 == 87 || (LA808_62 >= F_CONNECTIONS && LA808_62 <= F_VERSION) || LA808_62 == 133 || LA808_62 == 138 || (LA808_62 >= IS && LA808_62 <= Integer) || (LA808_62 >= LCURLY && LA808_62 <= LEFT) || LA808_62 == 159 || LA808_62 == 161 || LA808_62 == 167 || LA808_62 == 178 || LA808_62 == 190 || LA808_62 == 200 || LA808_62 == 224 || LA808_62 == 231 || LA808_62 == 238 || LA808_62 == 243 || LA808_62 == 245 || LA808_62 == 247 || LA808_62 == 256 || LA808_62 == 268 || LA808_62 == 274 || LA808_62 == Variable) ) {s = 6;}
			else if ( (LA808_62 == DEFAULT) && (EvaluatePredicate(synpred545_TransactSQL_fragment)) ) { s = 181; }
			else if ( (LA808_62 == NULL) ) { s = 182; }
			else if ( (LA808_62 == NonQuotedIdentifier) ) { s = 183; }
			else if ( (LA808_62 == IDENTITY) ) { s = 184; }
			else if ( (LA808_62 == IDENTITYCOL) ) { s = 185; }
			else if ( (LA808_62 == ROWGUIDCOL) ) { s = 186; }
			else if ( (LA808_62 == NEXT) ) { s = 187; }
			else if ( (LA808_62 == 15 || LA808_62 == 18 || LA808_62 == 20 || LA808_62 == 34 || LA808_62 == 38 || LA808_62 == 43 || LA808_62 == 46 || LA808_62 == 68 || (LA808_62 >= EXPAND && LA808_62 <= EXPLICIT) || (LA808_62 >= FAST && LA808_62 <= FASTFIRSTROW) || LA808_62 == 85 || LA808_62 == 125 || LA808_62 == 130 || LA808_62 == 146 || (LA808_62 >= KEEP && LA808_62 <= KEEPFIXED) || LA808_62 == LOOP || (LA808_62 >= MATCHED && LA808_62 <= MERGE) || LA808_62 == 174 || LA808_62 == 194 || LA808_62 == 196 || LA808_62 == 209 || LA808_62 == 213 || LA808_62 == 215 || (LA808_62 >= REFERENCES && LA808_62 <= REPEATABLEREAD) || LA808_62 == 225 || LA808_62 == 227 || LA808_62 == 229 || LA808_62 == 237 || LA808_62 == 244 || (LA808_62 >= TABLOCK && LA808_62 <= TARGET) || LA808_62 == 255 || LA808_62 == 270 || LA808_62 == 272 || (LA808_62 >= VIEW && LA808_62 <= VIEWS) || (LA808_62 >= XLOCK && LA808_62 <= XMLDATA)) ) { s = 188; }
			else if ( (LA808_62 == QuotedIdentifier) ) { s = 189; }
			// Seeking back before the return means states 181 to 189 are entered at the same token
			// position as state 6.
			input.Seek(index808_62);
			if ( s >= 0 ) return s;
			break;
		// Special state 9 uses the DOT-first order of state 0.
		case 9 : 
			int LA808_65 = input.LA(1);
			int index808_65 = input.Index;
			input.Rewind();
			s = -1;
			// End of input and every listed type or range lead to state 6. Any other type that is
			// neither DOT nor COLON leaves s at -1.
			if ( (LA808_65 == DOT) ) { s = 178; }
			else if ( (LA808_65 == COLON) && (EvaluatePredicate(synpred546_TransactSQL_fragment)) ) { s = 179;}
			else if ( (LA808_65 == -1 || (LA808_65 >= 5 && LA808_65 <= 9) || LA808_65 == 13 || LA808_65 == 15 || (LA808_65 >= BASE64 && LA808_65 <= BITWISEXOR) || LA808_65 == 24 || LA808_65 == 32 || (LA808_65 >= COLUMNS && LA808_65 <= COMMIT) || LA808_65 == 38 || LA808_65 == 41 || (LA808_65 >= CONVERSATION && LA808_65 <= CREATE) || LA808_65 == 46 || LA808_65 == 54 || LA808_65 == 56 || LA808_65 == 58 || LA808_65 == 61 || LA808_65 == 65 || (LA808_65 >= ELEMENTS && LA808_65 <= EXPLICIT) || (LA808_65 >= FAST && LA808_65 <= FETCH) || LA808_65 == 85 || LA808_65 == 87 || LA808_65 == 89 || (LA808_65 >= GO && LA808_65 <= GREATERTHAN) || LA808_65 == HASH || (LA808_65 >= IDENTITY && LA808_65 <= IN) || (LA808_65 >= INSERT && LA808_65 <= INTERSECT) || (LA808_65 >= IO && LA808_65 <= IS) || (LA808_65 >= KEEP && LA808_65 <= KEEPFIXED) || (LA808_65 >= LESSTHAN && LA808_65 <= LPAREN) || (LA808_65 >= MATCHED && LA808_65 <= MINUS) || LA808_65 == 169 || LA808_65 == 172 || LA808_65 == 174 || LA808_65 == 178 || LA808_65 == 181 || (LA808_65 >= OPEN && LA808_65 <= OR) || LA808_65 == 194 || LA808_65 == 196 || LA808_65 == 200 || LA808_65 == 202 || LA808_65 == 206 || (LA808_65 >= RAISERROR && LA808_65 <= RAW) || (LA808_65 >= READPAST && LA808_65 <= REPEATABLEREAD) || LA808_65 == RETURN || (LA808_65 >= ROBUST && LA808_65 <= ROWLOCK) || LA808_65 == SAVE || (LA808_65 >= SELECT && LA808_65 <= SERIALIZABLE) || LA808_65 == SET || (LA808_65 >= SOME && LA808_65 <= STAR) || (LA808_65 >= TABLOCK && LA808_65 <= TARGET) || (LA808_65 >= TIES && LA808_65 <= TILDE) || LA808_65 == 262 || LA808_65 == 266 || (LA808_65 >= UPDATE && LA808_65 <= USER) || (LA808_65 >= VIEW && LA808_65 <= VIEWS) || (LA808_65 >= WHEN && LA808_65 <= WRITETEXT) || (LA808_65 >= XLOCK && LA808_65 <= XMLDATA) || LA808_65 == T__294) ) { s = 6; }
			input.Seek(index808_65);
			if ( s >= 0 ) return s;
			break;
		// Special state 10 uses the COLON-first order of state 3.
		case 10 : 
			int LA808_66 = input.LA(1);
			int index808_66 = input.Index;
			input.Rewind();
			s = -1;
			// Outcomes match state 3: COLON with predicate 546 to 179, DOT to 178, the shared set
			// to 6.
			if ( (LA808_66 == COLON) && (EvaluatePredicate(synpred546_TransactSQL_fragment)) ) { s = 179;}
			else if ( (LA808_66 == DOT) ) { s = 178; }
			else if ( (LA808_66 == -1 || (LA808_66 >= 5 && LA808_66 <= 9) || LA808_66 == 13 || LA808_66 == 15 || (LA808_66 >= BASE64 && LA808_66 <= BITWISEXOR) || LA808_66 == 24 || LA808_66 == 32 || (LA808_66 >= COLUMNS && LA808_66 <= COMMIT) || LA808_66 == 38 || LA808_66 == 41 || (LA808_66 >= CONVERSATION && LA808_66 <= CREATE) || LA808_66 == 46 || LA808_66 == 54 || LA808_66 == 56 || LA808_66 == 58 || LA808_66 == 61 || LA808_66 == 65 || (LA808_66 >= ELEMENTS && LA808_66 <= EXPLICIT) || (LA808_66 >= FAST && LA808_66 <= FETCH) || LA808_66 == 85 || LA808_66 == 87 || LA808_66 == 89 || (LA808_66 >= GO && LA808_66 <= GREATERTHAN) || LA808_66 == HASH || (LA808_66 >= IDENTITY && LA808_66 <= IN) || (LA808_66 >= INSERT && LA808_66 <= INTERSECT) || (LA808_66 >= IO && LA808_66 <= IS) || (LA808_66 >= KEEP && LA808_66 <= KEEPFIXED) || (LA808_66 >= LESSTHAN && LA808_66 <= LPAREN) || (LA808_66 >= MATCHED && LA808_66 <= MINUS) || LA808_66 == 169 || LA808_66 == 172 || LA808_66 == 174 || LA808_66 == 178 || LA808_66 == 181 || (LA808_66 >= OPEN && LA808_66 <= OR) || LA808_66 == 194 || LA808_66 == 196 || LA808_66 == 200 || LA808_66 == 202 || LA808_66 == 206 || (LA808_66 >= RAISERROR && LA808_66 <= RAW) || (LA808_66 >= READPAST && LA808_66 <= REPEATABLEREAD) || LA808_66 == RETURN || (LA808_66 >= ROBUST && LA808_66 <= ROWLOCK) || LA808_66 == SAVE || (LA808_66 >= SELECT && LA808_66 <= SERIALIZABLE) || LA808_66 == SET || (LA808_66 >= SOME && LA808_66 <= STAR) || (LA808_66 >= TABLOCK && LA808_66 <= TARGET) || (LA808_66 >= TIES && LA808_66 <= TILDE) || LA808_66 == 262 || LA808_66 == 266 || (LA808_66 >= UPDATE && LA808_66 <= USER) || (LA808_66 >= VIEW && LA808_66 <= VIEWS) || (LA808_66 >= WHEN && LA808_66 <= WRITETEXT) || (LA808_66 >= XLOCK && LA808_66 <= XMLDATA) || LA808_66 == T__294) ) { s = 6; }
			input.Seek(index808_66);
			if ( s >= 0 ) return s;
			break;
		// Special state 11 uses the COLON-first order of state 3.
		case 11 : 
			int LA808_67 = input.LA(1);
			int index808_67 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA808_67 == COLON) && (EvaluatePredicate(synpred546_TransactSQL_fragment)) ) { s = 179;}
			else if ( (LA808_67 == DOT) ) { s = 178; }
			else if ( (LA808_67 == -1 || (LA808_67 >= 5 && LA808_67 <= 9) || LA808_67 == 13 || LA808_67 == 15 || (LA808_67 >= BASE64 && LA808_67 <= BITWISEXOR) || LA808_67 == 24 || LA808_67 == 32 || (LA808_67 >= COLUMNS && LA808_67 <= COMMIT) || LA808_67 == 38 || LA808_67 == 41 || (LA808_67 >= CONVERSATION && LA808_67 <= CREATE) || LA808_67 == 46 || LA808_67 == 54 || LA808_67 == 56 || LA808_67 == 58 || LA808_67 == 61 || LA808_67 == 65 || (LA808_67 >= ELEMENTS && LA808_67 <= EXPLICIT) || (LA808_67 >= FAST && LA808_67 <= FETCH) || LA808_67 == 85 || LA808_67 == 87 || LA808_67 == 89 || (LA808_67 >= GO && LA808_67 <= GREATERTHAN) || LA808_67 == HASH || (LA808_67 >= IDENTITY && LA808_67 <= IN) || (LA808_67 >= INSERT && LA808_67 <= INTERSECT) || (LA808_67 >= IO && LA808_67 <= IS) || (LA808_67 >= KEEP && LA808_67 <= KEEPFIXED) || (LA808_67 >= LESSTHAN && LA808_67 <= LPAREN) || (LA808_67 >= MATCHED && LA808_67 <= MINUS) || LA808_67 == 169 || LA808_67 == 172 || LA808_67 == 174 || LA808_67 == 178 || LA808_67 == 181 || (LA808_67 >= OPEN && LA808_67 <= OR) || LA808_67 == 194 || LA808_67 == 196 || LA808_67 == 200 || LA808_67 == 202 || LA808_67 == 206 || (LA808_67 >= RAISERROR && LA808_67 <= RAW) || (LA808_67 >= READPAST && LA808_67 <= REPEATABLEREAD) || LA808_67 == RETURN || (LA808_67 >= ROBUST && LA808_67 <= ROWLOCK) || LA808_67 == SAVE || (LA808_67 >= SELECT && LA808_67 <= SERIALIZABLE) || LA808_67 == SET || (LA808_67 >= SOME && LA808_67 <= STAR) || (LA808_67 >= TABLOCK && LA808_67 <= TARGET) || (LA808_67 >= TIES && LA808_67 <= TILDE) || LA808_67 == 262 || LA808_67 == 266 || (LA808_67 >= UPDATE && LA808_67 <= USER) || (LA808_67 >= VIEW && LA808_67 <= VIEWS) || (LA808_67 >= WHEN && LA808_67 <= WRITETEXT) || (LA808_67 >= XLOCK && LA808_67 <= XMLDATA) || LA808_67 == T__294) ) { s = 6; }
			input.Seek(index808_67);
			if ( s >= 0 ) return s;
			break;
		// Special state 12 uses the DOT-first order of state 0.
		case 12 : 
			int LA808_69 = input.LA(1);
			int index808_69 = input.Index;
			input.Rewind();
			s = -1;
			// Example: a DOT returns 178 immediately. The long set test is evaluated only when the
			// token is neither DOT nor an accepted COLON.
			if ( (LA808_69 == DOT) ) { s = 178; }
			else if ( (LA808_69 == COLON) && (EvaluatePredicate(synpred546_TransactSQL_fragment)) ) { s = 179;}
			else if ( (LA808_69 == -1 || (LA808_69 >= 5 && LA808_69 <= 9) || LA808_69 == 13 || LA808_69 == 15 || (LA808_69 >= BASE64 && LA808_69 <= BITWISEXOR) || LA808_69 == 24 || LA808_69 == 32 || (LA808_69 >= COLUMNS && LA808_69 <= COMMIT) || LA808_69 == 38 || LA808_69 == 41 || (LA808_69 >= CONVERSATION && LA808_69 <= CREATE) || LA808_69 == 46 || LA808_69 == 54 || LA808_69 == 56 || LA808_69 == 58 || LA808_69 == 61 || LA808_69 == 65 || (LA808_69 >= ELEMENTS && LA808_69 <= EXPLICIT) || (LA808_69 >= FAST && LA808_69 <= FETCH) || LA808_69 == 85 || LA808_69 == 87 || LA808_69 == 89 || (LA808_69 >= GO && LA808_69 <= GREATERTHAN) || LA808_69 == HASH || (LA808_69 >= IDENTITY && LA808_69 <= IN) || (LA808_69 >= INSERT && LA808_69 <= INTERSECT) || (LA808_69 >= IO && LA808_69 <= IS) || (LA808_69 >= KEEP && LA808_69 <= KEEPFIXED) || (LA808_69 >= LESSTHAN && LA808_69 <= LPAREN) || (LA808_69 >= MATCHED && LA808_69 <= MINUS) || LA808_69 == 169 || LA808_69 == 172 || LA808_69 == 174 || LA808_69 == 178 || LA808_69 == 181 || (LA808_69 >= OPEN && LA808_69 <= OR) || LA808_69 == 194 || LA808_69 == 196 || LA808_69 == 200 || LA808_69 == 202 || LA808_69 == 206 || (LA808_69 >= RAISERROR && LA808_69 <= RAW) || (LA808_69 >= READPAST && LA808_69 <= REPEATABLEREAD) || LA808_69 == RETURN || (LA808_69 >= ROBUST && LA808_69 <= ROWLOCK) || LA808_69 == SAVE || (LA808_69 >= SELECT && LA808_69 <= SERIALIZABLE) || LA808_69 == SET || (LA808_69 >= SOME && LA808_69 <= STAR) || (LA808_69 >= TABLOCK && LA808_69 <= TARGET) || (LA808_69 >= TIES && LA808_69 <= TILDE) || LA808_69 == 262 || LA808_69 == 266 || (LA808_69 >= UPDATE && LA808_69 <= USER) || (LA808_69 >= VIEW && LA808_69 <= VIEWS) || (LA808_69 >= WHEN && LA808_69 <= WRITETEXT) || (LA808_69 >= XLOCK && LA808_69 <= XMLDATA) || LA808_69 == T__294) ) { s = 6; }
			input.Seek(index808_69);
			if ( s >= 0 ) return s;
			break;
		// Special state 13 uses the DOT-first order of state 0.
		case 13 : 
			int LA808_70 = input.LA(1);
			int index808_70 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA808_70 == DOT) ) { s = 178; }
			else if ( (LA808_70 == COLON) && (EvaluatePredicate(synpred546_TransactSQL_fragment)) ) { s = 179;}
			else if ( (LA808_70 == -1 || (LA808_70 >= 5 && LA808_70 <= 9) || LA808_70 == 13 || LA808_70 == 15 || (LA808_70 >= BASE64 && LA808_70 <= BITWISEXOR) || LA808_70 == 24 || LA808_70 == 32 || (LA808_70 >= COLUMNS && LA808_70 <= COMMIT) || LA808_70 == 38 || LA808_70 == 41 || (LA808_70 >= CONVERSATION && LA808_70 <= CREATE) || LA808_70 == 46 || LA808_70 == 54 || LA808_70 == 56 || LA808_70 == 58 || LA808_70 == 61 || LA808_70 == 65 || (LA808_70 >= ELEMENTS && LA808_70 <= EXPLICIT) || (LA808_70 >= FAST && LA808_70 <= FETCH) || LA808_70 == 85 || LA808_70 == 87 || LA808_70 == 89 || (LA808_70 >= GO && LA808_70 <= GREATERTHAN) || LA808_70 == HASH || (LA808_70 >= IDENTITY && LA808_70 <= IN) || (LA808_70 >= INSERT && LA808_70 <= INTERSECT) || (LA808_70 >= IO && LA808_70 <= IS) || (LA808_70 >= KEEP && LA808_70 <= KEEPFIXED) || (LA808_70 >= LESSTHAN && LA808_70 <= LPAREN) || (LA808_70 >= MATCHED && LA808_70 <= MINUS) || LA808_70 == 169 || LA808_70 == 172 || LA808_70 == 174 || LA808_70 == 178 || LA808_70 == 181 || (LA808_70 >= OPEN && LA808_70 <= OR) || LA808_70 == 194 || LA808_70 == 196 || LA808_70 == 200 || LA808_70 == 202 || LA808_70 == 206 || (LA808_70 >= RAISERROR && LA808_70 <= RAW) || (LA808_70 >= READPAST && LA808_70 <= REPEATABLEREAD) || LA808_70 == RETURN || (LA808_70 >= ROBUST && LA808_70 <= ROWLOCK) || LA808_70 == SAVE || (LA808_70 >= SELECT && LA808_70 <= SERIALIZABLE) || LA808_70 == SET || (LA808_70 >= SOME && LA808_70 <= STAR) || (LA808_70 >= TABLOCK && LA808_70 <= TARGET) || (LA808_70 >= TIES && LA808_70 <= TILDE) || LA808_70 == 262 || LA808_70 == 266 || (LA808_70 >= UPDATE && LA808_70 <= USER) || (LA808_70 >= VIEW && LA808_70 <= VIEWS) || (LA808_70 >= WHEN && LA808_70 <= WRITETEXT) || (LA808_70 >= XLOCK && LA808_70 <= XMLDATA) || LA808_70 == T__294) ) { s = 6; }
			input.Seek(index808_70);
			if ( s >= 0 ) return s;
			break;
		// Special state 14 uses the COLON-first order of state 3.
		case 14 : 
			int LA808_71 = input.LA(1);
			int index808_71 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA808_71 == COLON) && (EvaluatePredicate(synpred546_TransactSQL_fragment)) ) { s = 179;}
			else if ( (LA808_71 == DOT) ) { s = 178; }
			else if ( (LA808_71 == -1 || (LA808_71 >= 5 && LA808_71 <= 9) || LA808_71 == 13 || LA808_71 == 15 || (LA808_71 >= BASE64 && LA808_71 <= BITWISEXOR) || LA808_71 == 24 || LA808_71 == 32 || (LA808_71 >= COLUMNS && LA808_71 <= COMMIT) || LA808_71 == 38 || LA808_71 == 41 || (LA808_71 >= CONVERSATION && LA808_71 <= CREATE) || LA808_71 == 46 || LA808_71 == 54 || LA808_71 == 56 || LA808_71 == 58 || LA808_71 == 61 || LA808_71 == 65 || (LA808_71 >= ELEMENTS && LA808_71 <= EXPLICIT) || (LA808_71 >= FAST && LA808_71 <= FETCH) || LA808_71 == 85 || LA808_71 == 87 || LA808_71 == 89 || (LA808_71 >= GO && LA808_71 <= GREATERTHAN) || LA808_71 == HASH || (LA808_71 >= IDENTITY && LA808_71 <= IN) || (LA808_71 >= INSERT && LA808_71 <= INTERSECT) || (LA808_71 >= IO && LA808_71 <= IS) || (LA808_71 >= KEEP && LA808_71 <= KEEPFIXED) || (LA808_71 >= LESSTHAN && LA808_71 <= LPAREN) || (LA808_71 >= MATCHED && LA808_71 <= MINUS) || LA808_71 == 169 || LA808_71 == 172 || LA808_71 == 174 || LA808_71 == 178 || LA808_71 == 181 || (LA808_71 >= OPEN && LA808_71 <= OR) || LA808_71 == 194 || LA808_71 == 196 || LA808_71 == 200 || LA808_71 == 202 || LA808_71 == 206 || (LA808_71 >= RAISERROR && LA808_71 <= RAW) || (LA808_71 >= READPAST && LA808_71 <= REPEATABLEREAD) || LA808_71 == RETURN || (LA808_71 >= ROBUST && LA808_71 <= ROWLOCK) || LA808_71 == SAVE || (LA808_71 >= SELECT && LA808_71 <= SERIALIZABLE) || LA808_71 == SET || (LA808_71 >= SOME && LA808_71 <= STAR) || (LA808_71 >= TABLOCK && LA808_71 <= TARGET) || (LA808_71 >= TIES && LA808_71 <= TILDE) || LA808_71 == 262 || LA808_71 == 266 || (LA808_71 >= UPDATE && LA808_71 <= USER) || (LA808_71 >= VIEW && LA808_71 <= VIEWS) || (LA808_71 >= WHEN && LA808_71 <= WRITETEXT) || (LA808_71 >= XLOCK && LA808_71 <= XMLDATA) || LA808_71 == T__294) ) { s = 6; }
			input.Seek(index808_71);
			if ( s >= 0 ) return s;
			break;
		// Special state 15 uses the COLON-first order of state 3.
		case 15 : 
			int LA808_72 = input.LA(1);
			int index808_72 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA808_72 == COLON) && (EvaluatePredicate(synpred546_TransactSQL_fragment)) ) { s = 179;}
			else if ( (LA808_72 == DOT) ) { s = 178; }
			else if ( (LA808_72 == -1 || (LA808_72 >= 5 && LA808_72 <= 9) || LA808_72 == 13 || LA808_72 == 15 || (LA808_72 >= BASE64 && LA808_72 <= BITWISEXOR) || LA808_72 == 24 || LA808_72 == 32 || (LA808_72 >= COLUMNS && LA808_72 <= COMMIT) || LA808_72 == 38 || LA808_72 == 41 || (LA808_72 >= CONVERSATION && LA808_72 <= CREATE) || LA808_72 == 46 || LA808_72 == 54 || LA808_72 == 56 || LA808_72 == 58 || LA808_72 == 61 || LA808_72 == 65 || (LA808_72 >= ELEMENTS && LA808_72 <= EXPLICIT) || (LA808_72 >= FAST && LA808_72 <= FETCH) || LA808_72 == 85 || LA808_72 == 87 || LA808_72 == 89 || (LA808_72 >= GO && LA808_72 <= GREATERTHAN) || LA808_72 == HASH || (LA808_72 >= IDENTITY && LA808_72 <= IN) || (LA808_72 >= INSERT && LA808_72 <= INTERSECT) || (LA808_72 >= IO && LA808_72 <= IS) || (LA808_72 >= KEEP && LA808_72 <= KEEPFIXED) || (LA808_72 >= LESSTHAN && LA808_72 <= LPAREN) || (LA808_72 >= MATCHED && LA808_72 <= MINUS) || LA808_72 == 169 || LA808_72 == 172 || LA808_72 == 174 || LA808_72 == 178 || LA808_72 == 181 || (LA808_72 >= OPEN && LA808_72 <= OR) || LA808_72 == 194 || LA808_72 == 196 || LA808_72 == 200 || LA808_72 == 202 || LA808_72 == 206 || (LA808_72 >= RAISERROR && LA808_72 <= RAW) || (LA808_72 >= READPAST && LA808_72 <= REPEATABLEREAD) || LA808_72 == RETURN || (LA808_72 >= ROBUST && LA808_72 <= ROWLOCK) || LA808_72 == SAVE || (LA808_72 >= SELECT && LA808_72 <= SERIALIZABLE) || LA808_72 == SET || (LA808_72 >= SOME && LA808_72 <= STAR) || (LA808_72 >= TABLOCK && LA808_72 <= TARGET) || (LA808_72 >= TIES && LA808_72 <= TILDE) || LA808_72 == 262 || LA808_72 == 266 || (LA808_72 >= UPDATE && LA808_72 <= USER) || (LA808_72 >= VIEW && LA808_72 <= VIEWS) || (LA808_72 >= WHEN && LA808_72 <= WRITETEXT) || (LA808_72 >= XLOCK && LA808_72 <= XMLDATA) || LA808_72 == T__294) ) { s = 6; }
			input.Seek(index808_72);
			if ( s >= 0 ) return s;
			break;
		// Special state 16 uses the COLON-first order of state 3.
		case 16 : 
			int LA808_73 = input.LA(1);
			int index808_73 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA808_73 == COLON) && (EvaluatePredicate(synpred546_TransactSQL_fragment)) ) { s = 179;}
			else if ( (LA808_73 == DOT) ) { s = 178; }
			else if ( (LA808_73 == -1 || (LA808_73 >= 5 && LA808_73 <= 9) || LA808_73 == 13 || LA808_73 == 15 || (LA808_73 >= BASE64 && LA808_73 <= BITWISEXOR) || LA808_73 == 24 || LA808_73 == 32 || (LA808_73 >= COLUMNS && LA808_73 <= COMMIT) || LA808_73 == 38 || LA808_73 == 41 || (LA808_73 >= CONVERSATION && LA808_73 <= CREATE) || LA808_73 == 46 || LA808_73 == 54 || LA808_73 == 56 || LA808_73 == 58 || LA808_73 == 61 || LA808_73 == 65 || (LA808_73 >= ELEMENTS && LA808_73 <= EXPLICIT) || (LA808_73 >= FAST && LA808_73 <= FETCH) || LA808_73 == 85 || LA808_73 == 87 || LA808_73 == 89 || (LA808_73 >= GO && LA808_73 <= GREATERTHAN) || LA808_73 == HASH || (LA808_73 >= IDENTITY && LA808_73 <= IN) || (LA808_73 >= INSERT && LA808_73 <= INTERSECT) || (LA808_73 >= IO && LA808_73 <= IS) || (LA808_73 >= KEEP && LA808_73 <= KEEPFIXED) || (LA808_73 >= LESSTHAN && LA808_73 <= LPAREN) || (LA808_73 >= MATCHED && LA808_73 <= MINUS) || LA808_73 == 169 || LA808_73 == 172 || LA808_73 == 174 || LA808_73 == 178 || LA808_73 == 181 || (LA808_73 >= OPEN && LA808_73 <= OR) || LA808_73 == 194 || LA808_73 == 196 || LA808_73 == 200 || LA808_73 == 202 || LA808_73 == 206 || (LA808_73 >= RAISERROR && LA808_73 <= RAW) || (LA808_73 >= READPAST && LA808_73 <= REPEATABLEREAD) || LA808_73 == RETURN || (LA808_73 >= ROBUST && LA808_73 <= ROWLOCK) || LA808_73 == SAVE || (LA808_73 >= SELECT && LA808_73 <= SERIALIZABLE) || LA808_73 == SET || (LA808_73 >= SOME && LA808_73 <= STAR) || (LA808_73 >= TABLOCK && LA808_73 <= TARGET) || (LA808_73 >= TIES && LA808_73 <= TILDE) || LA808_73 == 262 || LA808_73 == 266 || (LA808_73 >= UPDATE && LA808_73 <= USER) || (LA808_73 >= VIEW && LA808_73 <= VIEWS) || (LA808_73 >= WHEN && LA808_73 <= WRITETEXT) || (LA808_73 >= XLOCK && LA808_73 <= XMLDATA) || LA808_73 == T__294) ) { s = 6; }
			input.Seek(index808_73);
			if ( s >= 0 ) return s;
			break;
		// Special state 17 uses the COLON-first order of state 3. It is the last state that tests
		// token types.
		case 17 : 
			int LA808_75 = input.LA(1);
			int index808_75 = input.Index;
			input.Rewind();
			s = -1;
			// The same three-way choice as state 3. Without a match, the case falls through to the
			// backtracking check or the exception.
			if ( (LA808_75 == COLON) && (EvaluatePredicate(synpred546_TransactSQL_fragment)) ) { s = 179;}
			else if ( (LA808_75 == DOT) ) { s = 178; }
			else if ( (LA808_75 == -1 || (LA808_75 >= 5 && LA808_75 <= 9) || LA808_75 == 13 || LA808_75 == 15 || (LA808_75 >= BASE64 && LA808_75 <= BITWISEXOR) || LA808_75 == 24 || LA808_75 == 32 || (LA808_75 >= COLUMNS && LA808_75 <= COMMIT) || LA808_75 == 38 || LA808_75 == 41 || (LA808_75 >= CONVERSATION && LA808_75 <= CREATE) || LA808_75 == 46 || LA808_75 == 54 || LA808_75 == 56 || LA808_75 == 58 || LA808_75 == 61 || LA808_75 == 65 || (LA808_75 >= ELEMENTS && LA808_75 <= EXPLICIT) || (LA808_75 >= FAST && LA808_75 <= FETCH) || LA808_75 == 85 || LA808_75 == 87 || LA808_75 == 89 || (LA808_75 >= GO && LA808_75 <= GREATERTHAN) || LA808_75 == HASH || (LA808_75 >= IDENTITY && LA808_75 <= IN) || (LA808_75 >= INSERT && LA808_75 <= INTERSECT) || (LA808_75 >= IO && LA808_75 <= IS) || (LA808_75 >= KEEP && LA808_75 <= KEEPFIXED) || (LA808_75 >= LESSTHAN && LA808_75 <= LPAREN) || (LA808_75 >= MATCHED && LA808_75 <= MINUS) || LA808_75 == 169 || LA808_75 == 172 || LA808_75 == 174 || LA808_75 == 178 || LA808_75 == 181 || (LA808_75 >= OPEN && LA808_75 <= OR) || LA808_75 == 194 || LA808_75 == 196 || LA808_75 == 200 || LA808_75 == 202 || LA808_75 == 206 || (LA808_75 >= RAISERROR && LA808_75 <= RAW) || (LA808_75 >= READPAST && LA808_75 <= REPEATABLEREAD) || LA808_75 == RETURN || (LA808_75 >= ROBUST && LA808_75 <= ROWLOCK) || LA808_75 == SAVE || (LA808_75 >= SELECT && LA808_75 <= SERIALIZABLE) || LA808_75 == SET || (LA808_75 >= SOME && LA808_75 <= STAR) || (LA808_75 >= TABLOCK && LA808_75 <= TARGET) || (LA808_75 >= TIES && LA808_75 <= TILDE) || LA808_75 == 262 || LA808_75 == 266 || (LA808_75 >= UPDATE && LA808_75 <= USER) || (LA808_75 >= VIEW && LA808_75 <= VIEWS) || (LA808_75 >= WHEN && LA808_75 <= WRITETEXT) || (LA808_75 >= XLOCK && LA808_75 <= XMLDATA) || LA808_75 == T__294) ) { s = 6; }
			input.Seek(index808_75);
			if ( s >= 0 ) return s;
			break;
		// Special state 18 decides on predicate 545 alone and tests no token type.
		case 18 : 
			int LA808_76 = input.LA(1);
			int index808_76 = input.Index;
			input.Rewind();
			s = -1;
			// Predicate 545 succeeding gives 181, the same target that DEFAULT reaches in state 8.
			// The (true) branch makes state 6 the fallback, so this case always returns a state
			// and never reaches the failure handling.
			if ( (EvaluatePredicate(synpred545_TransactSQL_fragment)) ) { s = 181; }
			else if ( (true) ) { s = 6; }
			// The Seek still runs, so whatever the predicate consumed from the mark is undone
			// before the state is returned.
			input.Seek(index808_76);
			if ( s >= 0 ) return s;
			break;
		}
		// While backtracking, a dead end is reported by setting state.failed and returning -1
		// instead of throwing. The enclosing trial match can then give up quietly and another
		// alternative can be tried.
		if (state.backtracking > 0) {state.failed = true; return -1;}
		// The exception records the DFA's description, the decision number 1115, the original
		// special-state index kept in _s, and the stream, whose position has already been restored
		// by the case's Seek.
		NoViableAltException nvae1115 =
			new NoViableAltException(dfa.Description, 1115, _s, input);
		// Hands the exception to the DFA's error hook before it is thrown, so the DFA can react to
		// the failed prediction.
		dfa.Error(nvae1115);
		// Outside backtracking an unmatched state always ends here, and the parser's error
		// handling takes over from the caller.
		throw nvae1115;
	}
	#endregion DFA

 }
} // namespace 
