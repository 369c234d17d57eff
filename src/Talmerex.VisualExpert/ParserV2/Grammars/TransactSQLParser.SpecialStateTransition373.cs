/*
 * Picks the next state for decision 373 when a token type alone cannot settle the choice. The DFA
 * passes in a state number. The method reads the lookahead token type, saves the stream position
 * and rewinds to the last mark. It then runs that state's ordered tests, some of which also
 * require an EvaluatePredicate call on a synpred fragment to succeed. The first test that matches
 * sets the target, the stream is sought back to the saved position, and the target is returned.
 * When no test matches, the method either flags failure while backtracking or reports and throws a
 * NoViableAltException.
 */
using System;
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
public partial class TransactSQLParser : BaseParser {
	/// <summary>
	/// Returns the next state for state s, or -1 when backtracking and nothing fits. A state value
	/// is returned only when it is zero or more, so the only negative result is the -1 from the
	/// backtracking path. Every state calls Rewind before its predicates, so the stream must carry
	/// a mark set at the start of the decision. The DFA is used only to build and report the error.
	/// </summary>
	private int SpecialStateTransition373 (DFA dfa, int s, IIntStream _input)
	{
		// _s and _input are the same object. LA is read through the token-stream view, while
		// Index, Rewind and Seek go through the IIntStream parameter, so all of them act on one
		// shared position. The cast throws InvalidCastException if the stream passed in is not an
		// ITokenStream.
		var _s = (ITokenStream)_input;
		// Keeps the incoming state number because every case overwrites s, first with -1 and then
		// possibly with a target. The error built after the switch needs the original number to
		// say which state failed, not the -1 left behind.
		int _sBefore = s
		;
		// Declared once before the switch because only the single failure path after it uses it.
		// No case assigns it, so it is created only when no state returned.
		NoViableAltException nvae;
		// States 0 to 43 each have a case and there is no default. Any other s skips the whole
		// switch and goes straight to the failure handling, without rewinding or seeking, so the
		// stream stays where the DFA left it.
		switch (s)
		{
		// Ten ordered tests. They check DOT, WITH, AS, NonQuotedIdentifier, the two string literal
		// types, MERGE, USING, two large sets mixing named constants, raw token numbers and
		// inclusive ranges, and finally QuotedIdentifier. Only AS and USING also need synpred353.
		// Example: NonQuotedIdentifier gives DROP with no predicate call, while AS gives DBREINDEX
		// only if EvaluatePredicate returns true for synpred353.
		case 0:
		// Each case names its locals with the state number as a suffix because all sections of a
		// C# switch share one declaration space. Copying a case without renaming them would not
		// compile. The token type is read before rewinding, so it is the token at the position the
		// DFA reached, not the one at the mark.
		int LA373_0 = _s.LA(1);
		// Captured before Rewind so that Seek at the end of the case can put the stream back
		// exactly where the DFA stopped. The DFA then carries on from that token once the state is
		// chosen.
		int index373_0 = _input.Index;
		// Moves the stream back to the most recent mark, so any predicate below is evaluated from
		// the start of the decision rather than from the lookahead token. LA373_0 is a plain int
		// read earlier, so rewinding does not change it.
		_input.Rewind();
		// -1 means no alternative chosen yet. If none of the else-if tests below match, the value
		// survives to the check after Seek and sends control to the failure handling.
		s = -1;
		// Tests run top to bottom and the first match wins, so a later set only sees tokens that
		// every earlier test rejected. A branch with a predicate fails as a whole when
		// EvaluatePredicate returns false. The token then moves on to the next test rather than
		// being rejected at once, which means reordering tests can change results wherever sets
		// overlap.
		if ( (LA373_0 == DOT) ) { s = DATABASE; }

		else if ( (LA373_0 == WITH) ) { s = DOT_STAR; }

		else if ( (LA373_0 == AS) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = DBREINDEX; }

		else if ( (LA373_0 == NonQuotedIdentifier) ) { s = DROP; }

		else if ( (LA373_0 == ASCIIStringLiteral || LA373_0 == UnicodeStringLiteral) ) { s = DEFAULT; }

		else if ( (LA373_0 == MERGE) ) { s = Digit; }

		else if ( (LA373_0 == USING) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = DESC; }

		else if ( (LA373_0 == 6 || LA373_0 == 24 || LA373_0 == 36 || LA373_0 == 44 || LA373_0 == 51 || LA373_0 == 54 || (LA373_0 >= DECLARE && LA373_0 <= DELETE) || LA373_0 == 65 || LA373_0 == 70 || (LA373_0 >= EXEC && LA373_0 <= EXECUTE) || LA373_0 == FETCH || (LA373_0 >= F_CONNECTIONS && LA373_0 <= F_VERSION) || LA373_0 == 126 || LA373_0 == 133 || (LA373_0 >= IDENTITY && LA373_0 <= IF) || LA373_0 == 143 || LA373_0 == 148 || LA373_0 == 156 || LA373_0 == 161 || LA373_0 == 167 || LA373_0 == 180 || LA373_0 == 188 || LA373_0 == 202 || LA373_0 == 208 || LA373_0 == 214 || LA373_0 == 216 || LA373_0 == 222 || LA373_0 == 226 || LA373_0 == 228 || LA373_0 == 231 || LA373_0 == 233 || (LA373_0 >= SELECT && LA373_0 <= SEMICOLON) || LA373_0 == 239 || LA373_0 == 262 || (LA373_0 >= UPDATE && LA373_0 <= UPDATETEXT) || LA373_0 == 271 || LA373_0 == 280 || LA373_0 == 284 || LA373_0 == WRITETEXT) ) { s = AUTHORIZATION; }

		else if ( (LA373_0 == 15 || LA373_0 == 18 || LA373_0 == 20 || LA373_0 == 34 || LA373_0 == 38 || LA373_0 == 43 || LA373_0 == 46 || LA373_0 == 68 || (LA373_0 >= EXPAND && LA373_0 <= EXPLICIT) || (LA373_0 >= FAST && LA373_0 <= FASTFIRSTROW) || LA373_0 == 85 || LA373_0 == 125 || LA373_0 == 130 || LA373_0 == 146 || (LA373_0 >= KEEP && LA373_0 <= KEEPFIXED) || LA373_0 == LOOP || (LA373_0 >= MATCHED && LA373_0 <= MAXDOP) || LA373_0 == 172 || LA373_0 == 174 || LA373_0 == 194 || LA373_0 == 196 || LA373_0 == 209 || LA373_0 == 213 || LA373_0 == 215 || (LA373_0 >= REFERENCES && LA373_0 <= REPEATABLEREAD) || LA373_0 == 225 || LA373_0 == 227 || LA373_0 == 229 || LA373_0 == 237 || LA373_0 == 244 || (LA373_0 >= TABLOCK && LA373_0 <= TARGET) || LA373_0 == 255 || LA373_0 == 270 || LA373_0 == 272 || (LA373_0 >= VIEW && LA373_0 <= VIEWS) || (LA373_0 >= XLOCK && LA373_0 <= XMLDATA)) ) { s = E; }

		else if ( (LA373_0 == QuotedIdentifier) ) { s = ELEMENTS; }

		// Restores the position saved before Rewind whether or not a test matched. This keeps the
		// rewind and any predicate evaluation from leaving the stream moved when control returns
		// to the DFA.
		_input.Seek(index373_0);
		// A non-negative s is the chosen next state and goes straight back to the DFA.
		if ( s >= 0 ) return s;
		// Reached only when s is still -1. Break leaves the switch for the failure handling, with
		// the stream already restored to the saved position.
		break;

		// Two tests: USING under synpred353 gives DESC, and anything in the large set gives
		// AUTHORIZATION. This set is wider than state 0's, with ranges such as COLON to COMMIT, GO
		// to GOTO, NULL to NonQuotedIdentifier and VIEW to Variable, plus LCURLY, RETURN and the
		// literals. A token outside both tests leaves s at -1. So does a USING token whose
		// predicate fails, unless the set also covers it.
		case 1:
		int LA373_1 = _s.LA(1);
		int index373_1 = _input.Index;
		_input.Rewind();
		s = -1;
		// The && short-circuits, so EvaluatePredicate runs only when the token really is USING.
		// Every other lookahead is decided by the type test alone, and the predicate is never
		// evaluated for it.
		if ( (LA373_1 == USING) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = DESC; }

		else if ( (LA373_1 == 6 || LA373_1 == 12 || LA373_1 == 15 || LA373_1 == 18 || LA373_1 == 20 || LA373_1 == 24 || (LA373_1 >= COLON && LA373_1 <= COMMIT) || LA373_1 == CONCAT || (LA373_1 >= CONVERSATION && LA373_1 <= CREATE) || LA373_1 == 46 || LA373_1 == 51 || LA373_1 == 54 || (LA373_1 >= DECLARE && LA373_1 <= DELETE) || LA373_1 == 63 || LA373_1 == 65 || LA373_1 == 68 || LA373_1 == 70 || (LA373_1 >= EXEC && LA373_1 <= EXECUTE) || (LA373_1 >= EXPAND && LA373_1 <= EXPLICIT) || (LA373_1 >= FAST && LA373_1 <= FETCH) || LA373_1 == FORCE || (LA373_1 >= F_CONNECTIONS && LA373_1 <= F_VERSION) || (LA373_1 >= GO && LA373_1 <= GOTO) || LA373_1 == 130 || LA373_1 == 133 || (LA373_1 >= IDENTITY && LA373_1 <= IF) || LA373_1 == 143 || LA373_1 == 146 || LA373_1 == 148 || (LA373_1 >= KEEP && LA373_1 <= KEEPFIXED) || LA373_1 == LCURLY || (LA373_1 >= LOOP && LA373_1 <= LPAREN) || (LA373_1 >= MATCHED && LA373_1 <= MINUS) || LA373_1 == 172 || LA373_1 == 174 || (LA373_1 >= NULL && LA373_1 <= NonQuotedIdentifier) || LA373_1 == 188 || LA373_1 == 194 || LA373_1 == 196 || LA373_1 == 202 || LA373_1 == 206 || (LA373_1 >= RAISERROR && LA373_1 <= RAW) || (LA373_1 >= READPAST && LA373_1 <= REPEATABLEREAD) || LA373_1 == RETURN || (LA373_1 >= ROBUST && LA373_1 <= ROWLOCK) || LA373_1 == 231 || LA373_1 == 233 || (LA373_1 >= SELECT && LA373_1 <= SERIALIZABLE) || LA373_1 == 239 || LA373_1 == 244 || (LA373_1 >= TABLOCK && LA373_1 <= TARGET) || LA373_1 == 255 || LA373_1 == 262 || (LA373_1 >= UPDATE && LA373_1 <= USER) || LA373_1 == UnicodeStringLiteral || (LA373_1 >= VIEW && LA373_1 <= Variable) || (LA373_1 >= WHILE && LA373_1 <= WRITETEXT) || (LA373_1 >= XLOCK && LA373_1 <= XMLDATA)) ) { s = AUTHORIZATION; }

		_input.Seek(index373_1);
		if ( s >= 0 ) return s;
		break;

		// Same tests in the same order as state 0, so the same lookahead and predicate outcome
		// give the same target. Only the state number differs, and that number is what the error
		// reports if prediction fails here.
		case 2:
		int LA373_2 = _s.LA(1);
		int index373_2 = _input.Index;
		_input.Rewind();
		s = -1;
		if ( (LA373_2 == DOT) ) { s = DATABASE; }

		else if ( (LA373_2 == WITH) ) { s = DOT_STAR; }

		else if ( (LA373_2 == AS) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = DBREINDEX; }

		else if ( (LA373_2 == NonQuotedIdentifier) ) { s = DROP; }

		else if ( (LA373_2 == ASCIIStringLiteral || LA373_2 == UnicodeStringLiteral) ) { s = DEFAULT; }

		else if ( (LA373_2 == MERGE) ) { s = Digit; }

		else if ( (LA373_2 == USING) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = DESC; }

		else if ( (LA373_2 == 6 || LA373_2 == 24 || LA373_2 == 36 || LA373_2 == 44 || LA373_2 == 51 || LA373_2 == 54 || (LA373_2 >= DECLARE && LA373_2 <= DELETE) || LA373_2 == 65 || LA373_2 == 70 || (LA373_2 >= EXEC && LA373_2 <= EXECUTE) || LA373_2 == FETCH || (LA373_2 >= F_CONNECTIONS && LA373_2 <= F_VERSION) || LA373_2 == 126 || LA373_2 == 133 || (LA373_2 >= IDENTITY && LA373_2 <= IF) || LA373_2 == 143 || LA373_2 == 148 || LA373_2 == 156 || LA373_2 == 161 || LA373_2 == 167 || LA373_2 == 180 || LA373_2 == 188 || LA373_2 == 202 || LA373_2 == 208 || LA373_2 == 214 || LA373_2 == 216 || LA373_2 == 222 || LA373_2 == 226 || LA373_2 == 228 || LA373_2 == 231 || LA373_2 == 233 || (LA373_2 >= SELECT && LA373_2 <= SEMICOLON) || LA373_2 == 239 || LA373_2 == 262 || (LA373_2 >= UPDATE && LA373_2 <= UPDATETEXT) || LA373_2 == 271 || LA373_2 == 280 || LA373_2 == 284 || LA373_2 == WRITETEXT) ) { s = AUTHORIZATION; }

		else if ( (LA373_2 == 15 || LA373_2 == 18 || LA373_2 == 20 || LA373_2 == 34 || LA373_2 == 38 || LA373_2 == 43 || LA373_2 == 46 || LA373_2 == 68 || (LA373_2 >= EXPAND && LA373_2 <= EXPLICIT) || (LA373_2 >= FAST && LA373_2 <= FASTFIRSTROW) || LA373_2 == 85 || LA373_2 == 125 || LA373_2 == 130 || LA373_2 == 146 || (LA373_2 >= KEEP && LA373_2 <= KEEPFIXED) || LA373_2 == LOOP || (LA373_2 >= MATCHED && LA373_2 <= MAXDOP) || LA373_2 == 172 || LA373_2 == 174 || LA373_2 == 194 || LA373_2 == 196 || LA373_2 == 209 || LA373_2 == 213 || LA373_2 == 215 || (LA373_2 >= REFERENCES && LA373_2 <= REPEATABLEREAD) || LA373_2 == 225 || LA373_2 == 227 || LA373_2 == 229 || LA373_2 == 237 || LA373_2 == 244 || (LA373_2 >= TABLOCK && LA373_2 <= TARGET) || LA373_2 == 255 || LA373_2 == 270 || LA373_2 == 272 || (LA373_2 >= VIEW && LA373_2 <= VIEWS) || (LA373_2 >= XLOCK && LA373_2 <= XMLDATA)) ) { s = E; }

		else if ( (LA373_2 == QuotedIdentifier) ) { s = ELEMENTS; }

		_input.Seek(index373_2);
		if ( s >= 0 ) return s;
		break;

		// Same alternatives as state 0, but DOT is tested after the USING branch instead of first.
		// The results agree with state 0 as long as DOT is not matched by one of the single-token
		// tests now placed before it.
		case 3:
		int LA373_3 = _s.LA(1);
		int index373_3 = _input.Index;
		_input.Rewind();
		s = -1;
		if ( (LA373_3 == WITH) ) { s = DOT_STAR; }

		else if ( (LA373_3 == AS) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = DBREINDEX; }

		else if ( (LA373_3 == NonQuotedIdentifier) ) { s = DROP; }

		else if ( (LA373_3 == ASCIIStringLiteral || LA373_3 == UnicodeStringLiteral) ) { s = DEFAULT; }

		else if ( (LA373_3 == MERGE) ) { s = Digit; }

		else if ( (LA373_3 == USING) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = DESC; }

		else if ( (LA373_3 == DOT) ) { s = DATABASE; }

		else if ( (LA373_3 == 6 || LA373_3 == 24 || LA373_3 == 36 || LA373_3 == 44 || LA373_3 == 51 || LA373_3 == 54 || (LA373_3 >= DECLARE && LA373_3 <= DELETE) || LA373_3 == 65 || LA373_3 == 70 || (LA373_3 >= EXEC && LA373_3 <= EXECUTE) || LA373_3 == FETCH || (LA373_3 >= F_CONNECTIONS && LA373_3 <= F_VERSION) || LA373_3 == 126 || LA373_3 == 133 || (LA373_3 >= IDENTITY && LA373_3 <= IF) || LA373_3 == 143 || LA373_3 == 148 || LA373_3 == 156 || LA373_3 == 161 || LA373_3 == 167 || LA373_3 == 180 || LA373_3 == 188 || LA373_3 == 202 || LA373_3 == 208 || LA373_3 == 214 || LA373_3 == 216 || LA373_3 == 222 || LA373_3 == 226 || LA373_3 == 228 || LA373_3 == 231 || LA373_3 == 233 || (LA373_3 >= SELECT && LA373_3 <= SEMICOLON) || LA373_3 == 239 || LA373_3 == 262 || (LA373_3 >= UPDATE && LA373_3 <= UPDATETEXT) || LA373_3 == 271 || LA373_3 == 280 || LA373_3 == 284 || LA373_3 == WRITETEXT) ) { s = AUTHORIZATION; }

		else if ( (LA373_3 == 15 || LA373_3 == 18 || LA373_3 == 20 || LA373_3 == 34 || LA373_3 == 38 || LA373_3 == 43 || LA373_3 == 46 || LA373_3 == 68 || (LA373_3 >= EXPAND && LA373_3 <= EXPLICIT) || (LA373_3 >= FAST && LA373_3 <= FASTFIRSTROW) || LA373_3 == 85 || LA373_3 == 125 || LA373_3 == 130 || LA373_3 == 146 || (LA373_3 >= KEEP && LA373_3 <= KEEPFIXED) || LA373_3 == LOOP || (LA373_3 >= MATCHED && LA373_3 <= MAXDOP) || LA373_3 == 172 || LA373_3 == 174 || LA373_3 == 194 || LA373_3 == 196 || LA373_3 == 209 || LA373_3 == 213 || LA373_3 == 215 || (LA373_3 >= REFERENCES && LA373_3 <= REPEATABLEREAD) || LA373_3 == 225 || LA373_3 == 227 || LA373_3 == 229 || LA373_3 == 237 || LA373_3 == 244 || (LA373_3 >= TABLOCK && LA373_3 <= TARGET) || LA373_3 == 255 || LA373_3 == 270 || LA373_3 == 272 || (LA373_3 >= VIEW && LA373_3 <= VIEWS) || (LA373_3 >= XLOCK && LA373_3 <= XMLDATA)) ) { s = E; }

		else if ( (LA373_3 == QuotedIdentifier) ) { s = ELEMENTS; }

		_input.Seek(index373_3);
		if ( s >= 0 ) return s;
		break;

		// Matches state 0 test for test. Example trace: MERGE fails the DOT, WITH, AS,
		// NonQuotedIdentifier and string tests and hits the MERGE test, so s becomes Digit. Seek
		// then restores the position and Digit is returned without any predicate being evaluated.
		case 4:
		int LA373_4 = _s.LA(1);
		int index373_4 = _input.Index;
		_input.Rewind();
		s = -1;
		if ( (LA373_4 == DOT) ) { s = DATABASE; }

		else if ( (LA373_4 == WITH) ) { s = DOT_STAR; }

		else if ( (LA373_4 == AS) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = DBREINDEX; }

		else if ( (LA373_4 == NonQuotedIdentifier) ) { s = DROP; }

		else if ( (LA373_4 == ASCIIStringLiteral || LA373_4 == UnicodeStringLiteral) ) { s = DEFAULT; }

		else if ( (LA373_4 == MERGE) ) { s = Digit; }

		else if ( (LA373_4 == USING) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = DESC; }

		else if ( (LA373_4 == 6 || LA373_4 == 24 || LA373_4 == 36 || LA373_4 == 44 || LA373_4 == 51 || LA373_4 == 54 || (LA373_4 >= DECLARE && LA373_4 <= DELETE) || LA373_4 == 65 || LA373_4 == 70 || (LA373_4 >= EXEC && LA373_4 <= EXECUTE) || LA373_4 == FETCH || (LA373_4 >= F_CONNECTIONS && LA373_4 <= F_VERSION) || LA373_4 == 126 || LA373_4 == 133 || (LA373_4 >= IDENTITY && LA373_4 <= IF) || LA373_4 == 143 || LA373_4 == 148 || LA373_4 == 156 || LA373_4 == 161 || LA373_4 == 167 || LA373_4 == 180 || LA373_4 == 188 || LA373_4 == 202 || LA373_4 == 208 || LA373_4 == 214 || LA373_4 == 216 || LA373_4 == 222 || LA373_4 == 226 || LA373_4 == 228 || LA373_4 == 231 || LA373_4 == 233 || (LA373_4 >= SELECT && LA373_4 <= SEMICOLON) || LA373_4 == 239 || LA373_4 == 262 || (LA373_4 >= UPDATE && LA373_4 <= UPDATETEXT) || LA373_4 == 271 || LA373_4 == 280 || LA373_4 == 284 || LA373_4 == WRITETEXT) ) { s = AUTHORIZATION; }

		else if ( (LA373_4 == 15 || LA373_4 == 18 || LA373_4 == 20 || LA373_4 == 34 || LA373_4 == 38 || LA373_4 == 43 || LA373_4 == 46 || LA373_4 == 68 || (LA373_4 >= EXPAND && LA373_4 <= EXPLICIT) || (LA373_4 >= FAST && LA373_4 <= FASTFIRSTROW) || LA373_4 == 85 || LA373_4 == 125 || LA373_4 == 130 || LA373_4 == 146 || (LA373_4 >= KEEP && LA373_4 <= KEEPFIXED) || LA373_4 == LOOP || (LA373_4 >= MATCHED && LA373_4 <= MAXDOP) || LA373_4 == 172 || LA373_4 == 174 || LA373_4 == 194 || LA373_4 == 196 || LA373_4 == 209 || LA373_4 == 213 || LA373_4 == 215 || (LA373_4 >= REFERENCES && LA373_4 <= REPEATABLEREAD) || LA373_4 == 225 || LA373_4 == 227 || LA373_4 == 229 || LA373_4 == 237 || LA373_4 == 244 || (LA373_4 >= TABLOCK && LA373_4 <= TARGET) || LA373_4 == 255 || LA373_4 == 270 || LA373_4 == 272 || (LA373_4 >= VIEW && LA373_4 <= VIEWS) || (LA373_4 >= XLOCK && LA373_4 <= XMLDATA)) ) { s = E; }

		else if ( (LA373_4 == QuotedIdentifier) ) { s = ELEMENTS; }

		_input.Seek(index373_4);
		if ( s >= 0 ) return s;
		break;

		// Like state 1, but the AUTHORIZATION set differs. It uses COLON to COLUMNS plus 36 and 38
		// in place of COLON to COMMIT and CONCAT. It adds INSERT, INTO to IO, Integer and 258, and
		// lacks 143, 146 and 148. USING remains the only token that triggers a predicate.
		case 5:
		int LA373_5 = _s.LA(1);
		int index373_5 = _input.Index;
		_input.Rewind();
		s = -1;
		if ( (LA373_5 == USING) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = DESC; }

		else if ( (LA373_5 == 6 || LA373_5 == 12 || LA373_5 == 15 || LA373_5 == 18 || LA373_5 == 20 || LA373_5 == 24 || (LA373_5 >= COLON && LA373_5 <= COLUMNS) || LA373_5 == 36 || LA373_5 == 38 || (LA373_5 >= CONVERSATION && LA373_5 <= CREATE) || LA373_5 == 46 || LA373_5 == 51 || LA373_5 == 54 || (LA373_5 >= DECLARE && LA373_5 <= DELETE) || LA373_5 == 63 || LA373_5 == 65 || LA373_5 == 68 || LA373_5 == 70 || (LA373_5 >= EXEC && LA373_5 <= EXECUTE) || (LA373_5 >= EXPAND && LA373_5 <= EXPLICIT) || (LA373_5 >= FAST && LA373_5 <= FETCH) || LA373_5 == FORCE || (LA373_5 >= F_CONNECTIONS && LA373_5 <= F_VERSION) || (LA373_5 >= GO && LA373_5 <= GOTO) || LA373_5 == 130 || LA373_5 == 133 || (LA373_5 >= IDENTITY && LA373_5 <= IF) || LA373_5 == INSERT || (LA373_5 >= INTO && LA373_5 <= IO) || LA373_5 == Integer || (LA373_5 >= KEEP && LA373_5 <= KEEPFIXED) || LA373_5 == LCURLY || (LA373_5 >= LOOP && LA373_5 <= LPAREN) || (LA373_5 >= MATCHED && LA373_5 <= MINUS) || LA373_5 == 172 || LA373_5 == 174 || (LA373_5 >= NULL && LA373_5 <= NonQuotedIdentifier) || LA373_5 == 188 || LA373_5 == 194 || LA373_5 == 196 || LA373_5 == 202 || LA373_5 == 206 || (LA373_5 >= RAISERROR && LA373_5 <= RAW) || (LA373_5 >= READPAST && LA373_5 <= REPEATABLEREAD) || LA373_5 == RETURN || (LA373_5 >= ROBUST && LA373_5 <= ROWLOCK) || LA373_5 == 231 || LA373_5 == 233 || (LA373_5 >= SELECT && LA373_5 <= SERIALIZABLE) || LA373_5 == 239 || LA373_5 == 244 || (LA373_5 >= TABLOCK && LA373_5 <= TARGET) || LA373_5 == 255 || LA373_5 == 258 || LA373_5 == 262 || (LA373_5 >= UPDATE && LA373_5 <= USER) || LA373_5 == UnicodeStringLiteral || (LA373_5 >= VIEW && LA373_5 <= Variable) || (LA373_5 >= WHILE && LA373_5 <= WRITETEXT) || (LA373_5 >= XLOCK && LA373_5 <= XMLDATA)) ) { s = AUTHORIZATION; }

		_input.Seek(index373_5);
		if ( s >= 0 ) return s;
		break;

		// Three ordered tests. Either identifier type gives EXPAND and the large set gives
		// EXPLICIT, both only when synpred353 succeeds. The tokens 12, 57 and UnicodeStringLiteral
		// give AUTHORIZATION with no predicate.
		case 6:
		int LA373_6 = _s.LA(1);
		int index373_6 = _input.Index;
		_input.Rewind();
		s = -1;
		// Example: a QuotedIdentifier whose predicate fails cannot take EXPAND. If it also belongs
		// to the large set, the EXPLICIT test calls EvaluatePredicate on synpred353 a second time
		// from the same mark. Otherwise it reaches the last test, and unless it is 12, 57 or
		// UnicodeStringLiteral, s stays -1.
		if ( ((LA373_6 == NonQuotedIdentifier || LA373_6 == QuotedIdentifier)) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = EXPAND; }

		else if ( (LA373_6 == 15 || LA373_6 == 18 || LA373_6 == 20 || LA373_6 == 34 || LA373_6 == 38 || LA373_6 == 43 || LA373_6 == 46 || LA373_6 == 68 || (LA373_6 >= EXPAND && LA373_6 <= EXPLICIT) || (LA373_6 >= FAST && LA373_6 <= FASTFIRSTROW) || LA373_6 == 85 || LA373_6 == 125 || LA373_6 == 130 || LA373_6 == 146 || (LA373_6 >= KEEP && LA373_6 <= KEEPFIXED) || LA373_6 == LOOP || (LA373_6 >= MATCHED && LA373_6 <= MERGE) || LA373_6 == 172 || LA373_6 == 174 || LA373_6 == 194 || LA373_6 == 196 || LA373_6 == 209 || LA373_6 == 213 || LA373_6 == 215 || (LA373_6 >= REFERENCES && LA373_6 <= REPEATABLEREAD) || LA373_6 == 225 || LA373_6 == 227 || LA373_6 == 229 || LA373_6 == 237 || LA373_6 == 244 || (LA373_6 >= TABLOCK && LA373_6 <= TARGET) || LA373_6 == 255 || LA373_6 == 270 || LA373_6 == 272 || (LA373_6 >= VIEW && LA373_6 <= VIEWS) || (LA373_6 >= XLOCK && LA373_6 <= XMLDATA)) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = EXPLICIT; }

		else if ( (LA373_6 == 12 || LA373_6 == 57 || LA373_6 == UnicodeStringLiteral) ) { s = AUTHORIZATION; }

		_input.Seek(index373_6);
		if ( s >= 0 ) return s;
		break;

		// USING under synpred353 gives DESC; otherwise a set gives AUTHORIZATION. This set differs
		// from state 1's. It starts at COLUMNS, omits 12, 51, 63, LCURLY, UnicodeStringLiteral and
		// the DECLARE, F_CONNECTIONS and NULL ranges, and ends two ranges early at MERGE and
		// VIEWS. It adds HASH, SAVE, 56, 58 and 181.
		case 7:
		int LA373_7 = _s.LA(1);
		int index373_7 = _input.Index;
		_input.Rewind();
		s = -1;
		if ( (LA373_7 == USING) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = DESC; }

		else if ( (LA373_7 == 6 || LA373_7 == 15 || LA373_7 == 18 || LA373_7 == 20 || LA373_7 == 24 || (LA373_7 >= COLUMNS && LA373_7 <= COMMIT) || LA373_7 == CONCAT || (LA373_7 >= CONVERSATION && LA373_7 <= CREATE) || LA373_7 == 46 || LA373_7 == 54 || LA373_7 == 56 || LA373_7 == 58 || LA373_7 == 65 || LA373_7 == 68 || LA373_7 == 70 || (LA373_7 >= EXEC && LA373_7 <= EXECUTE) || (LA373_7 >= EXPAND && LA373_7 <= EXPLICIT) || (LA373_7 >= FAST && LA373_7 <= FETCH) || LA373_7 == FORCE || (LA373_7 >= GO && LA373_7 <= GOTO) || LA373_7 == HASH || (LA373_7 >= IDENTITY && LA373_7 <= IF) || LA373_7 == 143 || LA373_7 == 146 || (LA373_7 >= KEEP && LA373_7 <= KEEPFIXED) || (LA373_7 >= LOOP && LA373_7 <= LPAREN) || (LA373_7 >= MATCHED && LA373_7 <= MERGE) || LA373_7 == 172 || LA373_7 == 174 || LA373_7 == 181 || LA373_7 == 188 || LA373_7 == 194 || LA373_7 == 196 || LA373_7 == 202 || LA373_7 == 206 || (LA373_7 >= RAISERROR && LA373_7 <= RAW) || (LA373_7 >= READPAST && LA373_7 <= REPEATABLEREAD) || LA373_7 == RETURN || (LA373_7 >= ROBUST && LA373_7 <= ROWLOCK) || LA373_7 == SAVE || (LA373_7 >= SELECT && LA373_7 <= SERIALIZABLE) || LA373_7 == 239 || LA373_7 == 244 || (LA373_7 >= TABLOCK && LA373_7 <= TARGET) || LA373_7 == 255 || LA373_7 == 262 || (LA373_7 >= UPDATE && LA373_7 <= USER) || (LA373_7 >= VIEW && LA373_7 <= VIEWS) || (LA373_7 >= WHILE && LA373_7 <= WRITETEXT) || (LA373_7 >= XLOCK && LA373_7 <= XMLDATA)) ) { s = AUTHORIZATION; }

		_input.Seek(index373_7);
		if ( s >= 0 ) return s;
		break;

		// Like state 1, with extra AUTHORIZATION members: 85, 89, the ON to OPEN range and 257.
		// FORCE and 188 are not listed. A lookahead covered only by the added members is accepted
		// here but would leave state 1 at -1.
		case 8:
		int LA373_8 = _s.LA(1);
		int index373_8 = _input.Index;
		_input.Rewind();
		s = -1;
		if ( (LA373_8 == USING) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = DESC; }

		else if ( (LA373_8 == 6 || LA373_8 == 12 || LA373_8 == 15 || LA373_8 == 18 || LA373_8 == 20 || LA373_8 == 24 || (LA373_8 >= COLON && LA373_8 <= COMMIT) || LA373_8 == CONCAT || (LA373_8 >= CONVERSATION && LA373_8 <= CREATE) || LA373_8 == 46 || LA373_8 == 51 || LA373_8 == 54 || (LA373_8 >= DECLARE && LA373_8 <= DELETE) || LA373_8 == 63 || LA373_8 == 65 || LA373_8 == 68 || LA373_8 == 70 || (LA373_8 >= EXEC && LA373_8 <= EXECUTE) || (LA373_8 >= EXPAND && LA373_8 <= EXPLICIT) || (LA373_8 >= FAST && LA373_8 <= FETCH) || LA373_8 == 85 || LA373_8 == 89 || (LA373_8 >= F_CONNECTIONS && LA373_8 <= F_VERSION) || (LA373_8 >= GO && LA373_8 <= GOTO) || LA373_8 == 130 || LA373_8 == 133 || (LA373_8 >= IDENTITY && LA373_8 <= IF) || LA373_8 == 143 || LA373_8 == 146 || LA373_8 == 148 || (LA373_8 >= KEEP && LA373_8 <= KEEPFIXED) || LA373_8 == LCURLY || (LA373_8 >= LOOP && LA373_8 <= LPAREN) || (LA373_8 >= MATCHED && LA373_8 <= MINUS) || LA373_8 == 172 || LA373_8 == 174 || (LA373_8 >= NULL && LA373_8 <= NonQuotedIdentifier) || (LA373_8 >= ON && LA373_8 <= OPEN) || LA373_8 == 194 || LA373_8 == 196 || LA373_8 == 202 || LA373_8 == 206 || (LA373_8 >= RAISERROR && LA373_8 <= RAW) || (LA373_8 >= READPAST && LA373_8 <= REPEATABLEREAD) || LA373_8 == RETURN || (LA373_8 >= ROBUST && LA373_8 <= ROWLOCK) || LA373_8 == 231 || LA373_8 == 233 || (LA373_8 >= SELECT && LA373_8 <= SERIALIZABLE) || LA373_8 == 239 || LA373_8 == 244 || (LA373_8 >= TABLOCK && LA373_8 <= TARGET) || LA373_8 == 255 || LA373_8 == 257 || LA373_8 == 262 || (LA373_8 >= UPDATE && LA373_8 <= USER) || LA373_8 == UnicodeStringLiteral || (LA373_8 >= VIEW && LA373_8 <= Variable) || (LA373_8 >= WHILE && LA373_8 <= WRITETEXT) || (LA373_8 >= XLOCK && LA373_8 <= XMLDATA)) ) { s = AUTHORIZATION; }

		_input.Seek(index373_8);
		if ( s >= 0 ) return s;
		break;

		// Same alternatives as state 3, with DOT tested after USING. Example: an AS token whose
		// synpred353 check fails is not sent to DBREINDEX. It continues down the list, and if no
		// later set contains AS, s stays -1 and the failure path runs.
		case 9:
		int LA373_9 = _s.LA(1);
		int index373_9 = _input.Index;
		_input.Rewind();
		s = -1;
		if ( (LA373_9 == WITH) ) { s = DOT_STAR; }

		else if ( (LA373_9 == AS) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = DBREINDEX; }

		else if ( (LA373_9 == NonQuotedIdentifier) ) { s = DROP; }

		else if ( (LA373_9 == ASCIIStringLiteral || LA373_9 == UnicodeStringLiteral) ) { s = DEFAULT; }

		else if ( (LA373_9 == MERGE) ) { s = Digit; }

		else if ( (LA373_9 == USING) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = DESC; }

		else if ( (LA373_9 == DOT) ) { s = DATABASE; }

		else if ( (LA373_9 == 6 || LA373_9 == 24 || LA373_9 == 36 || LA373_9 == 44 || LA373_9 == 51 || LA373_9 == 54 || (LA373_9 >= DECLARE && LA373_9 <= DELETE) || LA373_9 == 65 || LA373_9 == 70 || (LA373_9 >= EXEC && LA373_9 <= EXECUTE) || LA373_9 == FETCH || (LA373_9 >= F_CONNECTIONS && LA373_9 <= F_VERSION) || LA373_9 == 126 || LA373_9 == 133 || (LA373_9 >= IDENTITY && LA373_9 <= IF) || LA373_9 == 143 || LA373_9 == 148 || LA373_9 == 156 || LA373_9 == 161 || LA373_9 == 167 || LA373_9 == 180 || LA373_9 == 188 || LA373_9 == 202 || LA373_9 == 208 || LA373_9 == 214 || LA373_9 == 216 || LA373_9 == 222 || LA373_9 == 226 || LA373_9 == 228 || LA373_9 == 231 || LA373_9 == 233 || (LA373_9 >= SELECT && LA373_9 <= SEMICOLON) || LA373_9 == 239 || LA373_9 == 262 || (LA373_9 >= UPDATE && LA373_9 <= UPDATETEXT) || LA373_9 == 271 || LA373_9 == 280 || LA373_9 == 284 || LA373_9 == WRITETEXT) ) { s = AUTHORIZATION; }

		else if ( (LA373_9 == 15 || LA373_9 == 18 || LA373_9 == 20 || LA373_9 == 34 || LA373_9 == 38 || LA373_9 == 43 || LA373_9 == 46 || LA373_9 == 68 || (LA373_9 >= EXPAND && LA373_9 <= EXPLICIT) || (LA373_9 >= FAST && LA373_9 <= FASTFIRSTROW) || LA373_9 == 85 || LA373_9 == 125 || LA373_9 == 130 || LA373_9 == 146 || (LA373_9 >= KEEP && LA373_9 <= KEEPFIXED) || LA373_9 == LOOP || (LA373_9 >= MATCHED && LA373_9 <= MAXDOP) || LA373_9 == 172 || LA373_9 == 174 || LA373_9 == 194 || LA373_9 == 196 || LA373_9 == 209 || LA373_9 == 213 || LA373_9 == 215 || (LA373_9 >= REFERENCES && LA373_9 <= REPEATABLEREAD) || LA373_9 == 225 || LA373_9 == 227 || LA373_9 == 229 || LA373_9 == 237 || LA373_9 == 244 || (LA373_9 >= TABLOCK && LA373_9 <= TARGET) || LA373_9 == 255 || LA373_9 == 270 || LA373_9 == 272 || (LA373_9 >= VIEW && LA373_9 <= VIEWS) || (LA373_9 >= XLOCK && LA373_9 <= XMLDATA)) ) { s = E; }

		else if ( (LA373_9 == QuotedIdentifier) ) { s = ELEMENTS; }

		_input.Seek(index373_9);
		if ( s >= 0 ) return s;
		break;

		// Identical tests to state 9. Example: ASCIIStringLiteral and UnicodeStringLiteral both
		// satisfy the single string test and give DEFAULT with no predicate. In state 14 the same
		// two tokens need synpred353 to succeed.
		case 10:
		int LA373_10 = _s.LA(1);
		int index373_10 = _input.Index;
		_input.Rewind();
		s = -1;
		if ( (LA373_10 == WITH) ) { s = DOT_STAR; }

		else if ( (LA373_10 == AS) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = DBREINDEX; }

		else if ( (LA373_10 == NonQuotedIdentifier) ) { s = DROP; }

		else if ( (LA373_10 == ASCIIStringLiteral || LA373_10 == UnicodeStringLiteral) ) { s = DEFAULT; }

		else if ( (LA373_10 == MERGE) ) { s = Digit; }

		else if ( (LA373_10 == USING) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = DESC; }

		else if ( (LA373_10 == DOT) ) { s = DATABASE; }

		else if ( (LA373_10 == 6 || LA373_10 == 24 || LA373_10 == 36 || LA373_10 == 44 || LA373_10 == 51 || LA373_10 == 54 || (LA373_10 >= DECLARE && LA373_10 <= DELETE) || LA373_10 == 65 || LA373_10 == 70 || (LA373_10 >= EXEC && LA373_10 <= EXECUTE) || LA373_10 == FETCH || (LA373_10 >= F_CONNECTIONS && LA373_10 <= F_VERSION) || LA373_10 == 126 || LA373_10 == 133 || (LA373_10 >= IDENTITY && LA373_10 <= IF) || LA373_10 == 143 || LA373_10 == 148 || LA373_10 == 156 || LA373_10 == 161 || LA373_10 == 167 || LA373_10 == 180 || LA373_10 == 188 || LA373_10 == 202 || LA373_10 == 208 || LA373_10 == 214 || LA373_10 == 216 || LA373_10 == 222 || LA373_10 == 226 || LA373_10 == 228 || LA373_10 == 231 || LA373_10 == 233 || (LA373_10 >= SELECT && LA373_10 <= SEMICOLON) || LA373_10 == 239 || LA373_10 == 262 || (LA373_10 >= UPDATE && LA373_10 <= UPDATETEXT) || LA373_10 == 271 || LA373_10 == 280 || LA373_10 == 284 || LA373_10 == WRITETEXT) ) { s = AUTHORIZATION; }

		else if ( (LA373_10 == 15 || LA373_10 == 18 || LA373_10 == 20 || LA373_10 == 34 || LA373_10 == 38 || LA373_10 == 43 || LA373_10 == 46 || LA373_10 == 68 || (LA373_10 >= EXPAND && LA373_10 <= EXPLICIT) || (LA373_10 >= FAST && LA373_10 <= FASTFIRSTROW) || LA373_10 == 85 || LA373_10 == 125 || LA373_10 == 130 || LA373_10 == 146 || (LA373_10 >= KEEP && LA373_10 <= KEEPFIXED) || LA373_10 == LOOP || (LA373_10 >= MATCHED && LA373_10 <= MAXDOP) || LA373_10 == 172 || LA373_10 == 174 || LA373_10 == 194 || LA373_10 == 196 || LA373_10 == 209 || LA373_10 == 213 || LA373_10 == 215 || (LA373_10 >= REFERENCES && LA373_10 <= REPEATABLEREAD) || LA373_10 == 225 || LA373_10 == 227 || LA373_10 == 229 || LA373_10 == 237 || LA373_10 == 244 || (LA373_10 >= TABLOCK && LA373_10 <= TARGET) || LA373_10 == 255 || LA373_10 == 270 || LA373_10 == 272 || (LA373_10 >= VIEW && LA373_10 <= VIEWS) || (LA373_10 >= XLOCK && LA373_10 <= XMLDATA)) ) { s = E; }

		else if ( (LA373_10 == QuotedIdentifier) ) { s = ELEMENTS; }

		_input.Seek(index373_10);
		if ( s >= 0 ) return s;
		break;

		// State 0's layout with DOT first, but the AUTHORIZATION set replaces 36 with 33 and the
		// COMMA to COMMIT range. All other tests and targets are unchanged, so only tokens in that
		// swapped part of the set behave differently from state 0.
		case 11:
		int LA373_11 = _s.LA(1);
		int index373_11 = _input.Index;
		_input.Rewind();
		s = -1;
		if ( (LA373_11 == DOT) ) { s = DATABASE; }

		else if ( (LA373_11 == WITH) ) { s = DOT_STAR; }

		else if ( (LA373_11 == AS) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = DBREINDEX; }

		else if ( (LA373_11 == NonQuotedIdentifier) ) { s = DROP; }

		else if ( (LA373_11 == ASCIIStringLiteral || LA373_11 == UnicodeStringLiteral) ) { s = DEFAULT; }

		else if ( (LA373_11 == MERGE) ) { s = Digit; }

		else if ( (LA373_11 == USING) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = DESC; }

		else if ( (LA373_11 == 6 || LA373_11 == 24 || LA373_11 == 33 || (LA373_11 >= COMMA && LA373_11 <= COMMIT) || LA373_11 == 44 || LA373_11 == 51 || LA373_11 == 54 || (LA373_11 >= DECLARE && LA373_11 <= DELETE) || LA373_11 == 65 || LA373_11 == 70 || (LA373_11 >= EXEC && LA373_11 <= EXECUTE) || LA373_11 == FETCH || (LA373_11 >= F_CONNECTIONS && LA373_11 <= F_VERSION) || LA373_11 == 126 || LA373_11 == 133 || (LA373_11 >= IDENTITY && LA373_11 <= IF) || LA373_11 == 143 || LA373_11 == 148 || LA373_11 == 156 || LA373_11 == 161 || LA373_11 == 167 || LA373_11 == 180 || LA373_11 == 188 || LA373_11 == 202 || LA373_11 == 208 || LA373_11 == 214 || LA373_11 == 216 || LA373_11 == 222 || LA373_11 == 226 || LA373_11 == 228 || LA373_11 == 231 || LA373_11 == 233 || (LA373_11 >= SELECT && LA373_11 <= SEMICOLON) || LA373_11 == 239 || LA373_11 == 262 || (LA373_11 >= UPDATE && LA373_11 <= UPDATETEXT) || LA373_11 == 271 || LA373_11 == 280 || LA373_11 == 284 || LA373_11 == WRITETEXT) ) { s = AUTHORIZATION; }

		else if ( (LA373_11 == 15 || LA373_11 == 18 || LA373_11 == 20 || LA373_11 == 34 || LA373_11 == 38 || LA373_11 == 43 || LA373_11 == 46 || LA373_11 == 68 || (LA373_11 >= EXPAND && LA373_11 <= EXPLICIT) || (LA373_11 >= FAST && LA373_11 <= FASTFIRSTROW) || LA373_11 == 85 || LA373_11 == 125 || LA373_11 == 130 || LA373_11 == 146 || (LA373_11 >= KEEP && LA373_11 <= KEEPFIXED) || LA373_11 == LOOP || (LA373_11 >= MATCHED && LA373_11 <= MAXDOP) || LA373_11 == 172 || LA373_11 == 174 || LA373_11 == 194 || LA373_11 == 196 || LA373_11 == 209 || LA373_11 == 213 || LA373_11 == 215 || (LA373_11 >= REFERENCES && LA373_11 <= REPEATABLEREAD) || LA373_11 == 225 || LA373_11 == 227 || LA373_11 == 229 || LA373_11 == 237 || LA373_11 == 244 || (LA373_11 >= TABLOCK && LA373_11 <= TARGET) || LA373_11 == 255 || LA373_11 == 270 || LA373_11 == 272 || (LA373_11 >= VIEW && LA373_11 <= VIEWS) || (LA373_11 >= XLOCK && LA373_11 <= XMLDATA)) ) { s = E; }

		else if ( (LA373_11 == QuotedIdentifier) ) { s = ELEMENTS; }

		_input.Seek(index373_11);
		if ( s >= 0 ) return s;
		break;

		// LPAREN under synpred353 gives FOR; otherwise a set gives AUTHORIZATION with no
		// predicate. This set is state 6's EXPLICIT set plus 181 and 206. When LPAREN's predicate
		// fails, LPAREN still reaches AUTHORIZATION if it is a member of that set; otherwise s
		// stays -1.
		case 12:
		int LA373_12 = _s.LA(1);
		int index373_12 = _input.Index;
		_input.Rewind();
		s = -1;
		if ( (LA373_12 == LPAREN) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = FOR; }

		else if ( (LA373_12 == 15 || LA373_12 == 18 || LA373_12 == 20 || LA373_12 == 34 || LA373_12 == 38 || LA373_12 == 43 || LA373_12 == 46 || LA373_12 == 68 || (LA373_12 >= EXPAND && LA373_12 <= EXPLICIT) || (LA373_12 >= FAST && LA373_12 <= FASTFIRSTROW) || LA373_12 == 85 || LA373_12 == 125 || LA373_12 == 130 || LA373_12 == 146 || (LA373_12 >= KEEP && LA373_12 <= KEEPFIXED) || LA373_12 == LOOP || (LA373_12 >= MATCHED && LA373_12 <= MERGE) || LA373_12 == 172 || LA373_12 == 174 || LA373_12 == 181 || LA373_12 == 194 || LA373_12 == 196 || LA373_12 == 206 || LA373_12 == 209 || LA373_12 == 213 || LA373_12 == 215 || (LA373_12 >= REFERENCES && LA373_12 <= REPEATABLEREAD) || LA373_12 == 225 || LA373_12 == 227 || LA373_12 == 229 || LA373_12 == 237 || LA373_12 == 244 || (LA373_12 >= TABLOCK && LA373_12 <= TARGET) || LA373_12 == 255 || LA373_12 == 270 || LA373_12 == 272 || (LA373_12 >= VIEW && LA373_12 <= VIEWS) || (LA373_12 >= XLOCK && LA373_12 <= XMLDATA)) ) { s = AUTHORIZATION; }

		_input.Seek(index373_12);
		if ( s >= 0 ) return s;
		break;

		// The only state that evaluates synpred354 and synpred355. TABLE needs synpred354 to give
		// CUBE. UNIQUE, CLUSTERED, NONCLUSTERED and INDEX each need synpred355 and give CURRENT,
		// CURRENT_TIMESTAMP, CURRENT_USER and CURSOR. Every branch is guarded and there is no
		// unconditional fallback.
		case 13:
		int LA373_13 = _s.LA(1);
		int index373_13 = _input.Index;
		_input.Rewind();
		s = -1;
		// Example: TABLE with synpred354 false fails this test. None of the later tests can match
		// TABLE unless it shares a value with one of their tokens, so s remains -1 and prediction
		// fails at this state.
		if ( (LA373_13 == TABLE) && (EvaluatePredicate(synpred354_TransactSQL_fragment)) ) { s = CUBE; }

		else if ( (LA373_13 == UNIQUE) && (EvaluatePredicate(synpred355_TransactSQL_fragment)) ) { s = CURRENT; }

		else if ( (LA373_13 == CLUSTERED) && (EvaluatePredicate(synpred355_TransactSQL_fragment)) ) { s = CURRENT_TIMESTAMP; }

		else if ( (LA373_13 == NONCLUSTERED) && (EvaluatePredicate(synpred355_TransactSQL_fragment)) ) { s = CURRENT_USER; }

		else if ( (LA373_13 == INDEX) && (EvaluatePredicate(synpred355_TransactSQL_fragment)) ) { s = CURSOR; }

		_input.Seek(index373_13);
		if ( s >= 0 ) return s;
		break;

		// A variant of state 0 with different targets. NonQuotedIdentifier gives EXEC and
		// QuotedIdentifier gives EXISTS, and the string literals give EXECUTE only when synpred353
		// succeeds. There is no DOT test. The AUTHORIZATION set drops members such as 36, 51 and
		// FETCH and adds 13, 56, 58, 82 and COMMA to COMMIT. QuotedIdentifier is checked before
		// the E set.
		case 14:
		int LA373_14 = _s.LA(1);
		int index373_14 = _input.Index;
		_input.Rewind();
		s = -1;
		if ( (LA373_14 == WITH) ) { s = DOT_STAR; }

		else if ( (LA373_14 == AS) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = DBREINDEX; }

		else if ( (LA373_14 == NonQuotedIdentifier) ) { s = EXEC; }

		else if ( (LA373_14 == ASCIIStringLiteral || LA373_14 == UnicodeStringLiteral) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = EXECUTE; }

		else if ( (LA373_14 == MERGE) ) { s = Digit; }

		else if ( (LA373_14 == USING) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = DESC; }

		else if ( (LA373_14 == 6 || LA373_14 == 13 || LA373_14 == 24 || (LA373_14 >= COMMA && LA373_14 <= COMMIT) || LA373_14 == 44 || LA373_14 == 54 || LA373_14 == 56 || LA373_14 == 58 || LA373_14 == 65 || LA373_14 == 70 || (LA373_14 >= EXEC && LA373_14 <= EXECUTE) || LA373_14 == 82 || LA373_14 == 126 || (LA373_14 >= IDENTITY && LA373_14 <= IF) || LA373_14 == 143 || LA373_14 == 161 || LA373_14 == 188 || LA373_14 == 202 || LA373_14 == 208 || LA373_14 == 214 || LA373_14 == 216 || LA373_14 == 222 || LA373_14 == 226 || LA373_14 == 228 || LA373_14 == 233 || (LA373_14 >= SELECT && LA373_14 <= SEMICOLON) || LA373_14 == 239 || LA373_14 == 262 || (LA373_14 >= UPDATE && LA373_14 <= UPDATETEXT) || LA373_14 == 271 || LA373_14 == 284 || LA373_14 == WRITETEXT) ) { s = AUTHORIZATION; }

		else if ( (LA373_14 == QuotedIdentifier) ) { s = EXISTS; }

		else if ( (LA373_14 == 15 || LA373_14 == 18 || LA373_14 == 20 || LA373_14 == 34 || LA373_14 == 38 || LA373_14 == 43 || LA373_14 == 46 || LA373_14 == 68 || (LA373_14 >= EXPAND && LA373_14 <= EXPLICIT) || (LA373_14 >= FAST && LA373_14 <= FASTFIRSTROW) || LA373_14 == 85 || LA373_14 == 125 || LA373_14 == 130 || LA373_14 == 146 || (LA373_14 >= KEEP && LA373_14 <= KEEPFIXED) || LA373_14 == LOOP || (LA373_14 >= MATCHED && LA373_14 <= MAXDOP) || LA373_14 == 172 || LA373_14 == 174 || LA373_14 == 194 || LA373_14 == 196 || LA373_14 == 209 || LA373_14 == 213 || LA373_14 == 215 || (LA373_14 >= REFERENCES && LA373_14 <= REPEATABLEREAD) || LA373_14 == 225 || LA373_14 == 227 || LA373_14 == 229 || LA373_14 == 237 || LA373_14 == 244 || (LA373_14 >= TABLOCK && LA373_14 <= TARGET) || LA373_14 == 255 || LA373_14 == 270 || LA373_14 == 272 || (LA373_14 >= VIEW && LA373_14 <= VIEWS) || (LA373_14 >= XLOCK && LA373_14 <= XMLDATA)) ) { s = E; }

		_input.Seek(index373_14);
		if ( s >= 0 ) return s;
		break;

		// TOP gives COMMIT and INTO gives COMPUTE, both only with synpred353. NonQuotedIdentifier,
		// IDENTITY, IDENTITYCOL, ROWGUIDCOL, MERGE and Variable each have their own unconditional
		// target. A large set gives AUTHORIZATION, a second set gives CREATE, and QuotedIdentifier
		// gives CROSS.
		case 15:
		int LA373_15 = _s.LA(1);
		int index373_15 = _input.Index;
		_input.Rewind();
		s = -1;
		// Example: Variable fails the TOP and INTO type checks before EvaluatePredicate is
		// reached. It passes five more single-token tests and returns CONVERSATION, so no
		// predicate is ever evaluated for it.
		if ( (LA373_15 == TOP) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = COMMIT; }

		else if ( (LA373_15 == INTO) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = COMPUTE; }

		else if ( (LA373_15 == NonQuotedIdentifier) ) { s = CONCAT; }

		else if ( (LA373_15 == IDENTITY) ) { s = CONSTRAINT; }

		else if ( (LA373_15 == IDENTITYCOL) ) { s = CONTAINED; }

		else if ( (LA373_15 == ROWGUIDCOL) ) { s = CONTAINS; }

		else if ( (LA373_15 == MERGE) ) { s = CONTAINSTABLE; }

		else if ( (LA373_15 == Variable) ) { s = CONVERSATION; }

		else if ( (LA373_15 == 6 || LA373_15 == 12 || LA373_15 == 24 || LA373_15 == 33 || LA373_15 == 36 || LA373_15 == 44 || LA373_15 == 51 || LA373_15 == 54 || (LA373_15 >= DECLARE && LA373_15 <= DELETE) || LA373_15 == 63 || LA373_15 == 65 || LA373_15 == 70 || (LA373_15 >= EXEC && LA373_15 <= EXECUTE) || LA373_15 == FETCH || (LA373_15 >= F_CONNECTIONS && LA373_15 <= F_VERSION) || LA373_15 == 126 || LA373_15 == 133 || LA373_15 == 137 || LA373_15 == 143 || LA373_15 == 148 || LA373_15 == 156 || LA373_15 == 161 || LA373_15 == 167 || LA373_15 == 180 || LA373_15 == 188 || LA373_15 == 202 || LA373_15 == 208 || LA373_15 == 214 || LA373_15 == 216 || LA373_15 == 222 || LA373_15 == 226 || LA373_15 == 231 || LA373_15 == 233 || (LA373_15 >= SELECT && LA373_15 <= SEMICOLON) || LA373_15 == 239 || LA373_15 == 262 || (LA373_15 >= UPDATE && LA373_15 <= UPDATETEXT) || LA373_15 == 271 || LA373_15 == 274 || (LA373_15 >= WHILE && LA373_15 <= WRITETEXT)) ) { s = AUTHORIZATION; }

		else if ( (LA373_15 == 15 || LA373_15 == 18 || LA373_15 == 20 || LA373_15 == 34 || LA373_15 == 38 || LA373_15 == 43 || LA373_15 == 46 || LA373_15 == 68 || (LA373_15 >= EXPAND && LA373_15 <= EXPLICIT) || (LA373_15 >= FAST && LA373_15 <= FASTFIRSTROW) || LA373_15 == 85 || LA373_15 == 125 || LA373_15 == 130 || LA373_15 == 146 || (LA373_15 >= KEEP && LA373_15 <= KEEPFIXED) || LA373_15 == LOOP || (LA373_15 >= MATCHED && LA373_15 <= MAXDOP) || LA373_15 == 172 || LA373_15 == 174 || LA373_15 == 194 || LA373_15 == 196 || LA373_15 == 209 || LA373_15 == 213 || LA373_15 == 215 || (LA373_15 >= REFERENCES && LA373_15 <= REPEATABLEREAD) || LA373_15 == 225 || LA373_15 == 227 || LA373_15 == 229 || LA373_15 == 237 || LA373_15 == 244 || (LA373_15 >= TABLOCK && LA373_15 <= TARGET) || LA373_15 == 255 || LA373_15 == 270 || LA373_15 == 272 || (LA373_15 >= VIEW && LA373_15 <= VIEWS) || (LA373_15 >= XLOCK && LA373_15 <= XMLDATA)) ) { s = CREATE; }

		else if ( (LA373_15 == QuotedIdentifier) ) { s = CROSS; }

		_input.Seek(index373_15);
		if ( s >= 0 ) return s;
		break;

		// Same as state 3. Example: a token that fits none of the ten tests leaves s at -1. Seek
		// still restores the stream before break hands over to the failure handling.
		case 16:
		int LA373_16 = _s.LA(1);
		int index373_16 = _input.Index;
		_input.Rewind();
		s = -1;
		if ( (LA373_16 == WITH) ) { s = DOT_STAR; }

		else if ( (LA373_16 == AS) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = DBREINDEX; }

		else if ( (LA373_16 == NonQuotedIdentifier) ) { s = DROP; }

		else if ( (LA373_16 == ASCIIStringLiteral || LA373_16 == UnicodeStringLiteral) ) { s = DEFAULT; }

		else if ( (LA373_16 == MERGE) ) { s = Digit; }

		else if ( (LA373_16 == USING) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = DESC; }

		else if ( (LA373_16 == DOT) ) { s = DATABASE; }

		else if ( (LA373_16 == 6 || LA373_16 == 24 || LA373_16 == 36 || LA373_16 == 44 || LA373_16 == 51 || LA373_16 == 54 || (LA373_16 >= DECLARE && LA373_16 <= DELETE) || LA373_16 == 65 || LA373_16 == 70 || (LA373_16 >= EXEC && LA373_16 <= EXECUTE) || LA373_16 == FETCH || (LA373_16 >= F_CONNECTIONS && LA373_16 <= F_VERSION) || LA373_16 == 126 || LA373_16 == 133 || (LA373_16 >= IDENTITY && LA373_16 <= IF) || LA373_16 == 143 || LA373_16 == 148 || LA373_16 == 156 || LA373_16 == 161 || LA373_16 == 167 || LA373_16 == 180 || LA373_16 == 188 || LA373_16 == 202 || LA373_16 == 208 || LA373_16 == 214 || LA373_16 == 216 || LA373_16 == 222 || LA373_16 == 226 || LA373_16 == 228 || LA373_16 == 231 || LA373_16 == 233 || (LA373_16 >= SELECT && LA373_16 <= SEMICOLON) || LA373_16 == 239 || LA373_16 == 262 || (LA373_16 >= UPDATE && LA373_16 <= UPDATETEXT) || LA373_16 == 271 || LA373_16 == 280 || LA373_16 == 284 || LA373_16 == WRITETEXT) ) { s = AUTHORIZATION; }

		else if ( (LA373_16 == 15 || LA373_16 == 18 || LA373_16 == 20 || LA373_16 == 34 || LA373_16 == 38 || LA373_16 == 43 || LA373_16 == 46 || LA373_16 == 68 || (LA373_16 >= EXPAND && LA373_16 <= EXPLICIT) || (LA373_16 >= FAST && LA373_16 <= FASTFIRSTROW) || LA373_16 == 85 || LA373_16 == 125 || LA373_16 == 130 || LA373_16 == 146 || (LA373_16 >= KEEP && LA373_16 <= KEEPFIXED) || LA373_16 == LOOP || (LA373_16 >= MATCHED && LA373_16 <= MAXDOP) || LA373_16 == 172 || LA373_16 == 174 || LA373_16 == 194 || LA373_16 == 196 || LA373_16 == 209 || LA373_16 == 213 || LA373_16 == 215 || (LA373_16 >= REFERENCES && LA373_16 <= REPEATABLEREAD) || LA373_16 == 225 || LA373_16 == 227 || LA373_16 == 229 || LA373_16 == 237 || LA373_16 == 244 || (LA373_16 >= TABLOCK && LA373_16 <= TARGET) || LA373_16 == 255 || LA373_16 == 270 || LA373_16 == 272 || (LA373_16 >= VIEW && LA373_16 <= VIEWS) || (LA373_16 >= XLOCK && LA373_16 <= XMLDATA)) ) { s = E; }

		else if ( (LA373_16 == QuotedIdentifier) ) { s = ELEMENTS; }

		_input.Seek(index373_16);
		if ( s >= 0 ) return s;
		break;

		// Fifteen alternatives, all but the last guarded by synpred353. TOP, Variable,
		// NonQuotedIdentifier, LCURLY, QuotedIdentifier, IDENTITY, IDENTITYCOL, ROWGUIDCOL, a
		// large set, LEFT, RIGHT, UPDATE, CONTAINS and CASE each lead to their own target. Only
		// STATISTICS is accepted with no predicate, giving AUTHORIZATION.
		case 17:
		int LA373_17 = _s.LA(1);
		int index373_17 = _input.Index;
		_input.Rewind();
		s = -1;
		// Each condition checks the token type before the predicate. So the predicate is evaluated
		// once for each test whose type matches, from the same mark, until one succeeds. A token
		// that fits two guarded tests can therefore cost two evaluations when the first fails.
		if ( (LA373_17 == TOP) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = BITWISEXOR; }

		else if ( (LA373_17 == Variable) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = BROWSE; }

		else if ( (LA373_17 == NonQuotedIdentifier) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = BULK; }

		else if ( (LA373_17 == LCURLY) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = BY; }

		else if ( (LA373_17 == QuotedIdentifier) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = C; }

		else if ( (LA373_17 == IDENTITY) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = CASCADE; }

		else if ( (LA373_17 == IDENTITYCOL) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = CASE; }

		else if ( (LA373_17 == ROWGUIDCOL) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = CHECK; }

		else if ( (LA373_17 == 15 || LA373_17 == 18 || LA373_17 == 20 || LA373_17 == 34 || LA373_17 == 38 || LA373_17 == 43 || LA373_17 == 46 || LA373_17 == 68 || (LA373_17 >= EXPAND && LA373_17 <= EXPLICIT) || (LA373_17 >= FAST && LA373_17 <= FASTFIRSTROW) || LA373_17 == 85 || LA373_17 == 125 || LA373_17 == 130 || LA373_17 == 146 || (LA373_17 >= KEEP && LA373_17 <= KEEPFIXED) || LA373_17 == LOOP || (LA373_17 >= MATCHED && LA373_17 <= MERGE) || LA373_17 == 172 || LA373_17 == 174 || LA373_17 == 194 || LA373_17 == 196 || LA373_17 == 209 || LA373_17 == 213 || LA373_17 == 215 || (LA373_17 >= REFERENCES && LA373_17 <= REPEATABLEREAD) || LA373_17 == 225 || LA373_17 == 227 || LA373_17 == 229 || LA373_17 == 237 || LA373_17 == 244 || (LA373_17 >= TABLOCK && LA373_17 <= TARGET) || LA373_17 == 255 || LA373_17 == 270 || LA373_17 == 272 || (LA373_17 >= VIEW && LA373_17 <= VIEWS) || (LA373_17 >= XLOCK && LA373_17 <= XMLDATA)) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = CHECKIDENT; }

		else if ( (LA373_17 == LEFT) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = CLUSTERED; }

		else if ( (LA373_17 == RIGHT) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = COLLATE; }

		else if ( (LA373_17 == UPDATE) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = COLON; }

		else if ( (LA373_17 == CONTAINS) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = COLUMNS; }

		else if ( (LA373_17 == CASE) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = COMMA; }

		else if ( (LA373_17 == STATISTICS) ) { s = AUTHORIZATION; }

		_input.Seek(index373_17);
		if ( s >= 0 ) return s;
		break;

		// State 0's DOT-first layout with 33 added to the AUTHORIZATION set. Unlike state 11, it
		// keeps 36 and does not add COMMA to COMMIT.
		case 18:
		int LA373_18 = _s.LA(1);
		int index373_18 = _input.Index;
		_input.Rewind();
		s = -1;
		if ( (LA373_18 == DOT) ) { s = DATABASE; }

		else if ( (LA373_18 == WITH) ) { s = DOT_STAR; }

		else if ( (LA373_18 == AS) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = DBREINDEX; }

		else if ( (LA373_18 == NonQuotedIdentifier) ) { s = DROP; }

		else if ( (LA373_18 == ASCIIStringLiteral || LA373_18 == UnicodeStringLiteral) ) { s = DEFAULT; }

		else if ( (LA373_18 == MERGE) ) { s = Digit; }

		else if ( (LA373_18 == USING) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = DESC; }

		else if ( (LA373_18 == 6 || LA373_18 == 24 || LA373_18 == 33 || LA373_18 == 36 || LA373_18 == 44 || LA373_18 == 51 || LA373_18 == 54 || (LA373_18 >= DECLARE && LA373_18 <= DELETE) || LA373_18 == 65 || LA373_18 == 70 || (LA373_18 >= EXEC && LA373_18 <= EXECUTE) || LA373_18 == FETCH || (LA373_18 >= F_CONNECTIONS && LA373_18 <= F_VERSION) || LA373_18 == 126 || LA373_18 == 133 || (LA373_18 >= IDENTITY && LA373_18 <= IF) || LA373_18 == 143 || LA373_18 == 148 || LA373_18 == 156 || LA373_18 == 161 || LA373_18 == 167 || LA373_18 == 180 || LA373_18 == 188 || LA373_18 == 202 || LA373_18 == 208 || LA373_18 == 214 || LA373_18 == 216 || LA373_18 == 222 || LA373_18 == 226 || LA373_18 == 228 || LA373_18 == 231 || LA373_18 == 233 || (LA373_18 >= SELECT && LA373_18 <= SEMICOLON) || LA373_18 == 239 || LA373_18 == 262 || (LA373_18 >= UPDATE && LA373_18 <= UPDATETEXT) || LA373_18 == 271 || LA373_18 == 280 || LA373_18 == 284 || LA373_18 == WRITETEXT) ) { s = AUTHORIZATION; }

		else if ( (LA373_18 == 15 || LA373_18 == 18 || LA373_18 == 20 || LA373_18 == 34 || LA373_18 == 38 || LA373_18 == 43 || LA373_18 == 46 || LA373_18 == 68 || (LA373_18 >= EXPAND && LA373_18 <= EXPLICIT) || (LA373_18 >= FAST && LA373_18 <= FASTFIRSTROW) || LA373_18 == 85 || LA373_18 == 125 || LA373_18 == 130 || LA373_18 == 146 || (LA373_18 >= KEEP && LA373_18 <= KEEPFIXED) || LA373_18 == LOOP || (LA373_18 >= MATCHED && LA373_18 <= MAXDOP) || LA373_18 == 172 || LA373_18 == 174 || LA373_18 == 194 || LA373_18 == 196 || LA373_18 == 209 || LA373_18 == 213 || LA373_18 == 215 || (LA373_18 >= REFERENCES && LA373_18 <= REPEATABLEREAD) || LA373_18 == 225 || LA373_18 == 227 || LA373_18 == 229 || LA373_18 == 237 || LA373_18 == 244 || (LA373_18 >= TABLOCK && LA373_18 <= TARGET) || LA373_18 == 255 || LA373_18 == 270 || LA373_18 == 272 || (LA373_18 >= VIEW && LA373_18 <= VIEWS) || (LA373_18 >= XLOCK && LA373_18 <= XMLDATA)) ) { s = E; }

		else if ( (LA373_18 == QuotedIdentifier) ) { s = ELEMENTS; }

		_input.Seek(index373_18);
		if ( s >= 0 ) return s;
		break;

		// Same shape as state 18, but with its own targets. NonQuotedIdentifier gives ELSE, MERGE
		// gives END, the second large set gives ESCAPE and QuotedIdentifier gives EXCEPT. DOT,
		// WITH, AS, the strings and USING keep state 0's targets. The AUTHORIZATION set also
		// includes 145 and 258.
		case 19:
		int LA373_19 = _s.LA(1);
		int index373_19 = _input.Index;
		_input.Rewind();
		s = -1;
		if ( (LA373_19 == DOT) ) { s = DATABASE; }

		else if ( (LA373_19 == WITH) ) { s = DOT_STAR; }

		else if ( (LA373_19 == AS) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = DBREINDEX; }

		else if ( (LA373_19 == NonQuotedIdentifier) ) { s = ELSE; }

		else if ( (LA373_19 == ASCIIStringLiteral || LA373_19 == UnicodeStringLiteral) ) { s = DEFAULT; }

		else if ( (LA373_19 == MERGE) ) { s = END; }

		else if ( (LA373_19 == USING) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = DESC; }

		else if ( (LA373_19 == 6 || LA373_19 == 24 || LA373_19 == 33 || LA373_19 == 36 || LA373_19 == 44 || LA373_19 == 51 || LA373_19 == 54 || (LA373_19 >= DECLARE && LA373_19 <= DELETE) || LA373_19 == 65 || LA373_19 == 70 || (LA373_19 >= EXEC && LA373_19 <= EXECUTE) || LA373_19 == FETCH || (LA373_19 >= F_CONNECTIONS && LA373_19 <= F_VERSION) || LA373_19 == 126 || LA373_19 == 133 || (LA373_19 >= IDENTITY && LA373_19 <= IF) || LA373_19 == 143 || LA373_19 == 145 || LA373_19 == 148 || LA373_19 == 156 || LA373_19 == 161 || LA373_19 == 167 || LA373_19 == 180 || LA373_19 == 188 || LA373_19 == 202 || LA373_19 == 208 || LA373_19 == 214 || LA373_19 == 216 || LA373_19 == 222 || LA373_19 == 226 || LA373_19 == 228 || LA373_19 == 231 || LA373_19 == 233 || (LA373_19 >= SELECT && LA373_19 <= SEMICOLON) || LA373_19 == 239 || LA373_19 == 258 || LA373_19 == 262 || (LA373_19 >= UPDATE && LA373_19 <= UPDATETEXT) || LA373_19 == 271 || LA373_19 == 280 || LA373_19 == 284 || LA373_19 == WRITETEXT) ) { s = AUTHORIZATION; }

		else if ( (LA373_19 == 15 || LA373_19 == 18 || LA373_19 == 20 || LA373_19 == 34 || LA373_19 == 38 || LA373_19 == 43 || LA373_19 == 46 || LA373_19 == 68 || (LA373_19 >= EXPAND && LA373_19 <= EXPLICIT) || (LA373_19 >= FAST && LA373_19 <= FASTFIRSTROW) || LA373_19 == 85 || LA373_19 == 125 || LA373_19 == 130 || LA373_19 == 146 || (LA373_19 >= KEEP && LA373_19 <= KEEPFIXED) || LA373_19 == LOOP || (LA373_19 >= MATCHED && LA373_19 <= MAXDOP) || LA373_19 == 172 || LA373_19 == 174 || LA373_19 == 194 || LA373_19 == 196 || LA373_19 == 209 || LA373_19 == 213 || LA373_19 == 215 || (LA373_19 >= REFERENCES && LA373_19 <= REPEATABLEREAD) || LA373_19 == 225 || LA373_19 == 227 || LA373_19 == 229 || LA373_19 == 237 || LA373_19 == 244 || (LA373_19 >= TABLOCK && LA373_19 <= TARGET) || LA373_19 == 255 || LA373_19 == 270 || LA373_19 == 272 || (LA373_19 >= VIEW && LA373_19 <= VIEWS) || (LA373_19 >= XLOCK && LA373_19 <= XMLDATA)) ) { s = ESCAPE; }

		else if ( (LA373_19 == QuotedIdentifier) ) { s = EXCEPT; }

		_input.Seek(index373_19);
		if ( s >= 0 ) return s;
		break;

		// Same two tests as state 1: one USING test guarded by synpred353 and one unconditional
		// set, with identical members.
		case 20:
		int LA373_20 = _s.LA(1);
		int index373_20 = _input.Index;
		_input.Rewind();
		s = -1;
		if ( (LA373_20 == USING) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = DESC; }

		else if ( (LA373_20 == 6 || LA373_20 == 12 || LA373_20 == 15 || LA373_20 == 18 || LA373_20 == 20 || LA373_20 == 24 || (LA373_20 >= COLON && LA373_20 <= COMMIT) || LA373_20 == CONCAT || (LA373_20 >= CONVERSATION && LA373_20 <= CREATE) || LA373_20 == 46 || LA373_20 == 51 || LA373_20 == 54 || (LA373_20 >= DECLARE && LA373_20 <= DELETE) || LA373_20 == 63 || LA373_20 == 65 || LA373_20 == 68 || LA373_20 == 70 || (LA373_20 >= EXEC && LA373_20 <= EXECUTE) || (LA373_20 >= EXPAND && LA373_20 <= EXPLICIT) || (LA373_20 >= FAST && LA373_20 <= FETCH) || LA373_20 == FORCE || (LA373_20 >= F_CONNECTIONS && LA373_20 <= F_VERSION) || (LA373_20 >= GO && LA373_20 <= GOTO) || LA373_20 == 130 || LA373_20 == 133 || (LA373_20 >= IDENTITY && LA373_20 <= IF) || LA373_20 == 143 || LA373_20 == 146 || LA373_20 == 148 || (LA373_20 >= KEEP && LA373_20 <= KEEPFIXED) || LA373_20 == LCURLY || (LA373_20 >= LOOP && LA373_20 <= LPAREN) || (LA373_20 >= MATCHED && LA373_20 <= MINUS) || LA373_20 == 172 || LA373_20 == 174 || (LA373_20 >= NULL && LA373_20 <= NonQuotedIdentifier) || LA373_20 == 188 || LA373_20 == 194 || LA373_20 == 196 || LA373_20 == 202 || LA373_20 == 206 || (LA373_20 >= RAISERROR && LA373_20 <= RAW) || (LA373_20 >= READPAST && LA373_20 <= REPEATABLEREAD) || LA373_20 == RETURN || (LA373_20 >= ROBUST && LA373_20 <= ROWLOCK) || LA373_20 == 231 || LA373_20 == 233 || (LA373_20 >= SELECT && LA373_20 <= SERIALIZABLE) || LA373_20 == 239 || LA373_20 == 244 || (LA373_20 >= TABLOCK && LA373_20 <= TARGET) || LA373_20 == 255 || LA373_20 == 262 || (LA373_20 >= UPDATE && LA373_20 <= USER) || LA373_20 == UnicodeStringLiteral || (LA373_20 >= VIEW && LA373_20 <= Variable) || (LA373_20 >= WHILE && LA373_20 <= WRITETEXT) || (LA373_20 >= XLOCK && LA373_20 <= XMLDATA)) ) { s = AUTHORIZATION; }

		_input.Seek(index373_20);
		if ( s >= 0 ) return s;
		break;

		// Like state 5 but without INSERT, INTO to IO, Integer and 258. The set keeps COLON to
		// COLUMNS with 36 and 38, and adds 143, 146 and 148, which state 5 lacks.
		case 21:
		int LA373_21 = _s.LA(1);
		int index373_21 = _input.Index;
		_input.Rewind();
		s = -1;
		if ( (LA373_21 == USING) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = DESC; }

		else if ( (LA373_21 == 6 || LA373_21 == 12 || LA373_21 == 15 || LA373_21 == 18 || LA373_21 == 20 || LA373_21 == 24 || (LA373_21 >= COLON && LA373_21 <= COLUMNS) || LA373_21 == 36 || LA373_21 == 38 || (LA373_21 >= CONVERSATION && LA373_21 <= CREATE) || LA373_21 == 46 || LA373_21 == 51 || LA373_21 == 54 || (LA373_21 >= DECLARE && LA373_21 <= DELETE) || LA373_21 == 63 || LA373_21 == 65 || LA373_21 == 68 || LA373_21 == 70 || (LA373_21 >= EXEC && LA373_21 <= EXECUTE) || (LA373_21 >= EXPAND && LA373_21 <= EXPLICIT) || (LA373_21 >= FAST && LA373_21 <= FETCH) || LA373_21 == FORCE || (LA373_21 >= F_CONNECTIONS && LA373_21 <= F_VERSION) || (LA373_21 >= GO && LA373_21 <= GOTO) || LA373_21 == 130 || LA373_21 == 133 || (LA373_21 >= IDENTITY && LA373_21 <= IF) || LA373_21 == 143 || LA373_21 == 146 || LA373_21 == 148 || (LA373_21 >= KEEP && LA373_21 <= KEEPFIXED) || LA373_21 == LCURLY || (LA373_21 >= LOOP && LA373_21 <= LPAREN) || (LA373_21 >= MATCHED && LA373_21 <= MINUS) || LA373_21 == 172 || LA373_21 == 174 || (LA373_21 >= NULL && LA373_21 <= NonQuotedIdentifier) || LA373_21 == 188 || LA373_21 == 194 || LA373_21 == 196 || LA373_21 == 202 || LA373_21 == 206 || (LA373_21 >= RAISERROR && LA373_21 <= RAW) || (LA373_21 >= READPAST && LA373_21 <= REPEATABLEREAD) || LA373_21 == RETURN || (LA373_21 >= ROBUST && LA373_21 <= ROWLOCK) || LA373_21 == 231 || LA373_21 == 233 || (LA373_21 >= SELECT && LA373_21 <= SERIALIZABLE) || LA373_21 == 239 || LA373_21 == 244 || (LA373_21 >= TABLOCK && LA373_21 <= TARGET) || LA373_21 == 255 || LA373_21 == 262 || (LA373_21 >= UPDATE && LA373_21 <= USER) || LA373_21 == UnicodeStringLiteral || (LA373_21 >= VIEW && LA373_21 <= Variable) || (LA373_21 >= WHILE && LA373_21 <= WRITETEXT) || (LA373_21 >= XLOCK && LA373_21 <= XMLDATA)) ) { s = AUTHORIZATION; }

		_input.Seek(index373_21);
		if ( s >= 0 ) return s;
		break;

		// State 3's tests again. Example: WITH is checked first and gives DOT_STAR with no
		// predicate. Even if WITH also appeared in a later set, it could never reach AUTHORIZATION
		// in this state.
		case 22:
		int LA373_22 = _s.LA(1);
		int index373_22 = _input.Index;
		_input.Rewind();
		s = -1;
		if ( (LA373_22 == WITH) ) { s = DOT_STAR; }

		else if ( (LA373_22 == AS) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = DBREINDEX; }

		else if ( (LA373_22 == NonQuotedIdentifier) ) { s = DROP; }

		else if ( (LA373_22 == ASCIIStringLiteral || LA373_22 == UnicodeStringLiteral) ) { s = DEFAULT; }

		else if ( (LA373_22 == MERGE) ) { s = Digit; }

		else if ( (LA373_22 == USING) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = DESC; }

		else if ( (LA373_22 == DOT) ) { s = DATABASE; }

		else if ( (LA373_22 == 6 || LA373_22 == 24 || LA373_22 == 36 || LA373_22 == 44 || LA373_22 == 51 || LA373_22 == 54 || (LA373_22 >= DECLARE && LA373_22 <= DELETE) || LA373_22 == 65 || LA373_22 == 70 || (LA373_22 >= EXEC && LA373_22 <= EXECUTE) || LA373_22 == FETCH || (LA373_22 >= F_CONNECTIONS && LA373_22 <= F_VERSION) || LA373_22 == 126 || LA373_22 == 133 || (LA373_22 >= IDENTITY && LA373_22 <= IF) || LA373_22 == 143 || LA373_22 == 148 || LA373_22 == 156 || LA373_22 == 161 || LA373_22 == 167 || LA373_22 == 180 || LA373_22 == 188 || LA373_22 == 202 || LA373_22 == 208 || LA373_22 == 214 || LA373_22 == 216 || LA373_22 == 222 || LA373_22 == 226 || LA373_22 == 228 || LA373_22 == 231 || LA373_22 == 233 || (LA373_22 >= SELECT && LA373_22 <= SEMICOLON) || LA373_22 == 239 || LA373_22 == 262 || (LA373_22 >= UPDATE && LA373_22 <= UPDATETEXT) || LA373_22 == 271 || LA373_22 == 280 || LA373_22 == 284 || LA373_22 == WRITETEXT) ) { s = AUTHORIZATION; }

		else if ( (LA373_22 == 15 || LA373_22 == 18 || LA373_22 == 20 || LA373_22 == 34 || LA373_22 == 38 || LA373_22 == 43 || LA373_22 == 46 || LA373_22 == 68 || (LA373_22 >= EXPAND && LA373_22 <= EXPLICIT) || (LA373_22 >= FAST && LA373_22 <= FASTFIRSTROW) || LA373_22 == 85 || LA373_22 == 125 || LA373_22 == 130 || LA373_22 == 146 || (LA373_22 >= KEEP && LA373_22 <= KEEPFIXED) || LA373_22 == LOOP || (LA373_22 >= MATCHED && LA373_22 <= MAXDOP) || LA373_22 == 172 || LA373_22 == 174 || LA373_22 == 194 || LA373_22 == 196 || LA373_22 == 209 || LA373_22 == 213 || LA373_22 == 215 || (LA373_22 >= REFERENCES && LA373_22 <= REPEATABLEREAD) || LA373_22 == 225 || LA373_22 == 227 || LA373_22 == 229 || LA373_22 == 237 || LA373_22 == 244 || (LA373_22 >= TABLOCK && LA373_22 <= TARGET) || LA373_22 == 255 || LA373_22 == 270 || LA373_22 == 272 || (LA373_22 >= VIEW && LA373_22 <= VIEWS) || (LA373_22 >= XLOCK && LA373_22 <= XMLDATA)) ) { s = E; }

		else if ( (LA373_22 == QuotedIdentifier) ) { s = ELEMENTS; }

		_input.Seek(index373_22);
		if ( s >= 0 ) return s;
		break;

		// The widest fan-out. END, SEMICOLON, WITH and UPDATE give 1 to 4 with no predicate.
		// DELETE, SELECT, LPAREN, INSERT and BULK give 5 to 9, and WRITETEXT, READTEXT and
		// UPDATETEXT give AS, ASC and ASCIIStringLiteral, all under synpred353. MERGE gives
		// ASSIGNEQUAL, a set gives AUTHORIZATION and CREATE gives AUTO unconditionally. DROP needs
		// synpred356 and 6 needs synpred357.
		case 23:
		int LA373_23 = _s.LA(1);
		int index373_23 = _input.Index;
		_input.Rewind();
		s = -1;
		// Example: SELECT with synpred353 true fails the END, SEMICOLON, WITH, UPDATE and DELETE
		// tests and returns 6. With the predicate false it continues down the list, and only the
		// AUTHORIZATION set or a later test can still accept it. DROP and 6 are tested last, so
		// their extra predicates run only after every other test has rejected the token.
		if ( (LA373_23 == END) ) { s = 1; }

		else if ( (LA373_23 == SEMICOLON) ) { s = 2; }

		else if ( (LA373_23 == WITH) ) { s = 3; }

		else if ( (LA373_23 == UPDATE) ) { s = 4; }

		else if ( (LA373_23 == DELETE) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = 5; }

		else if ( (LA373_23 == SELECT) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = 6; }

		else if ( (LA373_23 == LPAREN) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = 7; }

		else if ( (LA373_23 == INSERT) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = 8; }

		else if ( (LA373_23 == BULK) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = 9; }

		else if ( (LA373_23 == WRITETEXT) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = AS; }

		else if ( (LA373_23 == READTEXT) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = ASC; }

		else if ( (LA373_23 == UPDATETEXT) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = ASCIIStringLiteral; }

		else if ( (LA373_23 == MERGE) ) { s = ASSIGNEQUAL; }

		else if ( (LA373_23 == 15 || LA373_23 == 18 || LA373_23 == 20 || LA373_23 == 34 || LA373_23 == 36 || LA373_23 == 38 || LA373_23 == 43 || LA373_23 == 46 || LA373_23 == 54 || LA373_23 == 56 || LA373_23 == 68 || (LA373_23 >= EXEC && LA373_23 <= EXECUTE) || (LA373_23 >= EXPAND && LA373_23 <= EXPLICIT) || (LA373_23 >= FAST && LA373_23 <= FETCH) || LA373_23 == FORCE || (LA373_23 >= GO && LA373_23 <= GOTO) || LA373_23 == HASH || (LA373_23 >= IDENTITY && LA373_23 <= IF) || LA373_23 == IO || (LA373_23 >= KEEP && LA373_23 <= KEEPFIXED) || LA373_23 == LOOP || (LA373_23 >= MATCHED && LA373_23 <= MAXDOP) || LA373_23 == 172 || LA373_23 == 174 || LA373_23 == 181 || LA373_23 == 188 || LA373_23 == 194 || LA373_23 == 196 || LA373_23 == 202 || LA373_23 == 206 || (LA373_23 >= RAISERROR && LA373_23 <= RAW) || LA373_23 == READPAST || (LA373_23 >= READUNCOMMITTED && LA373_23 <= REPEATABLEREAD) || LA373_23 == RETURN || (LA373_23 >= ROBUST && LA373_23 <= ROWLOCK) || LA373_23 == 233 || LA373_23 == 237 || LA373_23 == 239 || LA373_23 == 244 || (LA373_23 >= TABLOCK && LA373_23 <= TARGET) || LA373_23 == 255 || LA373_23 == 262 || (LA373_23 >= UPDLOCK && LA373_23 <= USER) || (LA373_23 >= VIEW && LA373_23 <= VIEWS) || LA373_23 == WHILE || (LA373_23 >= XLOCK && LA373_23 <= XMLDATA)) ) { s = AUTHORIZATION; }

		else if ( (LA373_23 == CREATE) ) { s = AUTO; }

		else if ( (LA373_23 == DROP) && (EvaluatePredicate(synpred356_TransactSQL_fragment)) ) { s = B; }

		else if ( (LA373_23 == 6) && (EvaluatePredicate(synpred357_TransactSQL_fragment)) ) { s = BAD; }

		_input.Seek(index373_23);
		if ( s >= 0 ) return s;
		break;

		// The same two alternatives as state 12 in reverse order: the unconditional set comes
		// before the guarded LPAREN. If LPAREN is in that set, it always gives AUTHORIZATION here
		// and the predicate never runs. Otherwise this state behaves like state 12.
		case 24:
		int LA373_24 = _s.LA(1);
		int index373_24 = _input.Index;
		_input.Rewind();
		s = -1;
		if ( (LA373_24 == 15 || LA373_24 == 18 || LA373_24 == 20 || LA373_24 == 34 || LA373_24 == 38 || LA373_24 == 43 || LA373_24 == 46 || LA373_24 == 68 || (LA373_24 >= EXPAND && LA373_24 <= EXPLICIT) || (LA373_24 >= FAST && LA373_24 <= FASTFIRSTROW) || LA373_24 == 85 || LA373_24 == 125 || LA373_24 == 130 || LA373_24 == 146 || (LA373_24 >= KEEP && LA373_24 <= KEEPFIXED) || LA373_24 == LOOP || (LA373_24 >= MATCHED && LA373_24 <= MERGE) || LA373_24 == 172 || LA373_24 == 174 || LA373_24 == 181 || LA373_24 == 194 || LA373_24 == 196 || LA373_24 == 206 || LA373_24 == 209 || LA373_24 == 213 || LA373_24 == 215 || (LA373_24 >= REFERENCES && LA373_24 <= REPEATABLEREAD) || LA373_24 == 225 || LA373_24 == 227 || LA373_24 == 229 || LA373_24 == 237 || LA373_24 == 244 || (LA373_24 >= TABLOCK && LA373_24 <= TARGET) || LA373_24 == 255 || LA373_24 == 270 || LA373_24 == 272 || (LA373_24 >= VIEW && LA373_24 <= VIEWS) || (LA373_24 >= XLOCK && LA373_24 <= XMLDATA)) ) { s = AUTHORIZATION; }

		else if ( (LA373_24 == LPAREN) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = FOR; }

		_input.Seek(index373_24);
		if ( s >= 0 ) return s;
		break;

		// No token test: the choice rests on synpred353 alone. True gives FOR and false gives
		// AUTHORIZATION, and the else branch means s never stays at -1 in this state. The read,
		// save, rewind and seek steps still run as in every other state.
		case 25:
		int LA373_25 = _s.LA(1);
		int index373_25 = _input.Index;
		_input.Rewind();
		s = -1;
		// The predicate is evaluated with the stream at the mark, so its outcome depends on the
		// input from the start of the decision. The token the DFA stopped at does not take part in
		// the choice.
		if ( (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = FOR; }

		else { s = AUTHORIZATION; }

		_input.Seek(index373_25);
		if ( s >= 0 ) return s;
		break;

		// Same as state 3. Example: USING with synpred353 true gives DESC. With the predicate
		// false, USING is accepted only if it lies in one of the two later sets; otherwise s stays
		// -1.
		case 26:
		int LA373_26 = _s.LA(1);
		int index373_26 = _input.Index;
		_input.Rewind();
		s = -1;
		if ( (LA373_26 == WITH) ) { s = DOT_STAR; }

		else if ( (LA373_26 == AS) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = DBREINDEX; }

		else if ( (LA373_26 == NonQuotedIdentifier) ) { s = DROP; }

		else if ( (LA373_26 == ASCIIStringLiteral || LA373_26 == UnicodeStringLiteral) ) { s = DEFAULT; }

		else if ( (LA373_26 == MERGE) ) { s = Digit; }

		else if ( (LA373_26 == USING) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = DESC; }

		else if ( (LA373_26 == DOT) ) { s = DATABASE; }

		else if ( (LA373_26 == 6 || LA373_26 == 24 || LA373_26 == 36 || LA373_26 == 44 || LA373_26 == 51 || LA373_26 == 54 || (LA373_26 >= DECLARE && LA373_26 <= DELETE) || LA373_26 == 65 || LA373_26 == 70 || (LA373_26 >= EXEC && LA373_26 <= EXECUTE) || LA373_26 == FETCH || (LA373_26 >= F_CONNECTIONS && LA373_26 <= F_VERSION) || LA373_26 == 126 || LA373_26 == 133 || (LA373_26 >= IDENTITY && LA373_26 <= IF) || LA373_26 == 143 || LA373_26 == 148 || LA373_26 == 156 || LA373_26 == 161 || LA373_26 == 167 || LA373_26 == 180 || LA373_26 == 188 || LA373_26 == 202 || LA373_26 == 208 || LA373_26 == 214 || LA373_26 == 216 || LA373_26 == 222 || LA373_26 == 226 || LA373_26 == 228 || LA373_26 == 231 || LA373_26 == 233 || (LA373_26 >= SELECT && LA373_26 <= SEMICOLON) || LA373_26 == 239 || LA373_26 == 262 || (LA373_26 >= UPDATE && LA373_26 <= UPDATETEXT) || LA373_26 == 271 || LA373_26 == 280 || LA373_26 == 284 || LA373_26 == WRITETEXT) ) { s = AUTHORIZATION; }

		else if ( (LA373_26 == 15 || LA373_26 == 18 || LA373_26 == 20 || LA373_26 == 34 || LA373_26 == 38 || LA373_26 == 43 || LA373_26 == 46 || LA373_26 == 68 || (LA373_26 >= EXPAND && LA373_26 <= EXPLICIT) || (LA373_26 >= FAST && LA373_26 <= FASTFIRSTROW) || LA373_26 == 85 || LA373_26 == 125 || LA373_26 == 130 || LA373_26 == 146 || (LA373_26 >= KEEP && LA373_26 <= KEEPFIXED) || LA373_26 == LOOP || (LA373_26 >= MATCHED && LA373_26 <= MAXDOP) || LA373_26 == 172 || LA373_26 == 174 || LA373_26 == 194 || LA373_26 == 196 || LA373_26 == 209 || LA373_26 == 213 || LA373_26 == 215 || (LA373_26 >= REFERENCES && LA373_26 <= REPEATABLEREAD) || LA373_26 == 225 || LA373_26 == 227 || LA373_26 == 229 || LA373_26 == 237 || LA373_26 == 244 || (LA373_26 >= TABLOCK && LA373_26 <= TARGET) || LA373_26 == 255 || LA373_26 == 270 || LA373_26 == 272 || (LA373_26 >= VIEW && LA373_26 <= VIEWS) || (LA373_26 >= XLOCK && LA373_26 <= XMLDATA)) ) { s = E; }

		else if ( (LA373_26 == QuotedIdentifier) ) { s = ELEMENTS; }

		_input.Seek(index373_26);
		if ( s >= 0 ) return s;
		break;

		// Two alternatives only: LPAREN gives Currency with no predicate, and AS gives D when
		// synpred353 succeeds. Any other token, or AS with a failing predicate, leaves s at -1 and
		// leads to the failure path.
		case 27:
		int LA373_27 = _s.LA(1);
		int index373_27 = _input.Index;
		_input.Rewind();
		s = -1;
		if ( (LA373_27 == LPAREN) ) { s = Currency; }

		else if ( (LA373_27 == AS) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = D; }

		_input.Seek(index373_27);
		if ( s >= 0 ) return s;
		break;

		// State 3's tests in state 3's order. Example: QuotedIdentifier is tested last and gives
		// ELEMENTS only after failing nine earlier tests. Adding an earlier set that contains it
		// would change this state's target for that token.
		case 28:
		int LA373_28 = _s.LA(1);
		int index373_28 = _input.Index;
		_input.Rewind();
		s = -1;
		if ( (LA373_28 == WITH) ) { s = DOT_STAR; }

		else if ( (LA373_28 == AS) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = DBREINDEX; }

		else if ( (LA373_28 == NonQuotedIdentifier) ) { s = DROP; }

		else if ( (LA373_28 == ASCIIStringLiteral || LA373_28 == UnicodeStringLiteral) ) { s = DEFAULT; }

		else if ( (LA373_28 == MERGE) ) { s = Digit; }

		else if ( (LA373_28 == USING) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = DESC; }

		else if ( (LA373_28 == DOT) ) { s = DATABASE; }

		else if ( (LA373_28 == 6 || LA373_28 == 24 || LA373_28 == 36 || LA373_28 == 44 || LA373_28 == 51 || LA373_28 == 54 || (LA373_28 >= DECLARE && LA373_28 <= DELETE) || LA373_28 == 65 || LA373_28 == 70 || (LA373_28 >= EXEC && LA373_28 <= EXECUTE) || LA373_28 == FETCH || (LA373_28 >= F_CONNECTIONS && LA373_28 <= F_VERSION) || LA373_28 == 126 || LA373_28 == 133 || (LA373_28 >= IDENTITY && LA373_28 <= IF) || LA373_28 == 143 || LA373_28 == 148 || LA373_28 == 156 || LA373_28 == 161 || LA373_28 == 167 || LA373_28 == 180 || LA373_28 == 188 || LA373_28 == 202 || LA373_28 == 208 || LA373_28 == 214 || LA373_28 == 216 || LA373_28 == 222 || LA373_28 == 226 || LA373_28 == 228 || LA373_28 == 231 || LA373_28 == 233 || (LA373_28 >= SELECT && LA373_28 <= SEMICOLON) || LA373_28 == 239 || LA373_28 == 262 || (LA373_28 >= UPDATE && LA373_28 <= UPDATETEXT) || LA373_28 == 271 || LA373_28 == 280 || LA373_28 == 284 || LA373_28 == WRITETEXT) ) { s = AUTHORIZATION; }

		else if ( (LA373_28 == 15 || LA373_28 == 18 || LA373_28 == 20 || LA373_28 == 34 || LA373_28 == 38 || LA373_28 == 43 || LA373_28 == 46 || LA373_28 == 68 || (LA373_28 >= EXPAND && LA373_28 <= EXPLICIT) || (LA373_28 >= FAST && LA373_28 <= FASTFIRSTROW) || LA373_28 == 85 || LA373_28 == 125 || LA373_28 == 130 || LA373_28 == 146 || (LA373_28 >= KEEP && LA373_28 <= KEEPFIXED) || LA373_28 == LOOP || (LA373_28 >= MATCHED && LA373_28 <= MAXDOP) || LA373_28 == 172 || LA373_28 == 174 || LA373_28 == 194 || LA373_28 == 196 || LA373_28 == 209 || LA373_28 == 213 || LA373_28 == 215 || (LA373_28 >= REFERENCES && LA373_28 <= REPEATABLEREAD) || LA373_28 == 225 || LA373_28 == 227 || LA373_28 == 229 || LA373_28 == 237 || LA373_28 == 244 || (LA373_28 >= TABLOCK && LA373_28 <= TARGET) || LA373_28 == 255 || LA373_28 == 270 || LA373_28 == 272 || (LA373_28 >= VIEW && LA373_28 <= VIEWS) || (LA373_28 >= XLOCK && LA373_28 <= XMLDATA)) ) { s = E; }

		else if ( (LA373_28 == QuotedIdentifier) ) { s = ELEMENTS; }

		_input.Seek(index373_28);
		if ( s >= 0 ) return s;
		break;

		// Same tests as state 5, including INSERT, INTO to IO, Integer and 258 in the
		// AUTHORIZATION set.
		case 29:
		int LA373_29 = _s.LA(1);
		int index373_29 = _input.Index;
		_input.Rewind();
		s = -1;
		if ( (LA373_29 == USING) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = DESC; }

		else if ( (LA373_29 == 6 || LA373_29 == 12 || LA373_29 == 15 || LA373_29 == 18 || LA373_29 == 20 || LA373_29 == 24 || (LA373_29 >= COLON && LA373_29 <= COLUMNS) || LA373_29 == 36 || LA373_29 == 38 || (LA373_29 >= CONVERSATION && LA373_29 <= CREATE) || LA373_29 == 46 || LA373_29 == 51 || LA373_29 == 54 || (LA373_29 >= DECLARE && LA373_29 <= DELETE) || LA373_29 == 63 || LA373_29 == 65 || LA373_29 == 68 || LA373_29 == 70 || (LA373_29 >= EXEC && LA373_29 <= EXECUTE) || (LA373_29 >= EXPAND && LA373_29 <= EXPLICIT) || (LA373_29 >= FAST && LA373_29 <= FETCH) || LA373_29 == FORCE || (LA373_29 >= F_CONNECTIONS && LA373_29 <= F_VERSION) || (LA373_29 >= GO && LA373_29 <= GOTO) || LA373_29 == 130 || LA373_29 == 133 || (LA373_29 >= IDENTITY && LA373_29 <= IF) || LA373_29 == INSERT || (LA373_29 >= INTO && LA373_29 <= IO) || LA373_29 == Integer || (LA373_29 >= KEEP && LA373_29 <= KEEPFIXED) || LA373_29 == LCURLY || (LA373_29 >= LOOP && LA373_29 <= LPAREN) || (LA373_29 >= MATCHED && LA373_29 <= MINUS) || LA373_29 == 172 || LA373_29 == 174 || (LA373_29 >= NULL && LA373_29 <= NonQuotedIdentifier) || LA373_29 == 188 || LA373_29 == 194 || LA373_29 == 196 || LA373_29 == 202 || LA373_29 == 206 || (LA373_29 >= RAISERROR && LA373_29 <= RAW) || (LA373_29 >= READPAST && LA373_29 <= REPEATABLEREAD) || LA373_29 == RETURN || (LA373_29 >= ROBUST && LA373_29 <= ROWLOCK) || LA373_29 == 231 || LA373_29 == 233 || (LA373_29 >= SELECT && LA373_29 <= SERIALIZABLE) || LA373_29 == 239 || LA373_29 == 244 || (LA373_29 >= TABLOCK && LA373_29 <= TARGET) || LA373_29 == 255 || LA373_29 == 258 || LA373_29 == 262 || (LA373_29 >= UPDATE && LA373_29 <= USER) || LA373_29 == UnicodeStringLiteral || (LA373_29 >= VIEW && LA373_29 <= Variable) || (LA373_29 >= WHILE && LA373_29 <= WRITETEXT) || (LA373_29 >= XLOCK && LA373_29 <= XMLDATA)) ) { s = AUTHORIZATION; }

		_input.Seek(index373_29);
		if ( s >= 0 ) return s;
		break;

		// State 0's token tests with new targets: WITH gives DBCC, NonQuotedIdentifier gives
		// DECLARE and MERGE gives DELETE. After the AUTHORIZATION set, VIEW gives DISTINCT,
		// QuotedIdentifier gives DIVIDE and REFERENCES gives DOLLAR, and a final set gives DOT.
		// That final set starts at REMOTE and lists 279 instead of the VIEW range. The
		// AUTHORIZATION set adds 5 to 6, DATABASE to DBCC, ON to OPEN, SET, TRAN to TRUNCATE and
		// TRY.
		case 30:
		int LA373_30 = _s.LA(1);
		int index373_30 = _input.Index;
		_input.Rewind();
		s = -1;
		// Example: VIEW, if it is not in the AUTHORIZATION set, passes that set and returns
		// DISTINCT. If VIEW were in that set, AUTHORIZATION would win because it is tested first.
		if ( (LA373_30 == DOT) ) { s = DATABASE; }

		else if ( (LA373_30 == WITH) ) { s = DBCC; }

		else if ( (LA373_30 == AS) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = DBREINDEX; }

		else if ( (LA373_30 == NonQuotedIdentifier) ) { s = DECLARE; }

		else if ( (LA373_30 == ASCIIStringLiteral || LA373_30 == UnicodeStringLiteral) ) { s = DEFAULT; }

		else if ( (LA373_30 == MERGE) ) { s = DELETE; }

		else if ( (LA373_30 == USING) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = DESC; }

		else if ( ((LA373_30 >= 5 && LA373_30 <= 6) || LA373_30 == 24 || LA373_30 == 33 || (LA373_30 >= COMMA && LA373_30 <= COMMIT) || LA373_30 == 44 || LA373_30 == 51 || (LA373_30 >= DATABASE && LA373_30 <= DBCC) || (LA373_30 >= DECLARE && LA373_30 <= DELETE) || LA373_30 == 65 || LA373_30 == 70 || (LA373_30 >= EXEC && LA373_30 <= EXECUTE) || LA373_30 == FETCH || (LA373_30 >= F_CONNECTIONS && LA373_30 <= F_VERSION) || LA373_30 == 126 || LA373_30 == 133 || (LA373_30 >= IDENTITY && LA373_30 <= IF) || LA373_30 == 143 || LA373_30 == 148 || LA373_30 == 156 || LA373_30 == 161 || LA373_30 == 167 || LA373_30 == 180 || LA373_30 == 182 || (LA373_30 >= ON && LA373_30 <= OPEN) || LA373_30 == 202 || LA373_30 == 208 || LA373_30 == 214 || LA373_30 == 216 || LA373_30 == 222 || LA373_30 == 226 || LA373_30 == 228 || LA373_30 == 231 || LA373_30 == 233 || (LA373_30 >= SELECT && LA373_30 <= SEMICOLON) || LA373_30 == SET || (LA373_30 >= TRAN && LA373_30 <= TRUNCATE) || LA373_30 == TRY || (LA373_30 >= UPDATE && LA373_30 <= UPDATETEXT) || LA373_30 == 271 || LA373_30 == 280 || LA373_30 == 284 || LA373_30 == WRITETEXT) ) { s = AUTHORIZATION; }

		else if ( (LA373_30 == VIEW) ) { s = DISTINCT; }

		else if ( (LA373_30 == QuotedIdentifier) ) { s = DIVIDE; }

		else if ( (LA373_30 == REFERENCES) ) { s = DOLLAR; }

		else if ( (LA373_30 == 15 || LA373_30 == 18 || LA373_30 == 20 || LA373_30 == 34 || LA373_30 == 38 || LA373_30 == 43 || LA373_30 == 46 || LA373_30 == 68 || (LA373_30 >= EXPAND && LA373_30 <= EXPLICIT) || (LA373_30 >= FAST && LA373_30 <= FASTFIRSTROW) || LA373_30 == 85 || LA373_30 == 125 || LA373_30 == 130 || LA373_30 == 146 || (LA373_30 >= KEEP && LA373_30 <= KEEPFIXED) || LA373_30 == LOOP || (LA373_30 >= MATCHED && LA373_30 <= MAXDOP) || LA373_30 == 172 || LA373_30 == 174 || LA373_30 == 194 || LA373_30 == 196 || LA373_30 == 209 || LA373_30 == 213 || LA373_30 == 215 || (LA373_30 >= REMOTE && LA373_30 <= REPEATABLEREAD) || LA373_30 == 225 || LA373_30 == 227 || LA373_30 == 229 || LA373_30 == 237 || LA373_30 == 244 || (LA373_30 >= TABLOCK && LA373_30 <= TARGET) || LA373_30 == 255 || LA373_30 == 270 || LA373_30 == 272 || LA373_30 == 279 || (LA373_30 >= XLOCK && LA373_30 <= XMLDATA)) ) { s = DOT; }

		_input.Seek(index373_30);
		if ( s >= 0 ) return s;
		break;

		// A predicate-only state like state 25: synpred353 true returns FOR, false returns
		// AUTHORIZATION, and the token type has no effect on the choice.
		case 31:
		int LA373_31 = _s.LA(1);
		int index373_31 = _input.Index;
		_input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = FOR; }

		else { s = AUTHORIZATION; }

		_input.Seek(index373_31);
		if ( s >= 0 ) return s;
		break;

		// State 3's tests. Example: DOT fails the six earlier type checks and returns DATABASE.
		// The AS and USING tests do not evaluate their predicate for it, because the type check
		// fails first.
		case 32:
		int LA373_32 = _s.LA(1);
		int index373_32 = _input.Index;
		_input.Rewind();
		s = -1;
		if ( (LA373_32 == WITH) ) { s = DOT_STAR; }

		else if ( (LA373_32 == AS) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = DBREINDEX; }

		else if ( (LA373_32 == NonQuotedIdentifier) ) { s = DROP; }

		else if ( (LA373_32 == ASCIIStringLiteral || LA373_32 == UnicodeStringLiteral) ) { s = DEFAULT; }

		else if ( (LA373_32 == MERGE) ) { s = Digit; }

		else if ( (LA373_32 == USING) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = DESC; }

		else if ( (LA373_32 == DOT) ) { s = DATABASE; }

		else if ( (LA373_32 == 6 || LA373_32 == 24 || LA373_32 == 36 || LA373_32 == 44 || LA373_32 == 51 || LA373_32 == 54 || (LA373_32 >= DECLARE && LA373_32 <= DELETE) || LA373_32 == 65 || LA373_32 == 70 || (LA373_32 >= EXEC && LA373_32 <= EXECUTE) || LA373_32 == FETCH || (LA373_32 >= F_CONNECTIONS && LA373_32 <= F_VERSION) || LA373_32 == 126 || LA373_32 == 133 || (LA373_32 >= IDENTITY && LA373_32 <= IF) || LA373_32 == 143 || LA373_32 == 148 || LA373_32 == 156 || LA373_32 == 161 || LA373_32 == 167 || LA373_32 == 180 || LA373_32 == 188 || LA373_32 == 202 || LA373_32 == 208 || LA373_32 == 214 || LA373_32 == 216 || LA373_32 == 222 || LA373_32 == 226 || LA373_32 == 228 || LA373_32 == 231 || LA373_32 == 233 || (LA373_32 >= SELECT && LA373_32 <= SEMICOLON) || LA373_32 == 239 || LA373_32 == 262 || (LA373_32 >= UPDATE && LA373_32 <= UPDATETEXT) || LA373_32 == 271 || LA373_32 == 280 || LA373_32 == 284 || LA373_32 == WRITETEXT) ) { s = AUTHORIZATION; }

		else if ( (LA373_32 == 15 || LA373_32 == 18 || LA373_32 == 20 || LA373_32 == 34 || LA373_32 == 38 || LA373_32 == 43 || LA373_32 == 46 || LA373_32 == 68 || (LA373_32 >= EXPAND && LA373_32 <= EXPLICIT) || (LA373_32 >= FAST && LA373_32 <= FASTFIRSTROW) || LA373_32 == 85 || LA373_32 == 125 || LA373_32 == 130 || LA373_32 == 146 || (LA373_32 >= KEEP && LA373_32 <= KEEPFIXED) || LA373_32 == LOOP || (LA373_32 >= MATCHED && LA373_32 <= MAXDOP) || LA373_32 == 172 || LA373_32 == 174 || LA373_32 == 194 || LA373_32 == 196 || LA373_32 == 209 || LA373_32 == 213 || LA373_32 == 215 || (LA373_32 >= REFERENCES && LA373_32 <= REPEATABLEREAD) || LA373_32 == 225 || LA373_32 == 227 || LA373_32 == 229 || LA373_32 == 237 || LA373_32 == 244 || (LA373_32 >= TABLOCK && LA373_32 <= TARGET) || LA373_32 == 255 || LA373_32 == 270 || LA373_32 == 272 || (LA373_32 >= VIEW && LA373_32 <= VIEWS) || (LA373_32 >= XLOCK && LA373_32 <= XMLDATA)) ) { s = E; }

		else if ( (LA373_32 == QuotedIdentifier) ) { s = ELEMENTS; }

		_input.Seek(index373_32);
		if ( s >= 0 ) return s;
		break;

		// State 3's tests once more. A token in the E set but not in the AUTHORIZATION set returns
		// E, while a token in both returns AUTHORIZATION because that set is tested first.
		case 33:
		int LA373_33 = _s.LA(1);
		int index373_33 = _input.Index;
		_input.Rewind();
		s = -1;
		if ( (LA373_33 == WITH) ) { s = DOT_STAR; }

		else if ( (LA373_33 == AS) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = DBREINDEX; }

		else if ( (LA373_33 == NonQuotedIdentifier) ) { s = DROP; }

		else if ( (LA373_33 == ASCIIStringLiteral || LA373_33 == UnicodeStringLiteral) ) { s = DEFAULT; }

		else if ( (LA373_33 == MERGE) ) { s = Digit; }

		else if ( (LA373_33 == USING) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = DESC; }

		else if ( (LA373_33 == DOT) ) { s = DATABASE; }

		else if ( (LA373_33 == 6 || LA373_33 == 24 || LA373_33 == 36 || LA373_33 == 44 || LA373_33 == 51 || LA373_33 == 54 || (LA373_33 >= DECLARE && LA373_33 <= DELETE) || LA373_33 == 65 || LA373_33 == 70 || (LA373_33 >= EXEC && LA373_33 <= EXECUTE) || LA373_33 == FETCH || (LA373_33 >= F_CONNECTIONS && LA373_33 <= F_VERSION) || LA373_33 == 126 || LA373_33 == 133 || (LA373_33 >= IDENTITY && LA373_33 <= IF) || LA373_33 == 143 || LA373_33 == 148 || LA373_33 == 156 || LA373_33 == 161 || LA373_33 == 167 || LA373_33 == 180 || LA373_33 == 188 || LA373_33 == 202 || LA373_33 == 208 || LA373_33 == 214 || LA373_33 == 216 || LA373_33 == 222 || LA373_33 == 226 || LA373_33 == 228 || LA373_33 == 231 || LA373_33 == 233 || (LA373_33 >= SELECT && LA373_33 <= SEMICOLON) || LA373_33 == 239 || LA373_33 == 262 || (LA373_33 >= UPDATE && LA373_33 <= UPDATETEXT) || LA373_33 == 271 || LA373_33 == 280 || LA373_33 == 284 || LA373_33 == WRITETEXT) ) { s = AUTHORIZATION; }

		else if ( (LA373_33 == 15 || LA373_33 == 18 || LA373_33 == 20 || LA373_33 == 34 || LA373_33 == 38 || LA373_33 == 43 || LA373_33 == 46 || LA373_33 == 68 || (LA373_33 >= EXPAND && LA373_33 <= EXPLICIT) || (LA373_33 >= FAST && LA373_33 <= FASTFIRSTROW) || LA373_33 == 85 || LA373_33 == 125 || LA373_33 == 130 || LA373_33 == 146 || (LA373_33 >= KEEP && LA373_33 <= KEEPFIXED) || LA373_33 == LOOP || (LA373_33 >= MATCHED && LA373_33 <= MAXDOP) || LA373_33 == 172 || LA373_33 == 174 || LA373_33 == 194 || LA373_33 == 196 || LA373_33 == 209 || LA373_33 == 213 || LA373_33 == 215 || (LA373_33 >= REFERENCES && LA373_33 <= REPEATABLEREAD) || LA373_33 == 225 || LA373_33 == 227 || LA373_33 == 229 || LA373_33 == 237 || LA373_33 == 244 || (LA373_33 >= TABLOCK && LA373_33 <= TARGET) || LA373_33 == 255 || LA373_33 == 270 || LA373_33 == 272 || (LA373_33 >= VIEW && LA373_33 <= VIEWS) || (LA373_33 >= XLOCK && LA373_33 <= XMLDATA)) ) { s = E; }

		else if ( (LA373_33 == QuotedIdentifier) ) { s = ELEMENTS; }

		_input.Seek(index373_33);
		if ( s >= 0 ) return s;
		break;

		// A predicate-only state with the same FOR or AUTHORIZATION choice as states 25 and 31.
		// Only the number reported on failure differs, and failure cannot occur here.
		case 34:
		int LA373_34 = _s.LA(1);
		int index373_34 = _input.Index;
		_input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = FOR; }

		else { s = AUTHORIZATION; }

		_input.Seek(index373_34);
		if ( s >= 0 ) return s;
		break;

		// Same tests as state 21: one USING test guarded by synpred353, then the same
		// unconditional set.
		case 35:
		int LA373_35 = _s.LA(1);
		int index373_35 = _input.Index;
		_input.Rewind();
		s = -1;
		if ( (LA373_35 == USING) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = DESC; }

		else if ( (LA373_35 == 6 || LA373_35 == 12 || LA373_35 == 15 || LA373_35 == 18 || LA373_35 == 20 || LA373_35 == 24 || (LA373_35 >= COLON && LA373_35 <= COLUMNS) || LA373_35 == 36 || LA373_35 == 38 || (LA373_35 >= CONVERSATION && LA373_35 <= CREATE) || LA373_35 == 46 || LA373_35 == 51 || LA373_35 == 54 || (LA373_35 >= DECLARE && LA373_35 <= DELETE) || LA373_35 == 63 || LA373_35 == 65 || LA373_35 == 68 || LA373_35 == 70 || (LA373_35 >= EXEC && LA373_35 <= EXECUTE) || (LA373_35 >= EXPAND && LA373_35 <= EXPLICIT) || (LA373_35 >= FAST && LA373_35 <= FETCH) || LA373_35 == FORCE || (LA373_35 >= F_CONNECTIONS && LA373_35 <= F_VERSION) || (LA373_35 >= GO && LA373_35 <= GOTO) || LA373_35 == 130 || LA373_35 == 133 || (LA373_35 >= IDENTITY && LA373_35 <= IF) || LA373_35 == 143 || LA373_35 == 146 || LA373_35 == 148 || (LA373_35 >= KEEP && LA373_35 <= KEEPFIXED) || LA373_35 == LCURLY || (LA373_35 >= LOOP && LA373_35 <= LPAREN) || (LA373_35 >= MATCHED && LA373_35 <= MINUS) || LA373_35 == 172 || LA373_35 == 174 || (LA373_35 >= NULL && LA373_35 <= NonQuotedIdentifier) || LA373_35 == 188 || LA373_35 == 194 || LA373_35 == 196 || LA373_35 == 202 || LA373_35 == 206 || (LA373_35 >= RAISERROR && LA373_35 <= RAW) || (LA373_35 >= READPAST && LA373_35 <= REPEATABLEREAD) || LA373_35 == RETURN || (LA373_35 >= ROBUST && LA373_35 <= ROWLOCK) || LA373_35 == 231 || LA373_35 == 233 || (LA373_35 >= SELECT && LA373_35 <= SERIALIZABLE) || LA373_35 == 239 || LA373_35 == 244 || (LA373_35 >= TABLOCK && LA373_35 <= TARGET) || LA373_35 == 255 || LA373_35 == 262 || (LA373_35 >= UPDATE && LA373_35 <= USER) || LA373_35 == UnicodeStringLiteral || (LA373_35 >= VIEW && LA373_35 <= Variable) || (LA373_35 >= WHILE && LA373_35 <= WRITETEXT) || (LA373_35 >= XLOCK && LA373_35 <= XMLDATA)) ) { s = AUTHORIZATION; }

		_input.Seek(index373_35);
		if ( s >= 0 ) return s;
		break;

		// State 3's tests. Nothing in this body depends on the case number, so states that share
		// it give identical results for the same lookahead and predicate outcome.
		case 36:
		int LA373_36 = _s.LA(1);
		int index373_36 = _input.Index;
		_input.Rewind();
		s = -1;
		if ( (LA373_36 == WITH) ) { s = DOT_STAR; }

		else if ( (LA373_36 == AS) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = DBREINDEX; }

		else if ( (LA373_36 == NonQuotedIdentifier) ) { s = DROP; }

		else if ( (LA373_36 == ASCIIStringLiteral || LA373_36 == UnicodeStringLiteral) ) { s = DEFAULT; }

		else if ( (LA373_36 == MERGE) ) { s = Digit; }

		else if ( (LA373_36 == USING) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = DESC; }

		else if ( (LA373_36 == DOT) ) { s = DATABASE; }

		else if ( (LA373_36 == 6 || LA373_36 == 24 || LA373_36 == 36 || LA373_36 == 44 || LA373_36 == 51 || LA373_36 == 54 || (LA373_36 >= DECLARE && LA373_36 <= DELETE) || LA373_36 == 65 || LA373_36 == 70 || (LA373_36 >= EXEC && LA373_36 <= EXECUTE) || LA373_36 == FETCH || (LA373_36 >= F_CONNECTIONS && LA373_36 <= F_VERSION) || LA373_36 == 126 || LA373_36 == 133 || (LA373_36 >= IDENTITY && LA373_36 <= IF) || LA373_36 == 143 || LA373_36 == 148 || LA373_36 == 156 || LA373_36 == 161 || LA373_36 == 167 || LA373_36 == 180 || LA373_36 == 188 || LA373_36 == 202 || LA373_36 == 208 || LA373_36 == 214 || LA373_36 == 216 || LA373_36 == 222 || LA373_36 == 226 || LA373_36 == 228 || LA373_36 == 231 || LA373_36 == 233 || (LA373_36 >= SELECT && LA373_36 <= SEMICOLON) || LA373_36 == 239 || LA373_36 == 262 || (LA373_36 >= UPDATE && LA373_36 <= UPDATETEXT) || LA373_36 == 271 || LA373_36 == 280 || LA373_36 == 284 || LA373_36 == WRITETEXT) ) { s = AUTHORIZATION; }

		else if ( (LA373_36 == 15 || LA373_36 == 18 || LA373_36 == 20 || LA373_36 == 34 || LA373_36 == 38 || LA373_36 == 43 || LA373_36 == 46 || LA373_36 == 68 || (LA373_36 >= EXPAND && LA373_36 <= EXPLICIT) || (LA373_36 >= FAST && LA373_36 <= FASTFIRSTROW) || LA373_36 == 85 || LA373_36 == 125 || LA373_36 == 130 || LA373_36 == 146 || (LA373_36 >= KEEP && LA373_36 <= KEEPFIXED) || LA373_36 == LOOP || (LA373_36 >= MATCHED && LA373_36 <= MAXDOP) || LA373_36 == 172 || LA373_36 == 174 || LA373_36 == 194 || LA373_36 == 196 || LA373_36 == 209 || LA373_36 == 213 || LA373_36 == 215 || (LA373_36 >= REFERENCES && LA373_36 <= REPEATABLEREAD) || LA373_36 == 225 || LA373_36 == 227 || LA373_36 == 229 || LA373_36 == 237 || LA373_36 == 244 || (LA373_36 >= TABLOCK && LA373_36 <= TARGET) || LA373_36 == 255 || LA373_36 == 270 || LA373_36 == 272 || (LA373_36 >= VIEW && LA373_36 <= VIEWS) || (LA373_36 >= XLOCK && LA373_36 <= XMLDATA)) ) { s = E; }

		else if ( (LA373_36 == QuotedIdentifier) ) { s = ELEMENTS; }

		_input.Seek(index373_36);
		if ( s >= 0 ) return s;
		break;

		// Predicate-only, matching states 25, 31 and 34. The else branch guarantees a target, so
		// break is never reached from this case.
		case 37:
		int LA373_37 = _s.LA(1);
		int index373_37 = _input.Index;
		_input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = FOR; }

		else { s = AUTHORIZATION; }

		_input.Seek(index373_37);
		if ( s >= 0 ) return s;
		break;

		// USING under synpred353 gives DESC. The AUTHORIZATION set builds on state 8's and adds 5
		// to 6, 9, DATABASE to DBCC, KEEP to KEY, NULL to Number, ON to OPTION, READPAST to
		// REPLICATION, TRAN to TRUNCATE and TRY, while keeping 85, 89 and 257.
		case 38:
		int LA373_38 = _s.LA(1);
		int index373_38 = _input.Index;
		_input.Rewind();
		s = -1;
		if ( (LA373_38 == USING) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = DESC; }

		else if ( ((LA373_38 >= 5 && LA373_38 <= 6) || LA373_38 == 9 || LA373_38 == 12 || LA373_38 == 15 || LA373_38 == 18 || LA373_38 == 20 || LA373_38 == 24 || (LA373_38 >= COLON && LA373_38 <= COMMIT) || LA373_38 == CONCAT || (LA373_38 >= CONVERSATION && LA373_38 <= CREATE) || LA373_38 == 46 || LA373_38 == 51 || (LA373_38 >= DATABASE && LA373_38 <= DBCC) || (LA373_38 >= DECLARE && LA373_38 <= DELETE) || LA373_38 == 63 || LA373_38 == 65 || LA373_38 == 68 || LA373_38 == 70 || (LA373_38 >= EXEC && LA373_38 <= EXECUTE) || (LA373_38 >= EXPAND && LA373_38 <= EXPLICIT) || (LA373_38 >= FAST && LA373_38 <= FETCH) || LA373_38 == 85 || LA373_38 == 89 || (LA373_38 >= F_CONNECTIONS && LA373_38 <= F_VERSION) || (LA373_38 >= GO && LA373_38 <= GOTO) || LA373_38 == 130 || LA373_38 == 133 || (LA373_38 >= IDENTITY && LA373_38 <= IF) || LA373_38 == 143 || LA373_38 == 146 || LA373_38 == 148 || (LA373_38 >= KEEP && LA373_38 <= KEY) || LA373_38 == LCURLY || (LA373_38 >= LOOP && LA373_38 <= LPAREN) || (LA373_38 >= MATCHED && LA373_38 <= MINUS) || LA373_38 == 172 || LA373_38 == 174 || (LA373_38 >= NULL && LA373_38 <= Number) || (LA373_38 >= ON && LA373_38 <= OPTION) || LA373_38 == 194 || LA373_38 == 196 || LA373_38 == 202 || LA373_38 == 206 || (LA373_38 >= RAISERROR && LA373_38 <= RAW) || (LA373_38 >= READPAST && LA373_38 <= REPLICATION) || LA373_38 == RETURN || (LA373_38 >= ROBUST && LA373_38 <= ROWLOCK) || LA373_38 == 231 || LA373_38 == 233 || (LA373_38 >= SELECT && LA373_38 <= SERIALIZABLE) || LA373_38 == 239 || LA373_38 == 244 || (LA373_38 >= TABLOCK && LA373_38 <= TARGET) || LA373_38 == 255 || LA373_38 == 257 || (LA373_38 >= TRAN && LA373_38 <= TRUNCATE) || LA373_38 == TRY || (LA373_38 >= UPDATE && LA373_38 <= USER) || LA373_38 == UnicodeStringLiteral || (LA373_38 >= VIEW && LA373_38 <= Variable) || (LA373_38 >= WHILE && LA373_38 <= WRITETEXT) || (LA373_38 >= XLOCK && LA373_38 <= XMLDATA)) ) { s = AUTHORIZATION; }

		_input.Seek(index373_38);
		if ( s >= 0 ) return s;
		break;

		// NonQuotedIdentifier gives BETWEEN with no predicate. The large set gives BINARY and
		// QuotedIdentifier gives BITWISEOR, both only when synpred353 succeeds. QuotedIdentifier
		// is tested last, so a failing predicate there leaves s at -1 unless the large set already
		// accepted the token.
		case 39:
		int LA373_39 = _s.LA(1);
		int index373_39 = _input.Index;
		_input.Rewind();
		s = -1;
		if ( (LA373_39 == NonQuotedIdentifier) ) { s = BETWEEN; }

		else if ( (LA373_39 == 15 || LA373_39 == 18 || LA373_39 == 20 || LA373_39 == 34 || LA373_39 == 38 || LA373_39 == 43 || LA373_39 == 46 || LA373_39 == 68 || (LA373_39 >= EXPAND && LA373_39 <= EXPLICIT) || (LA373_39 >= FAST && LA373_39 <= FASTFIRSTROW) || LA373_39 == 85 || LA373_39 == 125 || LA373_39 == 130 || LA373_39 == 146 || (LA373_39 >= KEEP && LA373_39 <= KEEPFIXED) || LA373_39 == LOOP || (LA373_39 >= MATCHED && LA373_39 <= MERGE) || LA373_39 == 172 || LA373_39 == 174 || LA373_39 == 194 || LA373_39 == 196 || LA373_39 == 209 || LA373_39 == 213 || LA373_39 == 215 || (LA373_39 >= REFERENCES && LA373_39 <= REPEATABLEREAD) || LA373_39 == 225 || LA373_39 == 227 || LA373_39 == 229 || LA373_39 == 237 || LA373_39 == 244 || (LA373_39 >= TABLOCK && LA373_39 <= TARGET) || LA373_39 == 255 || LA373_39 == 270 || LA373_39 == 272 || (LA373_39 >= VIEW && LA373_39 <= VIEWS) || (LA373_39 >= XLOCK && LA373_39 <= XMLDATA)) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = BINARY; }

		else if ( (LA373_39 == QuotedIdentifier) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = BITWISEOR; }

		_input.Seek(index373_39);
		if ( s >= 0 ) return s;
		break;

		// The choice state 1 makes, but with the order reversed: the unconditional set is tested
		// before USING. This set also holds 9, DATABASE to DBCC, and COLON to COLUMNS with 36 and
		// 38. The predicate branch is therefore reached only for a USING token the set does not
		// contain.
		case 40:
		int LA373_40 = _s.LA(1);
		int index373_40 = _input.Index;
		_input.Rewind();
		s = -1;
		if ( (LA373_40 == 6 || LA373_40 == 9 || LA373_40 == 12 || LA373_40 == 15 || LA373_40 == 18 || LA373_40 == 20 || LA373_40 == 24 || (LA373_40 >= COLON && LA373_40 <= COLUMNS) || LA373_40 == 36 || LA373_40 == 38 || (LA373_40 >= CONVERSATION && LA373_40 <= CREATE) || LA373_40 == 46 || LA373_40 == 51 || (LA373_40 >= DATABASE && LA373_40 <= DBCC) || (LA373_40 >= DECLARE && LA373_40 <= DELETE) || LA373_40 == 63 || LA373_40 == 65 || LA373_40 == 68 || LA373_40 == 70 || (LA373_40 >= EXEC && LA373_40 <= EXECUTE) || (LA373_40 >= EXPAND && LA373_40 <= EXPLICIT) || (LA373_40 >= FAST && LA373_40 <= FETCH) || LA373_40 == FORCE || (LA373_40 >= F_CONNECTIONS && LA373_40 <= F_VERSION) || (LA373_40 >= GO && LA373_40 <= GOTO) || LA373_40 == 130 || LA373_40 == 133 || (LA373_40 >= IDENTITY && LA373_40 <= IF) || LA373_40 == 143 || LA373_40 == 146 || LA373_40 == 148 || (LA373_40 >= KEEP && LA373_40 <= KEEPFIXED) || LA373_40 == LCURLY || (LA373_40 >= LOOP && LA373_40 <= LPAREN) || (LA373_40 >= MATCHED && LA373_40 <= MINUS) || LA373_40 == 172 || LA373_40 == 174 || (LA373_40 >= NULL && LA373_40 <= NonQuotedIdentifier) || LA373_40 == 188 || LA373_40 == 194 || LA373_40 == 196 || LA373_40 == 202 || LA373_40 == 206 || (LA373_40 >= RAISERROR && LA373_40 <= RAW) || (LA373_40 >= READPAST && LA373_40 <= REPEATABLEREAD) || LA373_40 == RETURN || (LA373_40 >= ROBUST && LA373_40 <= ROWLOCK) || LA373_40 == 231 || LA373_40 == 233 || (LA373_40 >= SELECT && LA373_40 <= SERIALIZABLE) || LA373_40 == 239 || LA373_40 == 244 || (LA373_40 >= TABLOCK && LA373_40 <= TARGET) || LA373_40 == 255 || LA373_40 == 262 || (LA373_40 >= UPDATE && LA373_40 <= USER) || LA373_40 == UnicodeStringLiteral || (LA373_40 >= VIEW && LA373_40 <= Variable) || (LA373_40 >= WHILE && LA373_40 <= WRITETEXT) || (LA373_40 >= XLOCK && LA373_40 <= XMLDATA)) ) { s = AUTHORIZATION; }

		else if ( (LA373_40 == USING) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = DESC; }

		_input.Seek(index373_40);
		if ( s >= 0 ) return s;
		break;

		// Same tests as states 21 and 35.
		case 41:
		int LA373_41 = _s.LA(1);
		int index373_41 = _input.Index;
		_input.Rewind();
		s = -1;
		if ( (LA373_41 == USING) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = DESC; }

		else if ( (LA373_41 == 6 || LA373_41 == 12 || LA373_41 == 15 || LA373_41 == 18 || LA373_41 == 20 || LA373_41 == 24 || (LA373_41 >= COLON && LA373_41 <= COLUMNS) || LA373_41 == 36 || LA373_41 == 38 || (LA373_41 >= CONVERSATION && LA373_41 <= CREATE) || LA373_41 == 46 || LA373_41 == 51 || LA373_41 == 54 || (LA373_41 >= DECLARE && LA373_41 <= DELETE) || LA373_41 == 63 || LA373_41 == 65 || LA373_41 == 68 || LA373_41 == 70 || (LA373_41 >= EXEC && LA373_41 <= EXECUTE) || (LA373_41 >= EXPAND && LA373_41 <= EXPLICIT) || (LA373_41 >= FAST && LA373_41 <= FETCH) || LA373_41 == FORCE || (LA373_41 >= F_CONNECTIONS && LA373_41 <= F_VERSION) || (LA373_41 >= GO && LA373_41 <= GOTO) || LA373_41 == 130 || LA373_41 == 133 || (LA373_41 >= IDENTITY && LA373_41 <= IF) || LA373_41 == 143 || LA373_41 == 146 || LA373_41 == 148 || (LA373_41 >= KEEP && LA373_41 <= KEEPFIXED) || LA373_41 == LCURLY || (LA373_41 >= LOOP && LA373_41 <= LPAREN) || (LA373_41 >= MATCHED && LA373_41 <= MINUS) || LA373_41 == 172 || LA373_41 == 174 || (LA373_41 >= NULL && LA373_41 <= NonQuotedIdentifier) || LA373_41 == 188 || LA373_41 == 194 || LA373_41 == 196 || LA373_41 == 202 || LA373_41 == 206 || (LA373_41 >= RAISERROR && LA373_41 <= RAW) || (LA373_41 >= READPAST && LA373_41 <= REPEATABLEREAD) || LA373_41 == RETURN || (LA373_41 >= ROBUST && LA373_41 <= ROWLOCK) || LA373_41 == 231 || LA373_41 == 233 || (LA373_41 >= SELECT && LA373_41 <= SERIALIZABLE) || LA373_41 == 239 || LA373_41 == 244 || (LA373_41 >= TABLOCK && LA373_41 <= TARGET) || LA373_41 == 255 || LA373_41 == 262 || (LA373_41 >= UPDATE && LA373_41 <= USER) || LA373_41 == UnicodeStringLiteral || (LA373_41 >= VIEW && LA373_41 <= Variable) || (LA373_41 >= WHILE && LA373_41 <= WRITETEXT) || (LA373_41 >= XLOCK && LA373_41 <= XMLDATA)) ) { s = AUTHORIZATION; }

		_input.Seek(index373_41);
		if ( s >= 0 ) return s;
		break;

		// USING under synpred353 gives DESC. The set is close to state 38's but includes FORCE and
		// TIES. It ends its KEEP, ON and READPAST ranges at KEEPFIXED, OPEN and REPEATABLEREAD,
		// and omits 9, 85, 89 and 257.
		case 42:
		int LA373_42 = _s.LA(1);
		int index373_42 = _input.Index;
		_input.Rewind();
		s = -1;
		if ( (LA373_42 == USING) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = DESC; }

		else if ( ((LA373_42 >= 5 && LA373_42 <= 6) || LA373_42 == 12 || LA373_42 == 15 || LA373_42 == 18 || LA373_42 == 20 || LA373_42 == 24 || (LA373_42 >= COLON && LA373_42 <= COMMIT) || LA373_42 == CONCAT || (LA373_42 >= CONVERSATION && LA373_42 <= CREATE) || LA373_42 == 46 || LA373_42 == 51 || (LA373_42 >= DATABASE && LA373_42 <= DBCC) || (LA373_42 >= DECLARE && LA373_42 <= DELETE) || LA373_42 == 63 || LA373_42 == 65 || LA373_42 == 68 || LA373_42 == 70 || (LA373_42 >= EXEC && LA373_42 <= EXECUTE) || (LA373_42 >= EXPAND && LA373_42 <= EXPLICIT) || (LA373_42 >= FAST && LA373_42 <= FETCH) || LA373_42 == FORCE || (LA373_42 >= F_CONNECTIONS && LA373_42 <= F_VERSION) || (LA373_42 >= GO && LA373_42 <= GOTO) || LA373_42 == 130 || LA373_42 == 133 || (LA373_42 >= IDENTITY && LA373_42 <= IF) || LA373_42 == 143 || LA373_42 == 146 || LA373_42 == 148 || (LA373_42 >= KEEP && LA373_42 <= KEEPFIXED) || LA373_42 == LCURLY || (LA373_42 >= LOOP && LA373_42 <= LPAREN) || (LA373_42 >= MATCHED && LA373_42 <= MINUS) || LA373_42 == 172 || LA373_42 == 174 || (LA373_42 >= NULL && LA373_42 <= Number) || (LA373_42 >= ON && LA373_42 <= OPEN) || LA373_42 == 194 || LA373_42 == 196 || LA373_42 == 202 || LA373_42 == 206 || (LA373_42 >= RAISERROR && LA373_42 <= RAW) || (LA373_42 >= READPAST && LA373_42 <= REPEATABLEREAD) || LA373_42 == RETURN || (LA373_42 >= ROBUST && LA373_42 <= ROWLOCK) || LA373_42 == 231 || LA373_42 == 233 || (LA373_42 >= SELECT && LA373_42 <= SERIALIZABLE) || LA373_42 == 239 || LA373_42 == 244 || (LA373_42 >= TABLOCK && LA373_42 <= TARGET) || LA373_42 == TIES || (LA373_42 >= TRAN && LA373_42 <= TRUNCATE) || LA373_42 == TRY || (LA373_42 >= UPDATE && LA373_42 <= USER) || LA373_42 == UnicodeStringLiteral || (LA373_42 >= VIEW && LA373_42 <= Variable) || (LA373_42 >= WHILE && LA373_42 <= WRITETEXT) || (LA373_42 >= XLOCK && LA373_42 <= XMLDATA)) ) { s = AUTHORIZATION; }

		_input.Seek(index373_42);
		if ( s >= 0 ) return s;
		break;

		// Same tests as state 42. This is the last state with a case; any higher state number
		// skips the switch entirely.
		case 43:
		int LA373_43 = _s.LA(1);
		int index373_43 = _input.Index;
		_input.Rewind();
		s = -1;
		if ( (LA373_43 == USING) && (EvaluatePredicate(synpred353_TransactSQL_fragment)) ) { s = DESC; }

		else if ( ((LA373_43 >= 5 && LA373_43 <= 6) || LA373_43 == 12 || LA373_43 == 15 || LA373_43 == 18 || LA373_43 == 20 || LA373_43 == 24 || (LA373_43 >= COLON && LA373_43 <= COMMIT) || LA373_43 == CONCAT || (LA373_43 >= CONVERSATION && LA373_43 <= CREATE) || LA373_43 == 46 || LA373_43 == 51 || (LA373_43 >= DATABASE && LA373_43 <= DBCC) || (LA373_43 >= DECLARE && LA373_43 <= DELETE) || LA373_43 == 63 || LA373_43 == 65 || LA373_43 == 68 || LA373_43 == 70 || (LA373_43 >= EXEC && LA373_43 <= EXECUTE) || (LA373_43 >= EXPAND && LA373_43 <= EXPLICIT) || (LA373_43 >= FAST && LA373_43 <= FETCH) || LA373_43 == FORCE || (LA373_43 >= F_CONNECTIONS && LA373_43 <= F_VERSION) || (LA373_43 >= GO && LA373_43 <= GOTO) || LA373_43 == 130 || LA373_43 == 133 || (LA373_43 >= IDENTITY && LA373_43 <= IF) || LA373_43 == 143 || LA373_43 == 146 || LA373_43 == 148 || (LA373_43 >= KEEP && LA373_43 <= KEEPFIXED) || LA373_43 == LCURLY || (LA373_43 >= LOOP && LA373_43 <= LPAREN) || (LA373_43 >= MATCHED && LA373_43 <= MINUS) || LA373_43 == 172 || LA373_43 == 174 || (LA373_43 >= NULL && LA373_43 <= Number) || (LA373_43 >= ON && LA373_43 <= OPEN) || LA373_43 == 194 || LA373_43 == 196 || LA373_43 == 202 || LA373_43 == 206 || (LA373_43 >= RAISERROR && LA373_43 <= RAW) || (LA373_43 >= READPAST && LA373_43 <= REPEATABLEREAD) || LA373_43 == RETURN || (LA373_43 >= ROBUST && LA373_43 <= ROWLOCK) || LA373_43 == 231 || LA373_43 == 233 || (LA373_43 >= SELECT && LA373_43 <= SERIALIZABLE) || LA373_43 == 239 || LA373_43 == 244 || (LA373_43 >= TABLOCK && LA373_43 <= TARGET) || LA373_43 == TIES || (LA373_43 >= TRAN && LA373_43 <= TRUNCATE) || LA373_43 == TRY || (LA373_43 >= UPDATE && LA373_43 <= USER) || LA373_43 == UnicodeStringLiteral || (LA373_43 >= VIEW && LA373_43 <= Variable) || (LA373_43 >= WHILE && LA373_43 <= WRITETEXT) || (LA373_43 >= XLOCK && LA373_43 <= XMLDATA)) ) { s = AUTHORIZATION; }

		_input.Seek(index373_43);
		if ( s >= 0 ) return s;
		break;
		}
		// While backtracking, a failed prediction is signalled by setting state.failed and
		// returning -1 instead of throwing, so the speculating caller can give up on this path
		// quietly. Seek has already restored the stream, or the stream was never moved when s had
		// no case.
		if (state.backtracking > 0) {state.failed = true; return -1;}
		// The exception records the DFA's description, decision number 373, the state number on
		// entry rather than the -1 left in s, and the stream, whose position is the one restored
		// by Seek.
		nvae = new NoViableAltException(dfa.Description, 373, _sBefore, _input);
		// The exception is handed to the DFA's Error method before it is thrown, then the throw
		// ends prediction and passes the exception to the caller.
		dfa.Error(nvae);
		throw nvae;	}
}
}
