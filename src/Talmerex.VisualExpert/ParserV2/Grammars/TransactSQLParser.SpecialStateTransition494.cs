/*
 * Resolves the special states of lookahead decision 494, the states whose next move cannot be
 * taken from token tables alone. For each state the method reads the next token type and rewinds
 * to the position where prediction began, so that any trial parse of synpred415, synpred416 or
 * synpred417 starts at the decision's first token. It then walks an ordered chain of token tests,
 * some guarded by those trial parses. Afterwards it seeks back to the lookahead position and
 * returns the chosen state to the automaton. When nothing matches, an enclosing trial parse is
 * marked failed; otherwise NoViableAltException is reported and thrown.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System;



using System.CodeDom.Compiler;

using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
public partial class TransactSQLParser : BaseParser {
	#region DFA 494

	/// <summary>
	/// Called by the automaton for decision 494, with s holding the index of a special state; it
	/// returns the next state, or -1 during backtracking when no branch fits. Every case has the
	/// same shape: read LA(1), save the index, rewind, test, seek back. The first matching branch
	/// wins, so the order of tests decides between a plain token test and a predicate-guarded one.
	/// Many targets are written as token-type constants, and the integer value of each constant is
	/// what the automaton receives as the next state number.
	/// </summary>
	private int SpecialStateTransition494(DFA dfa, int s, IIntStream _input)
	{
		// Keeps the incoming special-state index, because s is reused for the result in every
		// case. The exception at the end reports this original value, so an error names the state
		// that failed rather than -1.
		int _s = s;
		// An index with no case here goes straight to the failure path after the switch, exactly
		// like a case whose tests all miss.
		switch (s)
		{
		// Case 0 chooses among eleven targets by the single next token, tested in this order:
		// WITH, AS, NonQuotedIdentifier, string literals, GO, USING, DOT, the broad set, MERGE,
		// the keyword set and QuotedIdentifier. Cases 2, 13, 14, 17, 25, 28, 52, 53 and 55 repeat
		// these tests, their order and their targets exactly, so a change to this decision usually
		// has to be made in all of them.
		case 0:
			{
				// LA(1) is the type of the token the automaton is currently looking at. -1 is the
				// end-of-file type, so reaching the end of the script in this state is matched by
				// the -1 entry in the broad set rather than raising an error.
				int LA = _input.LA(1);
				// Records where the automaton has scanned to, which may be several tokens past the
				// start of the decision. The Seek at the end of the case returns the stream to
				// exactly this point, whichever branch fired.
				int index = _input.Index;
				// Rewind with no argument goes back to the most recent mark, the one set when
				// prediction for this decision started, so the method may only be called while
				// that mark is outstanding. The trial parses must begin at the decision's first
				// token. Without this step they would start from the lookahead position and answer
				// for the wrong input.
				_input.Rewind();
				// -1 means no branch has been chosen yet. It survives only when every test below
				// misses, which sends control to break and then to the failure path after the
				// switch.
				s = -1;
				if (( LA == WITH ))
				{
					// WITH goes to the state whose number is the value of DOLLAR. The test needs
					// no trial parse, so in this case WITH is never rejected.
					s = DOLLAR;
				}

				else if (( LA == AS ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					// AS is accepted only when the trial parse of synpred415 succeeds from the
					// decision start. The && short-circuits, so the costly trial runs only when
					// the token really is AS. If the trial fails, the later tests are still tried
					// in order.
					s = D;
				}

				else if (( LA == NonQuotedIdentifier ))
				{
					// An unquoted identifier goes to the DOT state with no trial parse, so it
					// takes a different path from a quoted identifier, which is tested last.
					s = DOT;
				}

				else if ( LA == ASCIIStringLiteral || LA == UnicodeStringLiteral )
				{
					// Both string-literal token types, ASCII and Unicode, lead to the same state,
					// DBCC, without a trial parse.
					s = DBCC;
				}

				else if (( LA == GO ))
				{
					// GO goes to DOT_STAR unconditionally.
					s = DOT_STAR;
				}

				else if (( LA == USING ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					// USING is guarded by synpred415, like AS. Order among the tests only matters
					// where two of them can match the same token, as a guarded test and a set can.
					s = DECLARE;
				}

				else if (( LA == DOT ))
				{
					// DOT is tested late here, while cases 1, 10, 15, 19, 22 and 41 test it first.
					// As an unguarded single-token test, its position changes the result only if a
					// test placed before it also matches DOT.
					s = CURSOR;
				}

				else if ( LA == -1 || LA == BULK || LA == COMMIT || LA == CREATE || LA == Currency || LA == DBCC || (LA >= DECLARE && LA <= DELETE) || LA == END || (LA >= EXEC && LA <= EXECUTE) || LA == FETCH || (LA >= F_CONNECTIONS && LA <= F_VERSION) || LA == 126 || LA == 133 || (LA >= IDENTITY && LA <= IF) || LA == 143 || LA == 148 || LA == 156 || LA == 161 || LA == 167 || LA == 180 || LA == 188 || LA == 202 || LA == 208 || LA == 214 || LA == 216 || LA == 222 || LA == 226 || LA == 228 || LA == 231 || LA == 233 || (LA >= SELECT && LA <= SEMICOLON) || LA == 239 || LA == 262 || (LA >= UPDATE && LA <= UPDATETEXT) || LA == 271 || LA == 280 || LA == 284 || LA == WRITETEXT )
				{
					// The broad set, which includes -1 for end of input, sends prediction to
					// ASSIGNEQUAL without any trial parse. A token that is both in this set and
					// tested by a guarded branch above reaches this branch only after its trial
					// has failed, because the earlier branch wins.
					s = ASSIGNEQUAL;
				}

				else if (( LA == MERGE ))
				{
					// MERGE gets its own target, DROP, apart from the keyword set tested next.
					s = DROP;
				}

				else if ( LA == 15 || LA == 18 || LA == 20 || LA == 34 || LA == 38 || LA == 43 || LA == 46 || LA == 68 || (LA >= EXPAND && LA <= EXPLICIT) || (LA >= FAST && LA <= FASTFIRSTROW) || LA == 85 || LA == 130 || LA == 146 || (LA >= KEEP && LA <= KEEPFIXED) || LA == LOOP || (LA >= MATCHED && LA <= MAXDOP) || LA == 172 || LA == 174 || LA == 194 || LA == 196 || LA == 209 || LA == 213 || LA == 215 || (LA >= REFERENCES && LA <= REPEATABLEREAD) || LA == 225 || LA == 227 || LA == 229 || LA == 237 || LA == 244 || (LA >= TABLOCK && LA <= TARGET) || LA == 255 || LA == 270 || LA == 272 || (LA >= VIEW && LA <= VIEWS) || (LA >= XLOCK && LA <= XMLDATA) )
				{
					// The keyword set mixes named token types with bare type numbers, and all of
					// them lead to Digit. The bare numbers are compared directly against LA, so
					// each one has to equal the type the lexer assigns to the intended token.
					s = Digit;
				}

				else if (( LA == QuotedIdentifier ))
				{
					// QuotedIdentifier is the last test. It lands in E, a different state from the
					// unquoted identifier's DOT.
					s = E;
				}

				// Returns the stream to the position saved in index so the automaton resumes
				// scanning where it stopped. This must happen on every path before returning,
				// because Rewind moved the stream back to the decision start.
				_input.Seek(index);
				// A branch that fired returns its state here. A miss leaves -1 and falls through
				// to break.
				if ( s >= 0 )
					return s;
				// Leaving the switch with s at -1 leads to the backtracking check and possibly to
				// the exception at the end.
				break;
			}

		// Case 1 tests DOT first and sends WITH to FILLFACTOR instead of DOLLAR. Its broad set
		// lists COLON, the COMMA..COMMIT range and types 44, 51 and 54, where case 0 lists COMMIT,
		// CREATE, Currency and DBCC. Every other test and target matches case 0.
		case 1:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				// Being first, this test settles DOT before any trial parse can run, so a dot
				// never costs a synpred415 evaluation in this state.
				if (( LA == DOT ))
				{
					s = CURSOR;
				}

				else if (( LA == WITH ))
				{
					// The same WITH token moves the automaton to FILLFACTOR here but to DOLLAR in
					// case 0, so the outcome depends on which special state is being resolved.
					s = FILLFACTOR;
				}

				else if (( LA == AS ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = D;
				}

				else if (( LA == NonQuotedIdentifier ))
				{
					s = DOT;
				}

				else if ( LA == ASCIIStringLiteral || LA == UnicodeStringLiteral )
				{
					s = DBCC;
				}

				else if (( LA == GO ))
				{
					s = DOT_STAR;
				}

				else if (( LA == USING ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = DECLARE;
				}

				else if ( LA == -1 || LA == BULK || LA == COLON || (LA >= COMMA && LA <= COMMIT) || LA == 44 || LA == 51 || LA == 54 || (LA >= DECLARE && LA <= DELETE) || LA == END || (LA >= EXEC && LA <= EXECUTE) || LA == FETCH || (LA >= F_CONNECTIONS && LA <= F_VERSION) || LA == 126 || LA == 133 || (LA >= IDENTITY && LA <= IF) || LA == 143 || LA == 148 || LA == 156 || LA == 161 || LA == 167 || LA == 180 || LA == 188 || LA == 202 || LA == 208 || LA == 214 || LA == 216 || LA == 222 || LA == 226 || LA == 228 || LA == 231 || LA == 233 || (LA >= SELECT && LA <= SEMICOLON) || LA == 239 || LA == 262 || (LA >= UPDATE && LA <= UPDATETEXT) || LA == 271 || LA == 280 || LA == 284 || LA == WRITETEXT )
				{
					// End of input (-1) still resolves to ASSIGNEQUAL in this state, as it does in
					// case 0.
					s = ASSIGNEQUAL;
				}

				else if (( LA == MERGE ))
				{
					s = DROP;
				}

				else if ( LA == 15 || LA == 18 || LA == 20 || LA == 34 || LA == 38 || LA == 43 || LA == 46 || LA == 68 || (LA >= EXPAND && LA <= EXPLICIT) || (LA >= FAST && LA <= FASTFIRSTROW) || LA == 85 || LA == 130 || LA == 146 || (LA >= KEEP && LA <= KEEPFIXED) || LA == LOOP || (LA >= MATCHED && LA <= MAXDOP) || LA == 172 || LA == 174 || LA == 194 || LA == 196 || LA == 209 || LA == 213 || LA == 215 || (LA >= REFERENCES && LA <= REPEATABLEREAD) || LA == 225 || LA == 227 || LA == 229 || LA == 237 || LA == 244 || (LA >= TABLOCK && LA <= TARGET) || LA == 255 || LA == 270 || LA == 272 || (LA >= VIEW && LA <= VIEWS) || (LA >= XLOCK && LA <= XMLDATA) )
				{
					s = Digit;
				}

				else if (( LA == QuotedIdentifier ))
				{
					s = E;
				}

				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}

		// Case 2 has the same tests, order and targets as case 0; a change to one normally belongs
		// in both.
		case 2:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				if (( LA == WITH ))
				{
					s = DOLLAR;
				}

				else if (( LA == AS ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = D;
				}

				else if (( LA == NonQuotedIdentifier ))
				{
					s = DOT;
				}

				else if ( LA == ASCIIStringLiteral || LA == UnicodeStringLiteral )
				{
					s = DBCC;
				}

				else if (( LA == GO ))
				{
					s = DOT_STAR;
				}

				else if (( LA == USING ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = DECLARE;
				}

				else if (( LA == DOT ))
				{
					s = CURSOR;
				}

				else if ( LA == -1 || LA == BULK || LA == COMMIT || LA == CREATE || LA == Currency || LA == DBCC || (LA >= DECLARE && LA <= DELETE) || LA == END || (LA >= EXEC && LA <= EXECUTE) || LA == FETCH || (LA >= F_CONNECTIONS && LA <= F_VERSION) || LA == 126 || LA == 133 || (LA >= IDENTITY && LA <= IF) || LA == 143 || LA == 148 || LA == 156 || LA == 161 || LA == 167 || LA == 180 || LA == 188 || LA == 202 || LA == 208 || LA == 214 || LA == 216 || LA == 222 || LA == 226 || LA == 228 || LA == 231 || LA == 233 || (LA >= SELECT && LA <= SEMICOLON) || LA == 239 || LA == 262 || (LA >= UPDATE && LA <= UPDATETEXT) || LA == 271 || LA == 280 || LA == 284 || LA == WRITETEXT )
				{
					s = ASSIGNEQUAL;
				}

				else if (( LA == MERGE ))
				{
					s = DROP;
				}

				else if ( LA == 15 || LA == 18 || LA == 20 || LA == 34 || LA == 38 || LA == 43 || LA == 46 || LA == 68 || (LA >= EXPAND && LA <= EXPLICIT) || (LA >= FAST && LA <= FASTFIRSTROW) || LA == 85 || LA == 130 || LA == 146 || (LA >= KEEP && LA <= KEEPFIXED) || LA == LOOP || (LA >= MATCHED && LA <= MAXDOP) || LA == 172 || LA == 174 || LA == 194 || LA == 196 || LA == 209 || LA == 213 || LA == 215 || (LA >= REFERENCES && LA <= REPEATABLEREAD) || LA == 225 || LA == 227 || LA == 229 || LA == 237 || LA == 244 || (LA >= TABLOCK && LA <= TARGET) || LA == 255 || LA == 270 || LA == 272 || (LA >= VIEW && LA <= VIEWS) || (LA >= XLOCK && LA <= XMLDATA) )
				{
					s = Digit;
				}

				else if (( LA == QuotedIdentifier ))
				{
					s = E;
				}

				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}

		// Case 3 has only two outcomes. USING with a successful synpred415 trial gives DECLARE,
		// and anything in the long set gives ASSIGNEQUAL with no trial. Because the USING test
		// comes first, USING can reach ASSIGNEQUAL only if the set contains it and the trial
		// failed. Cases 9 and 23 use this same set.
		case 3:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				if (( LA == USING ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = DECLARE;
				}

				else if ( LA == -1 || LA == ASCIIStringLiteral || LA == AUTO || LA == BASE64 || LA == BINARY || LA == BULK || (LA >= COLON && LA <= COLUMNS) || LA == 36 || LA == 38 || (LA >= CONVERSATION && LA <= CREATE) || LA == 46 || LA == 51 || LA == 54 || (LA >= DECLARE && LA <= DELETE) || LA == 63 || LA == 68 || LA == 70 || (LA >= EXEC && LA <= EXECUTE) || (LA >= EXPAND && LA <= EXPLICIT) || (LA >= FAST && LA <= FETCH) || LA == FORCE || (LA >= F_CONNECTIONS && LA <= F_VERSION) || (LA >= GO && LA <= GOTO) || LA == 130 || LA == 133 || (LA >= IDENTITY && LA <= IF) || LA == 143 || LA == 146 || LA == 148 || (LA >= KEEP && LA <= KEEPFIXED) || LA == LCURLY || (LA >= LOOP && LA <= LPAREN) || (LA >= MATCHED && LA <= MINUS) || LA == 172 || LA == 174 || (LA >= NULL && LA <= NonQuotedIdentifier) || LA == 188 || LA == 194 || LA == 196 || LA == 202 || LA == 206 || (LA >= RAISERROR && LA <= RAW) || (LA >= READPAST && LA <= REPEATABLEREAD) || LA == RETURN || (LA >= ROBUST && LA <= ROWLOCK) || LA == 231 || LA == 233 || (LA >= SELECT && LA <= SERIALIZABLE) || LA == 239 || LA == 244 || (LA >= TABLOCK && LA <= TARGET) || LA == 255 || LA == 262 || (LA >= UPDATE && LA <= USER) || LA == UnicodeStringLiteral || (LA >= VIEW && LA <= Variable) || (LA >= WHILE && LA <= WRITETEXT) || (LA >= XLOCK && LA <= XMLDATA) )
				{
					// The set includes -1, both string-literal types and NonQuotedIdentifier
					// through the NULL..NonQuotedIdentifier range, so end of input, literals and
					// plain names all resolve here without a trial.
					s = ASSIGNEQUAL;
				}

				// The stream is restored even on the ASSIGNEQUAL path, where no trial ran, because
				// the Rewind above moved it regardless.
				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}
		// Case 4 has the same two outcomes as case 3. Its set also lists types 6, 65 and 258,
		// INSERT, the INTO..IO range and Integer, where case 3 lists 143, 146 and 148. Cases 24
		// and 32 use the case-4 set without 6 and 65.
		case 4:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				if (( LA == USING ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = DECLARE;
				}

				else if ( LA == -1 || LA == 6 || LA == ASCIIStringLiteral || LA == AUTO || LA == BASE64 || LA == BINARY || LA == BULK || (LA >= COLON && LA <= COLUMNS) || LA == 36 || LA == 38 || (LA >= CONVERSATION && LA <= CREATE) || LA == 46 || LA == 51 || LA == 54 || (LA >= DECLARE && LA <= DELETE) || LA == 63 || LA == 65 || LA == 68 || LA == 70 || (LA >= EXEC && LA <= EXECUTE) || (LA >= EXPAND && LA <= EXPLICIT) || (LA >= FAST && LA <= FETCH) || LA == FORCE || (LA >= F_CONNECTIONS && LA <= F_VERSION) || (LA >= GO && LA <= GOTO) || LA == 130 || LA == 133 || (LA >= IDENTITY && LA <= IF) || LA == INSERT || (LA >= INTO && LA <= IO) || LA == Integer || (LA >= KEEP && LA <= KEEPFIXED) || LA == LCURLY || (LA >= LOOP && LA <= LPAREN) || (LA >= MATCHED && LA <= MINUS) || LA == 172 || LA == 174 || (LA >= NULL && LA <= NonQuotedIdentifier) || LA == 188 || LA == 194 || LA == 196 || LA == 202 || LA == 206 || (LA >= RAISERROR && LA <= RAW) || (LA >= READPAST && LA <= REPEATABLEREAD) || LA == RETURN || (LA >= ROBUST && LA <= ROWLOCK) || LA == 231 || LA == 233 || (LA >= SELECT && LA <= SERIALIZABLE) || LA == 239 || LA == 244 || (LA >= TABLOCK && LA <= TARGET) || LA == 255 || LA == 258 || LA == 262 || (LA >= UPDATE && LA <= USER) || LA == UnicodeStringLiteral || (LA >= VIEW && LA <= Variable) || (LA >= WHILE && LA <= WRITETEXT) || (LA >= XLOCK && LA <= XMLDATA) )
				{
					// Any token outside this set, and USING whose trial failed, unless the set
					// lists it, leaves s at -1 and ends in the failure path.
					s = ASSIGNEQUAL;
				}

				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}
		// Case 5 is case 3 with types 6 and 65 added to the set. Cases 47, 50 and 54 are identical
		// to it.
		case 5:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				if (( LA == USING ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = DECLARE;
				}

				else if ( LA == -1 || LA == 6 || LA == ASCIIStringLiteral || LA == AUTO || LA == BASE64 || LA == BINARY || LA == BULK || (LA >= COLON && LA <= COLUMNS) || LA == 36 || LA == 38 || (LA >= CONVERSATION && LA <= CREATE) || LA == 46 || LA == 51 || LA == 54 || (LA >= DECLARE && LA <= DELETE) || LA == 63 || LA == 65 || LA == 68 || LA == 70 || (LA >= EXEC && LA <= EXECUTE) || (LA >= EXPAND && LA <= EXPLICIT) || (LA >= FAST && LA <= FETCH) || LA == FORCE || (LA >= F_CONNECTIONS && LA <= F_VERSION) || (LA >= GO && LA <= GOTO) || LA == 130 || LA == 133 || (LA >= IDENTITY && LA <= IF) || LA == 143 || LA == 146 || LA == 148 || (LA >= KEEP && LA <= KEEPFIXED) || LA == LCURLY || (LA >= LOOP && LA <= LPAREN) || (LA >= MATCHED && LA <= MINUS) || LA == 172 || LA == 174 || (LA >= NULL && LA <= NonQuotedIdentifier) || LA == 188 || LA == 194 || LA == 196 || LA == 202 || LA == 206 || (LA >= RAISERROR && LA <= RAW) || (LA >= READPAST && LA <= REPEATABLEREAD) || LA == RETURN || (LA >= ROBUST && LA <= ROWLOCK) || LA == 231 || LA == 233 || (LA >= SELECT && LA <= SERIALIZABLE) || LA == 239 || LA == 244 || (LA >= TABLOCK && LA <= TARGET) || LA == 255 || LA == 262 || (LA >= UPDATE && LA <= USER) || LA == UnicodeStringLiteral || (LA >= VIEW && LA <= Variable) || (LA >= WHILE && LA <= WRITETEXT) || (LA >= XLOCK && LA <= XMLDATA) )
				{
					s = ASSIGNEQUAL;
				}

				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}
		// Case 6 has twelve targets. TOP and INTO are guarded by synpred415 and lead to COLLATE
		// and COLON. Unguarded tests send NonQuotedIdentifier to COLUMNS, IDENTITY to COMMA,
		// IDENTITYCOL to COMMIT, ROWGUIDCOL to COMPUTE, GO to CONCAT, Variable to CONSTRAINT,
		// MERGE to CONTAINED, the keyword set to CONTAINS and QuotedIdentifier to CONTAINSTABLE.
		// The broad set, including end of input, goes to ASSIGNEQUAL.
		case 6:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				if (( LA == TOP ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					// TOP is the first test, so a successful trial claims it before any other
					// branch is looked at. A failed trial lets TOP fall through to the later
					// tests.
					s = COLLATE;
				}

				else if (( LA == INTO ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					// INTO is guarded the same way; the trial runs only when the token is INTO,
					// because the token test is evaluated first.
					s = COLON;
				}

				else if (( LA == NonQuotedIdentifier ))
				{
					s = COLUMNS;
				}

				else if (( LA == IDENTITY ))
				{
					// The three identity-style column tokens IDENTITY, IDENTITYCOL and ROWGUIDCOL
					// each get a separate state, COMMA, COMMIT and COMPUTE, without any trial
					// parse.
					s = COMMA;
				}

				else if (( LA == IDENTITYCOL ))
				{
					s = COMMIT;
				}

				else if (( LA == ROWGUIDCOL ))
				{
					s = COMPUTE;
				}

				else if (( LA == GO ))
				{
					s = CONCAT;
				}

				else if (( LA == Variable ))
				{
					// A variable token goes to CONSTRAINT unconditionally. This is the only case
					// apart from 38 where Variable has a target of its own.
					s = CONSTRAINT;
				}

				else if ( LA == -1 || LA == ASCIIStringLiteral || LA == BULK || LA == COLON || LA == COMMIT || LA == CREATE || LA == Currency || LA == DBCC || (LA >= DECLARE && LA <= DELETE) || LA == 63 || LA == 70 || (LA >= EXEC && LA <= EXECUTE) || LA == FETCH || (LA >= F_CONNECTIONS && LA <= F_VERSION) || LA == 126 || LA == 133 || LA == 137 || LA == 143 || LA == 148 || LA == 156 || LA == 161 || LA == 167 || LA == 180 || LA == 188 || LA == 202 || LA == 208 || LA == 214 || LA == 216 || LA == 222 || LA == 226 || LA == 231 || LA == 233 || (LA >= SELECT && LA <= SEMICOLON) || LA == 239 || LA == 262 || (LA >= UPDATE && LA <= UPDATETEXT) || LA == 271 || LA == 274 || (LA >= WHILE && LA <= WRITETEXT) )
				{
					// This set lists ASCIIStringLiteral, COLON, 63, 70, 137, 274 and the
					// WHILE..WRITETEXT range. An ASCII string literal therefore goes to
					// ASSIGNEQUAL here rather than to a dedicated state as in case 0.
					s = ASSIGNEQUAL;
				}

				else if (( LA == MERGE ))
				{
					s = CONTAINED;
				}

				else if ( LA == 15 || LA == 18 || LA == 20 || LA == 34 || LA == 38 || LA == 43 || LA == 46 || LA == 68 || (LA >= EXPAND && LA <= EXPLICIT) || (LA >= FAST && LA <= FASTFIRSTROW) || LA == 85 || LA == 130 || LA == 146 || (LA >= KEEP && LA <= KEEPFIXED) || LA == LOOP || (LA >= MATCHED && LA <= MAXDOP) || LA == 172 || LA == 174 || LA == 194 || LA == 196 || LA == 209 || LA == 213 || LA == 215 || (LA >= REFERENCES && LA <= REPEATABLEREAD) || LA == 225 || LA == 227 || LA == 229 || LA == 237 || LA == 244 || (LA >= TABLOCK && LA <= TARGET) || LA == 255 || LA == 270 || LA == 272 || (LA >= VIEW && LA <= VIEWS) || (LA >= XLOCK && LA <= XMLDATA) )
				{
					s = CONTAINS;
				}

				else if (( LA == QuotedIdentifier ))
				{
					s = CONTAINSTABLE;
				}

				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}

		// Case 7 decides between two states. LPAREN with a successful synpred415 trial gives
		// F_CPU_BUSY, and tokens in the keyword set give ASSIGNEQUAL without a trial. This keyword
		// set lists 125, 181 and 206 in addition to case 0's and runs MATCHED up to MERGE rather
		// than MAXDOP. Cases 26, 36 and 46 are identical, and case 51 uses the same set but tests
		// it first.
		case 7:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				if (( LA == LPAREN ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					// The trial parse runs only when the next token is LPAREN. If it fails, LPAREN
					// is checked against the set below and, failing that, the case ends with -1.
					s = F_CPU_BUSY;
				}

				else if ( LA == 15 || LA == 18 || LA == 20 || LA == 34 || LA == 38 || LA == 43 || LA == 46 || LA == 68 || (LA >= EXPAND && LA <= EXPLICIT) || (LA >= FAST && LA <= FASTFIRSTROW) || LA == 85 || LA == 125 || LA == 130 || LA == 146 || (LA >= KEEP && LA <= KEEPFIXED) || LA == LOOP || (LA >= MATCHED && LA <= MERGE) || LA == 172 || LA == 174 || LA == 181 || LA == 194 || LA == 196 || LA == 206 || LA == 209 || LA == 213 || LA == 215 || (LA >= REFERENCES && LA <= REPEATABLEREAD) || LA == 225 || LA == 227 || LA == 229 || LA == 237 || LA == 244 || (LA >= TABLOCK && LA <= TARGET) || LA == 255 || LA == 270 || LA == 272 || (LA >= VIEW && LA <= VIEWS) || (LA >= XLOCK && LA <= XMLDATA) )
				{
					s = ASSIGNEQUAL;
				}

				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}
		// Case 8 accepts just two tokens. LPAREN leads to CURRENT_TIMESTAMP with no trial, and AS
		// leads to CURRENT_USER only when synpred415 succeeds. Any other token, or AS with a
		// failed trial, leaves s at -1 and ends in the failure path.
		case 8:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				if (( LA == LPAREN ))
				{
					s = CURRENT_TIMESTAMP;
				}

				else if (( LA == AS ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = CURRENT_USER;
				}

				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}
		// Case 9 has the same tests and set as case 3.
		case 9:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				if (( LA == USING ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = DECLARE;
				}

				else if ( LA == -1 || LA == ASCIIStringLiteral || LA == AUTO || LA == BASE64 || LA == BINARY || LA == BULK || (LA >= COLON && LA <= COLUMNS) || LA == 36 || LA == 38 || (LA >= CONVERSATION && LA <= CREATE) || LA == 46 || LA == 51 || LA == 54 || (LA >= DECLARE && LA <= DELETE) || LA == 63 || LA == 68 || LA == 70 || (LA >= EXEC && LA <= EXECUTE) || (LA >= EXPAND && LA <= EXPLICIT) || (LA >= FAST && LA <= FETCH) || LA == FORCE || (LA >= F_CONNECTIONS && LA <= F_VERSION) || (LA >= GO && LA <= GOTO) || LA == 130 || LA == 133 || (LA >= IDENTITY && LA <= IF) || LA == 143 || LA == 146 || LA == 148 || (LA >= KEEP && LA <= KEEPFIXED) || LA == LCURLY || (LA >= LOOP && LA <= LPAREN) || (LA >= MATCHED && LA <= MINUS) || LA == 172 || LA == 174 || (LA >= NULL && LA <= NonQuotedIdentifier) || LA == 188 || LA == 194 || LA == 196 || LA == 202 || LA == 206 || (LA >= RAISERROR && LA <= RAW) || (LA >= READPAST && LA <= REPEATABLEREAD) || LA == RETURN || (LA >= ROBUST && LA <= ROWLOCK) || LA == 231 || LA == 233 || (LA >= SELECT && LA <= SERIALIZABLE) || LA == 239 || LA == 244 || (LA >= TABLOCK && LA <= TARGET) || LA == 255 || LA == 262 || (LA >= UPDATE && LA <= USER) || LA == UnicodeStringLiteral || (LA >= VIEW && LA <= Variable) || (LA >= WHILE && LA <= WRITETEXT) || (LA >= XLOCK && LA <= XMLDATA) )
				{
					s = ASSIGNEQUAL;
				}

				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}
		// Case 10 tests DOT first, like case 1, but sends most tokens to states of its own: WITH
		// to ELEMENTS, NonQuotedIdentifier to ELSE, MERGE to END, GO to ESCAPE, QuotedIdentifier
		// to EXCEPT and the keyword set to EXEC. AS, string literals and USING keep case 0's
		// targets D, DBCC and DECLARE. Its broad set adds 6, 65, 70 and COLON and does not list
		// END.
		case 10:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				if (( LA == DOT ))
				{
					s = CURSOR;
				}

				else if (( LA == WITH ))
				{
					s = ELEMENTS;
				}

				else if (( LA == AS ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = D;
				}

				else if (( LA == NonQuotedIdentifier ))
				{
					s = ELSE;
				}

				else if ( LA == ASCIIStringLiteral || LA == UnicodeStringLiteral )
				{
					s = DBCC;
				}

				else if (( LA == MERGE ))
				{
					// MERGE is tested before the broad set here, not after it as in case 0. As a
					// single-token test, that shift matters only if the set also lists MERGE.
					s = END;
				}

				else if (( LA == USING ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = DECLARE;
				}

				else if ( LA == -1 || LA == 6 || LA == BULK || LA == COLON || LA == COMMIT || LA == CREATE || LA == Currency || LA == DBCC || (LA >= DECLARE && LA <= DELETE) || LA == 65 || LA == 70 || (LA >= EXEC && LA <= EXECUTE) || LA == FETCH || (LA >= F_CONNECTIONS && LA <= F_VERSION) || LA == 126 || LA == 133 || (LA >= IDENTITY && LA <= IF) || LA == 143 || LA == 148 || LA == 156 || LA == 161 || LA == 167 || LA == 180 || LA == 188 || LA == 202 || LA == 208 || LA == 214 || LA == 216 || LA == 222 || LA == 226 || LA == 228 || LA == 231 || LA == 233 || (LA >= SELECT && LA <= SEMICOLON) || LA == 239 || LA == 262 || (LA >= UPDATE && LA <= UPDATETEXT) || LA == 271 || LA == 280 || LA == 284 || LA == WRITETEXT )
				{
					s = ASSIGNEQUAL;
				}

				else if (( LA == GO ))
				{
					s = ESCAPE;
				}

				else if (( LA == QuotedIdentifier ))
				{
					s = EXCEPT;
				}

				else if ( LA == 15 || LA == 18 || LA == 20 || LA == 34 || LA == 38 || LA == 43 || LA == 46 || LA == 68 || (LA >= EXPAND && LA <= EXPLICIT) || (LA >= FAST && LA <= FASTFIRSTROW) || LA == 85 || LA == 130 || LA == 146 || (LA >= KEEP && LA <= KEEPFIXED) || LA == LOOP || (LA >= MATCHED && LA <= MAXDOP) || LA == 172 || LA == 174 || LA == 194 || LA == 196 || LA == 209 || LA == 213 || LA == 215 || (LA >= REFERENCES && LA <= REPEATABLEREAD) || LA == 225 || LA == 227 || LA == 229 || LA == 237 || LA == 244 || (LA >= TABLOCK && LA <= TARGET) || LA == 255 || LA == 270 || LA == 272 || (LA >= VIEW && LA <= VIEWS) || (LA >= XLOCK && LA <= XMLDATA) )
				{
					// The keyword set is tested last in this case, after QuotedIdentifier. With
					// unguarded single-token tests ahead of it, that order matters only if the set
					// shares a token with them.
					s = EXEC;
				}

				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}
		// Case 11 again pairs a guarded USING test with one broad set that yields ASSIGNEQUAL.
		// Beyond case 3's entries, this set covers 5, 6, 9, 12 and 24, DATABASE..DBCC, KEEP..KEY,
		// NULL..Number, ON..OPTION, READPAST..REPLICATION, TRAN..TRUNCATE, TRY, 85, 89 and 257.
		// Cases 12, 34 and 42 use a close variant.
		case 11:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				if (( LA == USING ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = DECLARE;
				}

				else if ( LA == -1 || (LA >= 5 && LA <= 6) || LA == 9 || LA == 12 || LA == 15 || LA == 18 || LA == 20 || LA == 24 || (LA >= COLON && LA <= COMMIT) || LA == CONCAT || (LA >= CONVERSATION && LA <= CREATE) || LA == 46 || LA == 51 || (LA >= DATABASE && LA <= DBCC) || (LA >= DECLARE && LA <= DELETE) || LA == 63 || LA == 65 || LA == 68 || LA == 70 || (LA >= EXEC && LA <= EXECUTE) || (LA >= EXPAND && LA <= EXPLICIT) || (LA >= FAST && LA <= FETCH) || LA == 85 || LA == 89 || (LA >= F_CONNECTIONS && LA <= F_VERSION) || (LA >= GO && LA <= GOTO) || LA == 130 || LA == 133 || (LA >= IDENTITY && LA <= IF) || LA == 143 || LA == 146 || LA == 148 || (LA >= KEEP && LA <= KEY) || LA == LCURLY || (LA >= LOOP && LA <= LPAREN) || (LA >= MATCHED && LA <= MINUS) || LA == 172 || LA == 174 || (LA >= NULL && LA <= Number) || (LA >= ON && LA <= OPTION) || LA == 194 || LA == 196 || LA == 202 || LA == 206 || (LA >= RAISERROR && LA <= RAW) || (LA >= READPAST && LA <= REPLICATION) || LA == RETURN || (LA >= ROBUST && LA <= ROWLOCK) || LA == 231 || LA == 233 || (LA >= SELECT && LA <= SERIALIZABLE) || LA == 239 || LA == 244 || (LA >= TABLOCK && LA <= TARGET) || LA == 255 || LA == 257 || (LA >= TRAN && LA <= TRUNCATE) || LA == TRY || (LA >= UPDATE && LA <= USER) || LA == UnicodeStringLiteral || (LA >= VIEW && LA <= Variable) || (LA >= WHILE && LA <= WRITETEXT) || (LA >= XLOCK && LA <= XMLDATA) )
				{
					// With this many entries almost any token resolves to ASSIGNEQUAL. Only USING
					// with a successful trial, or a token outside the set, takes another path.
					s = ASSIGNEQUAL;
				}

				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}
		// Case 12 is shared exactly by cases 34 and 42. Compared with case 11, its set adds FORCE
		// and TIES, ends the KEEP range at KEEPFIXED, the ON range at OPEN and the READPAST range
		// at REPEATABLEREAD, and leaves out 9, 85, 89 and 257.
		case 12:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				if (( LA == USING ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = DECLARE;
				}

				else if ( LA == -1 || (LA >= 5 && LA <= 6) || LA == 12 || LA == 15 || LA == 18 || LA == 20 || LA == 24 || (LA >= COLON && LA <= COMMIT) || LA == CONCAT || (LA >= CONVERSATION && LA <= CREATE) || LA == 46 || LA == 51 || (LA >= DATABASE && LA <= DBCC) || (LA >= DECLARE && LA <= DELETE) || LA == 63 || LA == 65 || LA == 68 || LA == 70 || (LA >= EXEC && LA <= EXECUTE) || (LA >= EXPAND && LA <= EXPLICIT) || (LA >= FAST && LA <= FETCH) || LA == FORCE || (LA >= F_CONNECTIONS && LA <= F_VERSION) || (LA >= GO && LA <= GOTO) || LA == 130 || LA == 133 || (LA >= IDENTITY && LA <= IF) || LA == 143 || LA == 146 || LA == 148 || (LA >= KEEP && LA <= KEEPFIXED) || LA == LCURLY || (LA >= LOOP && LA <= LPAREN) || (LA >= MATCHED && LA <= MINUS) || LA == 172 || LA == 174 || (LA >= NULL && LA <= Number) || (LA >= ON && LA <= OPEN) || LA == 194 || LA == 196 || LA == 202 || LA == 206 || (LA >= RAISERROR && LA <= RAW) || (LA >= READPAST && LA <= REPEATABLEREAD) || LA == RETURN || (LA >= ROBUST && LA <= ROWLOCK) || LA == 231 || LA == 233 || (LA >= SELECT && LA <= SERIALIZABLE) || LA == 239 || LA == 244 || (LA >= TABLOCK && LA <= TARGET) || LA == TIES || (LA >= TRAN && LA <= TRUNCATE) || LA == TRY || (LA >= UPDATE && LA <= USER) || LA == UnicodeStringLiteral || (LA >= VIEW && LA <= Variable) || (LA >= WHILE && LA <= WRITETEXT) || (LA >= XLOCK && LA <= XMLDATA) )
				{
					s = ASSIGNEQUAL;
				}

				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}
		// Case 13 has the same tests, order and targets as case 0.
		case 13:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				if (( LA == WITH ))
				{
					s = DOLLAR;
				}

				else if (( LA == AS ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = D;
				}

				else if (( LA == NonQuotedIdentifier ))
				{
					s = DOT;
				}

				else if ( LA == ASCIIStringLiteral || LA == UnicodeStringLiteral )
				{
					s = DBCC;
				}

				else if (( LA == GO ))
				{
					s = DOT_STAR;
				}

				else if (( LA == USING ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = DECLARE;
				}

				else if (( LA == DOT ))
				{
					s = CURSOR;
				}

				else if ( LA == -1 || LA == BULK || LA == COMMIT || LA == CREATE || LA == Currency || LA == DBCC || (LA >= DECLARE && LA <= DELETE) || LA == END || (LA >= EXEC && LA <= EXECUTE) || LA == FETCH || (LA >= F_CONNECTIONS && LA <= F_VERSION) || LA == 126 || LA == 133 || (LA >= IDENTITY && LA <= IF) || LA == 143 || LA == 148 || LA == 156 || LA == 161 || LA == 167 || LA == 180 || LA == 188 || LA == 202 || LA == 208 || LA == 214 || LA == 216 || LA == 222 || LA == 226 || LA == 228 || LA == 231 || LA == 233 || (LA >= SELECT && LA <= SEMICOLON) || LA == 239 || LA == 262 || (LA >= UPDATE && LA <= UPDATETEXT) || LA == 271 || LA == 280 || LA == 284 || LA == WRITETEXT )
				{
					s = ASSIGNEQUAL;
				}

				else if (( LA == MERGE ))
				{
					s = DROP;
				}

				else if ( LA == 15 || LA == 18 || LA == 20 || LA == 34 || LA == 38 || LA == 43 || LA == 46 || LA == 68 || (LA >= EXPAND && LA <= EXPLICIT) || (LA >= FAST && LA <= FASTFIRSTROW) || LA == 85 || LA == 130 || LA == 146 || (LA >= KEEP && LA <= KEEPFIXED) || LA == LOOP || (LA >= MATCHED && LA <= MAXDOP) || LA == 172 || LA == 174 || LA == 194 || LA == 196 || LA == 209 || LA == 213 || LA == 215 || (LA >= REFERENCES && LA <= REPEATABLEREAD) || LA == 225 || LA == 227 || LA == 229 || LA == 237 || LA == 244 || (LA >= TABLOCK && LA <= TARGET) || LA == 255 || LA == 270 || LA == 272 || (LA >= VIEW && LA <= VIEWS) || (LA >= XLOCK && LA <= XMLDATA) )
				{
					s = Digit;
				}

				else if (( LA == QuotedIdentifier ))
				{
					s = E;
				}

				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}
		// Case 14 has the same tests, order and targets as case 0.
		case 14:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				if (( LA == WITH ))
				{
					s = DOLLAR;
				}

				else if (( LA == AS ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = D;
				}

				else if (( LA == NonQuotedIdentifier ))
				{
					s = DOT;
				}

				else if ( LA == ASCIIStringLiteral || LA == UnicodeStringLiteral )
				{
					s = DBCC;
				}

				else if (( LA == GO ))
				{
					s = DOT_STAR;
				}

				else if (( LA == USING ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = DECLARE;
				}

				else if (( LA == DOT ))
				{
					s = CURSOR;
				}

				else if ( LA == -1 || LA == BULK || LA == COMMIT || LA == CREATE || LA == Currency || LA == DBCC || (LA >= DECLARE && LA <= DELETE) || LA == END || (LA >= EXEC && LA <= EXECUTE) || LA == FETCH || (LA >= F_CONNECTIONS && LA <= F_VERSION) || LA == 126 || LA == 133 || (LA >= IDENTITY && LA <= IF) || LA == 143 || LA == 148 || LA == 156 || LA == 161 || LA == 167 || LA == 180 || LA == 188 || LA == 202 || LA == 208 || LA == 214 || LA == 216 || LA == 222 || LA == 226 || LA == 228 || LA == 231 || LA == 233 || (LA >= SELECT && LA <= SEMICOLON) || LA == 239 || LA == 262 || (LA >= UPDATE && LA <= UPDATETEXT) || LA == 271 || LA == 280 || LA == 284 || LA == WRITETEXT )
				{
					s = ASSIGNEQUAL;
				}

				else if (( LA == MERGE ))
				{
					s = DROP;
				}

				else if ( LA == 15 || LA == 18 || LA == 20 || LA == 34 || LA == 38 || LA == 43 || LA == 46 || LA == 68 || (LA >= EXPAND && LA <= EXPLICIT) || (LA >= FAST && LA <= FASTFIRSTROW) || LA == 85 || LA == 130 || LA == 146 || (LA >= KEEP && LA <= KEEPFIXED) || LA == LOOP || (LA >= MATCHED && LA <= MAXDOP) || LA == 172 || LA == 174 || LA == 194 || LA == 196 || LA == 209 || LA == 213 || LA == 215 || (LA >= REFERENCES && LA <= REPEATABLEREAD) || LA == 225 || LA == 227 || LA == 229 || LA == 237 || LA == 244 || (LA >= TABLOCK && LA <= TARGET) || LA == 255 || LA == 270 || LA == 272 || (LA >= VIEW && LA <= VIEWS) || (LA >= XLOCK && LA <= XMLDATA) )
				{
					s = Digit;
				}

				else if (( LA == QuotedIdentifier ))
				{
					s = E;
				}

				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}
		// Case 15 has case 0's targets and sets with DOT moved to the front. Cases 19 and 22 are
		// identical to it.
		case 15:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				if (( LA == DOT ))
				{
					s = CURSOR;
				}

				else if (( LA == WITH ))
				{
					s = DOLLAR;
				}

				else if (( LA == AS ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = D;
				}

				else if (( LA == NonQuotedIdentifier ))
				{
					s = DOT;
				}

				else if ( LA == ASCIIStringLiteral || LA == UnicodeStringLiteral )
				{
					s = DBCC;
				}

				else if (( LA == GO ))
				{
					s = DOT_STAR;
				}

				else if (( LA == USING ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = DECLARE;
				}

				else if ( LA == -1 || LA == BULK || LA == COMMIT || LA == CREATE || LA == Currency || LA == DBCC || (LA >= DECLARE && LA <= DELETE) || LA == END || (LA >= EXEC && LA <= EXECUTE) || LA == FETCH || (LA >= F_CONNECTIONS && LA <= F_VERSION) || LA == 126 || LA == 133 || (LA >= IDENTITY && LA <= IF) || LA == 143 || LA == 148 || LA == 156 || LA == 161 || LA == 167 || LA == 180 || LA == 188 || LA == 202 || LA == 208 || LA == 214 || LA == 216 || LA == 222 || LA == 226 || LA == 228 || LA == 231 || LA == 233 || (LA >= SELECT && LA <= SEMICOLON) || LA == 239 || LA == 262 || (LA >= UPDATE && LA <= UPDATETEXT) || LA == 271 || LA == 280 || LA == 284 || LA == WRITETEXT )
				{
					s = ASSIGNEQUAL;
				}

				else if (( LA == MERGE ))
				{
					s = DROP;
				}

				else if ( LA == 15 || LA == 18 || LA == 20 || LA == 34 || LA == 38 || LA == 43 || LA == 46 || LA == 68 || (LA >= EXPAND && LA <= EXPLICIT) || (LA >= FAST && LA <= FASTFIRSTROW) || LA == 85 || LA == 130 || LA == 146 || (LA >= KEEP && LA <= KEEPFIXED) || LA == LOOP || (LA >= MATCHED && LA <= MAXDOP) || LA == 172 || LA == 174 || LA == 194 || LA == 196 || LA == 209 || LA == 213 || LA == 215 || (LA >= REFERENCES && LA <= REPEATABLEREAD) || LA == 225 || LA == 227 || LA == 229 || LA == 237 || LA == 244 || (LA >= TABLOCK && LA <= TARGET) || LA == 255 || LA == 270 || LA == 272 || (LA >= VIEW && LA <= VIEWS) || (LA >= XLOCK && LA <= XMLDATA) )
				{
					s = Digit;
				}

				else if (( LA == QuotedIdentifier ))
				{
					s = E;
				}

				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}
		// Case 16 has three targets and no ASSIGNEQUAL branch. An unquoted identifier goes to AUTO
		// with no trial. The keyword set, which here adds 125 and runs MATCHED up to MERGE, goes
		// to B, and QuotedIdentifier goes to BAD, both only when synpred415 succeeds. A keyword
		// token or quoted name whose trial fails ends the case with -1.
		case 16:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				if (( LA == NonQuotedIdentifier ))
				{
					s = AUTO;
				}

				else if ( ( LA == 15 || LA == 18 || LA == 20 || LA == 34 || LA == 38 || LA == 43 || LA == 46 || LA == 68 || (LA >= EXPAND && LA <= EXPLICIT) || (LA >= FAST && LA <= FASTFIRSTROW) || LA == 85 || LA == 125 || LA == 130 || LA == 146 || (LA >= KEEP && LA <= KEEPFIXED) || LA == LOOP || (LA >= MATCHED && LA <= MERGE) || LA == 172 || LA == 174 || LA == 194 || LA == 196 || LA == 209 || LA == 213 || LA == 215 || (LA >= REFERENCES && LA <= REPEATABLEREAD) || LA == 225 || LA == 227 || LA == 229 || LA == 237 || LA == 244 || (LA >= TABLOCK && LA <= TARGET) || LA == 255 || LA == 270 || LA == 272 || (LA >= VIEW && LA <= VIEWS) || (LA >= XLOCK && LA <= XMLDATA) ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					// The set membership test is evaluated before the &&, so the trial parse runs
					// only for a token that is in the set.
					s = B;
				}

				else if (( LA == QuotedIdentifier ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = BAD;
				}

				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}
		// Case 17 has the same tests, order and targets as case 0.
		case 17:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				if (( LA == WITH ))
				{
					s = DOLLAR;
				}

				else if (( LA == AS ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = D;
				}

				else if (( LA == NonQuotedIdentifier ))
				{
					s = DOT;
				}

				else if ( LA == ASCIIStringLiteral || LA == UnicodeStringLiteral )
				{
					s = DBCC;
				}

				else if (( LA == GO ))
				{
					s = DOT_STAR;
				}

				else if (( LA == USING ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = DECLARE;
				}

				else if (( LA == DOT ))
				{
					s = CURSOR;
				}

				else if ( LA == -1 || LA == BULK || LA == COMMIT || LA == CREATE || LA == Currency || LA == DBCC || (LA >= DECLARE && LA <= DELETE) || LA == END || (LA >= EXEC && LA <= EXECUTE) || LA == FETCH || (LA >= F_CONNECTIONS && LA <= F_VERSION) || LA == 126 || LA == 133 || (LA >= IDENTITY && LA <= IF) || LA == 143 || LA == 148 || LA == 156 || LA == 161 || LA == 167 || LA == 180 || LA == 188 || LA == 202 || LA == 208 || LA == 214 || LA == 216 || LA == 222 || LA == 226 || LA == 228 || LA == 231 || LA == 233 || (LA >= SELECT && LA <= SEMICOLON) || LA == 239 || LA == 262 || (LA >= UPDATE && LA <= UPDATETEXT) || LA == 271 || LA == 280 || LA == 284 || LA == WRITETEXT )
				{
					s = ASSIGNEQUAL;
				}

				else if (( LA == MERGE ))
				{
					s = DROP;
				}

				else if ( LA == 15 || LA == 18 || LA == 20 || LA == 34 || LA == 38 || LA == 43 || LA == 46 || LA == 68 || (LA >= EXPAND && LA <= EXPLICIT) || (LA >= FAST && LA <= FASTFIRSTROW) || LA == 85 || LA == 130 || LA == 146 || (LA >= KEEP && LA <= KEEPFIXED) || LA == LOOP || (LA >= MATCHED && LA <= MAXDOP) || LA == 172 || LA == 174 || LA == 194 || LA == 196 || LA == 209 || LA == 213 || LA == 215 || (LA >= REFERENCES && LA <= REPEATABLEREAD) || LA == 225 || LA == 227 || LA == 229 || LA == 237 || LA == 244 || (LA >= TABLOCK && LA <= TARGET) || LA == 255 || LA == 270 || LA == 272 || (LA >= VIEW && LA <= VIEWS) || (LA >= XLOCK && LA <= XMLDATA) )
				{
					s = Digit;
				}

				else if (( LA == QuotedIdentifier ))
				{
					s = E;
				}

				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}
		// Case 18 gives literal states 1 to 9 for SEMICOLON, WITH, UPDATE, DELETE, SELECT, LPAREN,
		// INSERT, BULK and WRITETEXT. It then sends READTEXT to AS, UPDATETEXT to ASC, MERGE to
		// ASCIIStringLiteral, a large set to ASSIGNEQUAL and CREATE to AUTHORIZATION. SEMICOLON,
		// WITH, UPDATE, MERGE, CREATE and the set are unguarded; the others need a successful
		// synpred415 trial.
		case 18:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				if (( LA == SEMICOLON ))
				{
					// The target is a plain number rather than a constant. It is still a state
					// number of this decision's automaton, not a token type.
					s = 1;
				}

				else if (( LA == WITH ))
				{
					s = 2;
				}

				else if (( LA == UPDATE ))
				{
					s = 3;
				}

				else if (( LA == DELETE ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					// DELETE is guarded while UPDATE just above is not, so UPDATE always picks
					// state 3, whereas DELETE picks 4 only after a successful trial. The same
					// holds for SELECT, LPAREN, INSERT, BULK, WRITETEXT, READTEXT and UPDATETEXT
					// below.
					s = 4;
				}

				else if (( LA == SELECT ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = 5;
				}

				else if (( LA == LPAREN ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = 6;
				}

				else if (( LA == INSERT ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = 7;
				}

				else if (( LA == BULK ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = 8;
				}

				else if (( LA == WRITETEXT ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = 9;
				}

				else if (( LA == READTEXT ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					// From here on the targets go back to constants; AS and ASC are used only for
					// their values as state numbers.
					s = AS;
				}

				else if (( LA == UPDATETEXT ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = ASC;
				}

				else if (( LA == MERGE ))
				{
					s = ASCIIStringLiteral;
				}

				else if ( LA == 15 || LA == 18 || LA == 20 || LA == 34 || LA == 36 || LA == 38 || LA == 43 || LA == 46 || LA == 54 || LA == 56 || LA == 68 || LA == 70 || (LA >= EXEC && LA <= EXECUTE) || (LA >= EXPAND && LA <= EXPLICIT) || (LA >= FAST && LA <= FETCH) || LA == FORCE || (LA >= GO && LA <= GOTO) || LA == HASH || (LA >= IDENTITY && LA <= IF) || LA == IO || (LA >= KEEP && LA <= KEEPFIXED) || LA == LOOP || (LA >= MATCHED && LA <= MAXDOP) || LA == 172 || LA == 174 || LA == 181 || LA == 188 || LA == 194 || LA == 196 || LA == 202 || LA == 206 || (LA >= RAISERROR && LA <= RAW) || LA == READPAST || (LA >= READUNCOMMITTED && LA <= REPEATABLEREAD) || LA == RETURN || (LA >= ROBUST && LA <= ROWLOCK) || LA == 233 || LA == 237 || LA == 239 || LA == 244 || (LA >= TABLOCK && LA <= TARGET) || LA == 255 || LA == 262 || (LA >= UPDLOCK && LA <= USER) || (LA >= VIEW && LA <= VIEWS) || LA == WHILE || (LA >= XLOCK && LA <= XMLDATA) )
				{
					// This set has no -1 entry, unlike most ASSIGNEQUAL sets here. Reaching the
					// end of the script in this state therefore ends in the failure path.
					s = ASSIGNEQUAL;
				}

				else if (( LA == CREATE ))
				{
					// CREATE is the last test and is unguarded, so CREATE always selects
					// AUTHORIZATION unless the set above also lists it.
					s = AUTHORIZATION;
				}

				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}

		// Case 19 has the same tests, order and targets as case 15.
		case 19:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				if (( LA == DOT ))
				{
					s = CURSOR;
				}

				else if (( LA == WITH ))
				{
					s = DOLLAR;
				}

				else if (( LA == AS ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = D;
				}

				else if (( LA == NonQuotedIdentifier ))
				{
					s = DOT;
				}

				else if ( LA == ASCIIStringLiteral || LA == UnicodeStringLiteral )
				{
					s = DBCC;
				}

				else if (( LA == GO ))
				{
					s = DOT_STAR;
				}

				else if (( LA == USING ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = DECLARE;
				}

				else if ( LA == -1 || LA == BULK || LA == COMMIT || LA == CREATE || LA == Currency || LA == DBCC || (LA >= DECLARE && LA <= DELETE) || LA == END || (LA >= EXEC && LA <= EXECUTE) || LA == FETCH || (LA >= F_CONNECTIONS && LA <= F_VERSION) || LA == 126 || LA == 133 || (LA >= IDENTITY && LA <= IF) || LA == 143 || LA == 148 || LA == 156 || LA == 161 || LA == 167 || LA == 180 || LA == 188 || LA == 202 || LA == 208 || LA == 214 || LA == 216 || LA == 222 || LA == 226 || LA == 228 || LA == 231 || LA == 233 || (LA >= SELECT && LA <= SEMICOLON) || LA == 239 || LA == 262 || (LA >= UPDATE && LA <= UPDATETEXT) || LA == 271 || LA == 280 || LA == 284 || LA == WRITETEXT )
				{
					s = ASSIGNEQUAL;
				}

				else if (( LA == MERGE ))
				{
					s = DROP;
				}

				else if ( LA == 15 || LA == 18 || LA == 20 || LA == 34 || LA == 38 || LA == 43 || LA == 46 || LA == 68 || (LA >= EXPAND && LA <= EXPLICIT) || (LA >= FAST && LA <= FASTFIRSTROW) || LA == 85 || LA == 130 || LA == 146 || (LA >= KEEP && LA <= KEEPFIXED) || LA == LOOP || (LA >= MATCHED && LA <= MAXDOP) || LA == 172 || LA == 174 || LA == 194 || LA == 196 || LA == 209 || LA == 213 || LA == 215 || (LA >= REFERENCES && LA <= REPEATABLEREAD) || LA == 225 || LA == 227 || LA == 229 || LA == 237 || LA == 244 || (LA >= TABLOCK && LA <= TARGET) || LA == 255 || LA == 270 || LA == 272 || (LA >= VIEW && LA <= VIEWS) || (LA >= XLOCK && LA <= XMLDATA) )
				{
					s = Digit;
				}

				else if (( LA == QuotedIdentifier ))
				{
					s = E;
				}

				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}

		// Case 20 has DOT first, like case 15, but its own targets for several tokens:
		// NonQuotedIdentifier to Exponent, GO to F, MERGE to FAST, the keyword set to FASTFIRSTROW
		// and QuotedIdentifier to FETCH. Its broad set adds COLON and types 145 and 258 to case
		// 0's.
		case 20:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				if (( LA == DOT ))
				{
					s = CURSOR;
				}

				else if (( LA == WITH ))
				{
					s = DOLLAR;
				}

				else if (( LA == AS ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = D;
				}

				else if (( LA == NonQuotedIdentifier ))
				{
					s = Exponent;
				}

				else if ( LA == ASCIIStringLiteral || LA == UnicodeStringLiteral )
				{
					s = DBCC;
				}

				else if (( LA == GO ))
				{
					s = F;
				}

				else if (( LA == USING ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = DECLARE;
				}

				else if ( LA == -1 || LA == BULK || LA == COLON || LA == COMMIT || LA == CREATE || LA == Currency || LA == DBCC || (LA >= DECLARE && LA <= DELETE) || LA == END || (LA >= EXEC && LA <= EXECUTE) || LA == FETCH || (LA >= F_CONNECTIONS && LA <= F_VERSION) || LA == 126 || LA == 133 || (LA >= IDENTITY && LA <= IF) || LA == 143 || LA == 145 || LA == 148 || LA == 156 || LA == 161 || LA == 167 || LA == 180 || LA == 188 || LA == 202 || LA == 208 || LA == 214 || LA == 216 || LA == 222 || LA == 226 || LA == 228 || LA == 231 || LA == 233 || (LA >= SELECT && LA <= SEMICOLON) || LA == 239 || LA == 258 || LA == 262 || (LA >= UPDATE && LA <= UPDATETEXT) || LA == 271 || LA == 280 || LA == 284 || LA == WRITETEXT )
				{
					// End of input, COLON and the listed statement keywords all give ASSIGNEQUAL
					// without a trial parse.
					s = ASSIGNEQUAL;
				}

				else if (( LA == MERGE ))
				{
					s = FAST;
				}

				else if ( LA == 15 || LA == 18 || LA == 20 || LA == 34 || LA == 38 || LA == 43 || LA == 46 || LA == 68 || (LA >= EXPAND && LA <= EXPLICIT) || (LA >= FAST && LA <= FASTFIRSTROW) || LA == 85 || LA == 130 || LA == 146 || (LA >= KEEP && LA <= KEEPFIXED) || LA == LOOP || (LA >= MATCHED && LA <= MAXDOP) || LA == 172 || LA == 174 || LA == 194 || LA == 196 || LA == 209 || LA == 213 || LA == 215 || (LA >= REFERENCES && LA <= REPEATABLEREAD) || LA == 225 || LA == 227 || LA == 229 || LA == 237 || LA == 244 || (LA >= TABLOCK && LA <= TARGET) || LA == 255 || LA == 270 || LA == 272 || (LA >= VIEW && LA <= VIEWS) || (LA >= XLOCK && LA <= XMLDATA) )
				{
					s = FASTFIRSTROW;
				}

				else if (( LA == QuotedIdentifier ))
				{
					s = FETCH;
				}

				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}
		// Case 21 does not test the token type and decides on the trial parse alone. Success gives
		// F_CPU_BUSY, and failure gives ASSIGNEQUAL through the always-true branch, so this case
		// assigns a state whatever the next token is. Cases 40, 44, 48 and 49 are identical.
		case 21:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				// The decision rests entirely on whether synpred415 parses from the decision
				// start, where the Rewind above has placed the stream.
				if (( EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = F_CPU_BUSY;
				}

				else if (( true )) {
					// Reached only when the trial fails; the true condition makes it an
					// unconditional fallback.
					s = ASSIGNEQUAL;}
				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}

		// Case 22 has the same tests, order and targets as case 15.
		case 22:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				if (( LA == DOT ))
				{
					s = CURSOR;
				}

				else if (( LA == WITH ))
				{
					s = DOLLAR;
				}

				else if (( LA == AS ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = D;
				}

				else if (( LA == NonQuotedIdentifier ))
				{
					s = DOT;
				}

				else if ( LA == ASCIIStringLiteral || LA == UnicodeStringLiteral )
				{
					s = DBCC;
				}

				else if (( LA == GO ))
				{
					s = DOT_STAR;
				}

				else if (( LA == USING ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = DECLARE;
				}

				else if ( LA == -1 || LA == BULK || LA == COMMIT || LA == CREATE || LA == Currency || LA == DBCC || (LA >= DECLARE && LA <= DELETE) || LA == END || (LA >= EXEC && LA <= EXECUTE) || LA == FETCH || (LA >= F_CONNECTIONS && LA <= F_VERSION) || LA == 126 || LA == 133 || (LA >= IDENTITY && LA <= IF) || LA == 143 || LA == 148 || LA == 156 || LA == 161 || LA == 167 || LA == 180 || LA == 188 || LA == 202 || LA == 208 || LA == 214 || LA == 216 || LA == 222 || LA == 226 || LA == 228 || LA == 231 || LA == 233 || (LA >= SELECT && LA <= SEMICOLON) || LA == 239 || LA == 262 || (LA >= UPDATE && LA <= UPDATETEXT) || LA == 271 || LA == 280 || LA == 284 || LA == WRITETEXT )
				{
					s = ASSIGNEQUAL;
				}

				else if (( LA == MERGE ))
				{
					s = DROP;
				}

				else if ( LA == 15 || LA == 18 || LA == 20 || LA == 34 || LA == 38 || LA == 43 || LA == 46 || LA == 68 || (LA >= EXPAND && LA <= EXPLICIT) || (LA >= FAST && LA <= FASTFIRSTROW) || LA == 85 || LA == 130 || LA == 146 || (LA >= KEEP && LA <= KEEPFIXED) || LA == LOOP || (LA >= MATCHED && LA <= MAXDOP) || LA == 172 || LA == 174 || LA == 194 || LA == 196 || LA == 209 || LA == 213 || LA == 215 || (LA >= REFERENCES && LA <= REPEATABLEREAD) || LA == 225 || LA == 227 || LA == 229 || LA == 237 || LA == 244 || (LA >= TABLOCK && LA <= TARGET) || LA == 255 || LA == 270 || LA == 272 || (LA >= VIEW && LA <= VIEWS) || (LA >= XLOCK && LA <= XMLDATA) )
				{
					s = Digit;
				}

				else if (( LA == QuotedIdentifier ))
				{
					s = E;
				}

				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}
		// Case 23 has the same tests and set as case 3.
		case 23:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				if (( LA == USING ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = DECLARE;
				}

				else if ( LA == -1 || LA == ASCIIStringLiteral || LA == AUTO || LA == BASE64 || LA == BINARY || LA == BULK || (LA >= COLON && LA <= COLUMNS) || LA == 36 || LA == 38 || (LA >= CONVERSATION && LA <= CREATE) || LA == 46 || LA == 51 || LA == 54 || (LA >= DECLARE && LA <= DELETE) || LA == 63 || LA == 68 || LA == 70 || (LA >= EXEC && LA <= EXECUTE) || (LA >= EXPAND && LA <= EXPLICIT) || (LA >= FAST && LA <= FETCH) || LA == FORCE || (LA >= F_CONNECTIONS && LA <= F_VERSION) || (LA >= GO && LA <= GOTO) || LA == 130 || LA == 133 || (LA >= IDENTITY && LA <= IF) || LA == 143 || LA == 146 || LA == 148 || (LA >= KEEP && LA <= KEEPFIXED) || LA == LCURLY || (LA >= LOOP && LA <= LPAREN) || (LA >= MATCHED && LA <= MINUS) || LA == 172 || LA == 174 || (LA >= NULL && LA <= NonQuotedIdentifier) || LA == 188 || LA == 194 || LA == 196 || LA == 202 || LA == 206 || (LA >= RAISERROR && LA <= RAW) || (LA >= READPAST && LA <= REPEATABLEREAD) || LA == RETURN || (LA >= ROBUST && LA <= ROWLOCK) || LA == 231 || LA == 233 || (LA >= SELECT && LA <= SERIALIZABLE) || LA == 239 || LA == 244 || (LA >= TABLOCK && LA <= TARGET) || LA == 255 || LA == 262 || (LA >= UPDATE && LA <= USER) || LA == UnicodeStringLiteral || (LA >= VIEW && LA <= Variable) || (LA >= WHILE && LA <= WRITETEXT) || (LA >= XLOCK && LA <= XMLDATA) )
				{
					s = ASSIGNEQUAL;
				}

				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}
		// Case 24 uses case 4's set without types 6 and 65, and the same USING-first order.
		case 24:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				if (( LA == USING ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = DECLARE;
				}

				else if ( LA == -1 || LA == ASCIIStringLiteral || LA == AUTO || LA == BASE64 || LA == BINARY || LA == BULK || (LA >= COLON && LA <= COLUMNS) || LA == 36 || LA == 38 || (LA >= CONVERSATION && LA <= CREATE) || LA == 46 || LA == 51 || LA == 54 || (LA >= DECLARE && LA <= DELETE) || LA == 63 || LA == 68 || LA == 70 || (LA >= EXEC && LA <= EXECUTE) || (LA >= EXPAND && LA <= EXPLICIT) || (LA >= FAST && LA <= FETCH) || LA == FORCE || (LA >= F_CONNECTIONS && LA <= F_VERSION) || (LA >= GO && LA <= GOTO) || LA == 130 || LA == 133 || (LA >= IDENTITY && LA <= IF) || LA == INSERT || (LA >= INTO && LA <= IO) || LA == Integer || (LA >= KEEP && LA <= KEEPFIXED) || LA == LCURLY || (LA >= LOOP && LA <= LPAREN) || (LA >= MATCHED && LA <= MINUS) || LA == 172 || LA == 174 || (LA >= NULL && LA <= NonQuotedIdentifier) || LA == 188 || LA == 194 || LA == 196 || LA == 202 || LA == 206 || (LA >= RAISERROR && LA <= RAW) || (LA >= READPAST && LA <= REPEATABLEREAD) || LA == RETURN || (LA >= ROBUST && LA <= ROWLOCK) || LA == 231 || LA == 233 || (LA >= SELECT && LA <= SERIALIZABLE) || LA == 239 || LA == 244 || (LA >= TABLOCK && LA <= TARGET) || LA == 255 || LA == 258 || LA == 262 || (LA >= UPDATE && LA <= USER) || LA == UnicodeStringLiteral || (LA >= VIEW && LA <= Variable) || (LA >= WHILE && LA <= WRITETEXT) || (LA >= XLOCK && LA <= XMLDATA) )
				{
					s = ASSIGNEQUAL;
				}

				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}
		// Case 25 has the same tests, order and targets as case 0.
		case 25:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				if (( LA == WITH ))
				{
					s = DOLLAR;
				}

				else if (( LA == AS ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = D;
				}

				else if (( LA == NonQuotedIdentifier ))
				{
					s = DOT;
				}

				else if ( LA == ASCIIStringLiteral || LA == UnicodeStringLiteral )
				{
					s = DBCC;
				}

				else if (( LA == GO ))
				{
					s = DOT_STAR;
				}

				else if (( LA == USING ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = DECLARE;
				}

				else if (( LA == DOT ))
				{
					s = CURSOR;
				}

				else if ( LA == -1 || LA == BULK || LA == COMMIT || LA == CREATE || LA == Currency || LA == DBCC || (LA >= DECLARE && LA <= DELETE) || LA == END || (LA >= EXEC && LA <= EXECUTE) || LA == FETCH || (LA >= F_CONNECTIONS && LA <= F_VERSION) || LA == 126 || LA == 133 || (LA >= IDENTITY && LA <= IF) || LA == 143 || LA == 148 || LA == 156 || LA == 161 || LA == 167 || LA == 180 || LA == 188 || LA == 202 || LA == 208 || LA == 214 || LA == 216 || LA == 222 || LA == 226 || LA == 228 || LA == 231 || LA == 233 || (LA >= SELECT && LA <= SEMICOLON) || LA == 239 || LA == 262 || (LA >= UPDATE && LA <= UPDATETEXT) || LA == 271 || LA == 280 || LA == 284 || LA == WRITETEXT )
				{
					s = ASSIGNEQUAL;
				}

				else if (( LA == MERGE ))
				{
					s = DROP;
				}

				else if ( LA == 15 || LA == 18 || LA == 20 || LA == 34 || LA == 38 || LA == 43 || LA == 46 || LA == 68 || (LA >= EXPAND && LA <= EXPLICIT) || (LA >= FAST && LA <= FASTFIRSTROW) || LA == 85 || LA == 130 || LA == 146 || (LA >= KEEP && LA <= KEEPFIXED) || LA == LOOP || (LA >= MATCHED && LA <= MAXDOP) || LA == 172 || LA == 174 || LA == 194 || LA == 196 || LA == 209 || LA == 213 || LA == 215 || (LA >= REFERENCES && LA <= REPEATABLEREAD) || LA == 225 || LA == 227 || LA == 229 || LA == 237 || LA == 244 || (LA >= TABLOCK && LA <= TARGET) || LA == 255 || LA == 270 || LA == 272 || (LA >= VIEW && LA <= VIEWS) || (LA >= XLOCK && LA <= XMLDATA) )
				{
					s = Digit;
				}

				else if (( LA == QuotedIdentifier ))
				{
					s = E;
				}

				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}

		// Case 26 is identical to case 7: a guarded LPAREN test, then the wide keyword set.
		case 26:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				if (( LA == LPAREN ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = F_CPU_BUSY;
				}

				else if ( LA == 15 || LA == 18 || LA == 20 || LA == 34 || LA == 38 || LA == 43 || LA == 46 || LA == 68 || (LA >= EXPAND && LA <= EXPLICIT) || (LA >= FAST && LA <= FASTFIRSTROW) || LA == 85 || LA == 125 || LA == 130 || LA == 146 || (LA >= KEEP && LA <= KEEPFIXED) || LA == LOOP || (LA >= MATCHED && LA <= MERGE) || LA == 172 || LA == 174 || LA == 181 || LA == 194 || LA == 196 || LA == 206 || LA == 209 || LA == 213 || LA == 215 || (LA >= REFERENCES && LA <= REPEATABLEREAD) || LA == 225 || LA == 227 || LA == 229 || LA == 237 || LA == 244 || (LA >= TABLOCK && LA <= TARGET) || LA == 255 || LA == 270 || LA == 272 || (LA >= VIEW && LA <= VIEWS) || (LA >= XLOCK && LA <= XMLDATA) )
				{
					s = ASSIGNEQUAL;
				}

				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}

		// Case 27 has case 3's two outcomes. Its set lists COLON..COMMIT and CONCAT where case 3
		// lists COLON..COLUMNS, 36 and 38. Case 37 is identical, and case 45 adds types 6 and 65.
		case 27:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				if (( LA == USING ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = DECLARE;
				}

				else if ( LA == -1 || LA == ASCIIStringLiteral || LA == AUTO || LA == BASE64 || LA == BINARY || LA == BULK || (LA >= COLON && LA <= COMMIT) || LA == CONCAT || (LA >= CONVERSATION && LA <= CREATE) || LA == 46 || LA == 51 || LA == 54 || (LA >= DECLARE && LA <= DELETE) || LA == 63 || LA == 68 || LA == 70 || (LA >= EXEC && LA <= EXECUTE) || (LA >= EXPAND && LA <= EXPLICIT) || (LA >= FAST && LA <= FETCH) || LA == FORCE || (LA >= F_CONNECTIONS && LA <= F_VERSION) || (LA >= GO && LA <= GOTO) || LA == 130 || LA == 133 || (LA >= IDENTITY && LA <= IF) || LA == 143 || LA == 146 || LA == 148 || (LA >= KEEP && LA <= KEEPFIXED) || LA == LCURLY || (LA >= LOOP && LA <= LPAREN) || (LA >= MATCHED && LA <= MINUS) || LA == 172 || LA == 174 || (LA >= NULL && LA <= NonQuotedIdentifier) || LA == 188 || LA == 194 || LA == 196 || LA == 202 || LA == 206 || (LA >= RAISERROR && LA <= RAW) || (LA >= READPAST && LA <= REPEATABLEREAD) || LA == RETURN || (LA >= ROBUST && LA <= ROWLOCK) || LA == 231 || LA == 233 || (LA >= SELECT && LA <= SERIALIZABLE) || LA == 239 || LA == 244 || (LA >= TABLOCK && LA <= TARGET) || LA == 255 || LA == 262 || (LA >= UPDATE && LA <= USER) || LA == UnicodeStringLiteral || (LA >= VIEW && LA <= Variable) || (LA >= WHILE && LA <= WRITETEXT) || (LA >= XLOCK && LA <= XMLDATA) )
				{
					s = ASSIGNEQUAL;
				}

				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}
		// Case 28 has the same tests, order and targets as case 0.
		case 28:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				if (( LA == WITH ))
				{
					s = DOLLAR;
				}

				else if (( LA == AS ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = D;
				}

				else if (( LA == NonQuotedIdentifier ))
				{
					s = DOT;
				}

				else if ( LA == ASCIIStringLiteral || LA == UnicodeStringLiteral )
				{
					s = DBCC;
				}

				else if (( LA == GO ))
				{
					s = DOT_STAR;
				}

				else if (( LA == USING ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = DECLARE;
				}

				else if (( LA == DOT ))
				{
					s = CURSOR;
				}

				else if ( LA == -1 || LA == BULK || LA == COMMIT || LA == CREATE || LA == Currency || LA == DBCC || (LA >= DECLARE && LA <= DELETE) || LA == END || (LA >= EXEC && LA <= EXECUTE) || LA == FETCH || (LA >= F_CONNECTIONS && LA <= F_VERSION) || LA == 126 || LA == 133 || (LA >= IDENTITY && LA <= IF) || LA == 143 || LA == 148 || LA == 156 || LA == 161 || LA == 167 || LA == 180 || LA == 188 || LA == 202 || LA == 208 || LA == 214 || LA == 216 || LA == 222 || LA == 226 || LA == 228 || LA == 231 || LA == 233 || (LA >= SELECT && LA <= SEMICOLON) || LA == 239 || LA == 262 || (LA >= UPDATE && LA <= UPDATETEXT) || LA == 271 || LA == 280 || LA == 284 || LA == WRITETEXT )
				{
					s = ASSIGNEQUAL;
				}

				else if (( LA == MERGE ))
				{
					s = DROP;
				}

				else if ( LA == 15 || LA == 18 || LA == 20 || LA == 34 || LA == 38 || LA == 43 || LA == 46 || LA == 68 || (LA >= EXPAND && LA <= EXPLICIT) || (LA >= FAST && LA <= FASTFIRSTROW) || LA == 85 || LA == 130 || LA == 146 || (LA >= KEEP && LA <= KEEPFIXED) || LA == LOOP || (LA >= MATCHED && LA <= MAXDOP) || LA == 172 || LA == 174 || LA == 194 || LA == 196 || LA == 209 || LA == 213 || LA == 215 || (LA >= REFERENCES && LA <= REPEATABLEREAD) || LA == 225 || LA == 227 || LA == 229 || LA == 237 || LA == 244 || (LA >= TABLOCK && LA <= TARGET) || LA == 255 || LA == 270 || LA == 272 || (LA >= VIEW && LA <= VIEWS) || (LA >= XLOCK && LA <= XMLDATA) )
				{
					s = Digit;
				}

				else if (( LA == QuotedIdentifier ))
				{
					s = E;
				}

				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}

		// Case 29 guards both identifier types and the wide keyword set with synpred415, sending
		// identifiers to FOR and keyword tokens to FORCE. Types 12 and 57 and UnicodeStringLiteral
		// go to ASSIGNEQUAL without a trial. An identifier whose trial fails finds no later test
		// for it and ends with -1.
		case 29:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				if ( ( LA == NonQuotedIdentifier || LA == QuotedIdentifier ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = FOR;
				}

				else if ( ( LA == 15 || LA == 18 || LA == 20 || LA == 34 || LA == 38 || LA == 43 || LA == 46 || LA == 68 || (LA >= EXPAND && LA <= EXPLICIT) || (LA >= FAST && LA <= FASTFIRSTROW) || LA == 85 || LA == 125 || LA == 130 || LA == 146 || (LA >= KEEP && LA <= KEEPFIXED) || LA == LOOP || (LA >= MATCHED && LA <= MERGE) || LA == 172 || LA == 174 || LA == 194 || LA == 196 || LA == 209 || LA == 213 || LA == 215 || (LA >= REFERENCES && LA <= REPEATABLEREAD) || LA == 225 || LA == 227 || LA == 229 || LA == 237 || LA == 244 || (LA >= TABLOCK && LA <= TARGET) || LA == 255 || LA == 270 || LA == 272 || (LA >= VIEW && LA <= VIEWS) || (LA >= XLOCK && LA <= XMLDATA) ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = FORCE;
				}

				else if ( LA == 12 || LA == 57 || LA == UnicodeStringLiteral )
				{
					// This is the only unguarded branch in the case; every other token needs a
					// successful trial to be accepted.
					s = ASSIGNEQUAL;
				}

				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}

		// Case 30 sends WITH to EXECUTE, NonQuotedIdentifier to EXISTS and QuotedIdentifier to
		// EXPLICIT. Unlike case 0, it requires a successful synpred415 trial before a string
		// literal goes to EXPAND. It has no DOT test. Its broad set includes the ASSIGNEQUAL token
		// type itself, the COMMA..COMMIT range and types 44, 54, 56, 58 and 82.
		case 30:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				if (( LA == WITH ))
				{
					s = EXECUTE;
				}

				else if (( LA == AS ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = D;
				}

				else if (( LA == NonQuotedIdentifier ))
				{
					s = EXISTS;
				}

				else if ( ( LA == ASCIIStringLiteral || LA == UnicodeStringLiteral ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					// A string literal whose trial fails is not caught by any other test shown in
					// this case, unless the broad set below lists it.
					s = EXPAND;
				}

				else if (( LA == GO ))
				{
					s = DOT_STAR;
				}

				else if (( LA == USING ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = DECLARE;
				}

				else if ( LA == -1 || LA == ASSIGNEQUAL || LA == BULK || (LA >= COMMA && LA <= COMMIT) || LA == 44 || LA == 54 || LA == 56 || LA == 58 || LA == 70 || (LA >= EXEC && LA <= EXECUTE) || LA == 82 || LA == 126 || (LA >= IDENTITY && LA <= IF) || LA == 143 || LA == 161 || LA == 188 || LA == 202 || LA == 208 || LA == 214 || LA == 216 || LA == 222 || LA == 226 || LA == 228 || LA == 233 || (LA >= SELECT && LA <= SEMICOLON) || LA == 239 || LA == 262 || (LA >= UPDATE && LA <= UPDATETEXT) || LA == 271 || LA == 284 || LA == WRITETEXT )
				{
					// ASSIGNEQUAL appears here in two roles: as a token type inside the set above
					// and as the number of the target state.
					s = ASSIGNEQUAL;
				}

				else if (( LA == QuotedIdentifier ))
				{
					s = EXPLICIT;
				}

				else if (( LA == MERGE ))
				{
					s = DROP;
				}

				else if ( LA == 15 || LA == 18 || LA == 20 || LA == 34 || LA == 38 || LA == 43 || LA == 46 || LA == 68 || (LA >= EXPAND && LA <= EXPLICIT) || (LA >= FAST && LA <= FASTFIRSTROW) || LA == 85 || LA == 130 || LA == 146 || (LA >= KEEP && LA <= KEEPFIXED) || LA == LOOP || (LA >= MATCHED && LA <= MAXDOP) || LA == 172 || LA == 174 || LA == 194 || LA == 196 || LA == 209 || LA == 213 || LA == 215 || (LA >= REFERENCES && LA <= REPEATABLEREAD) || LA == 225 || LA == 227 || LA == 229 || LA == 237 || LA == 244 || (LA >= TABLOCK && LA <= TARGET) || LA == 255 || LA == 270 || LA == 272 || (LA >= VIEW && LA <= VIEWS) || (LA >= XLOCK && LA <= XMLDATA) )
				{
					s = Digit;
				}

				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}

		// Case 31 has the two-outcome shape with its own set. It follows case 45's list, but lists
		// 85, 89, the ON..OPEN range and 257 where case 45 lists FORCE and 188.
		case 31:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				if (( LA == USING ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = DECLARE;
				}

				else if ( LA == -1 || LA == 6 || LA == ASCIIStringLiteral || LA == AUTO || LA == BASE64 || LA == BINARY || LA == BULK || (LA >= COLON && LA <= COMMIT) || LA == CONCAT || (LA >= CONVERSATION && LA <= CREATE) || LA == 46 || LA == 51 || LA == 54 || (LA >= DECLARE && LA <= DELETE) || LA == 63 || LA == 65 || LA == 68 || LA == 70 || (LA >= EXEC && LA <= EXECUTE) || (LA >= EXPAND && LA <= EXPLICIT) || (LA >= FAST && LA <= FETCH) || LA == 85 || LA == 89 || (LA >= F_CONNECTIONS && LA <= F_VERSION) || (LA >= GO && LA <= GOTO) || LA == 130 || LA == 133 || (LA >= IDENTITY && LA <= IF) || LA == 143 || LA == 146 || LA == 148 || (LA >= KEEP && LA <= KEEPFIXED) || LA == LCURLY || (LA >= LOOP && LA <= LPAREN) || (LA >= MATCHED && LA <= MINUS) || LA == 172 || LA == 174 || (LA >= NULL && LA <= NonQuotedIdentifier) || (LA >= ON && LA <= OPEN) || LA == 194 || LA == 196 || LA == 202 || LA == 206 || (LA >= RAISERROR && LA <= RAW) || (LA >= READPAST && LA <= REPEATABLEREAD) || LA == RETURN || (LA >= ROBUST && LA <= ROWLOCK) || LA == 231 || LA == 233 || (LA >= SELECT && LA <= SERIALIZABLE) || LA == 239 || LA == 244 || (LA >= TABLOCK && LA <= TARGET) || LA == 255 || LA == 257 || LA == 262 || (LA >= UPDATE && LA <= USER) || LA == UnicodeStringLiteral || (LA >= VIEW && LA <= Variable) || (LA >= WHILE && LA <= WRITETEXT) || (LA >= XLOCK && LA <= XMLDATA) )
				{
					s = ASSIGNEQUAL;
				}

				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}
		// Case 32 has the same tests and set as case 24.
		case 32:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				if (( LA == USING ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = DECLARE;
				}

				else if ( LA == -1 || LA == ASCIIStringLiteral || LA == AUTO || LA == BASE64 || LA == BINARY || LA == BULK || (LA >= COLON && LA <= COLUMNS) || LA == 36 || LA == 38 || (LA >= CONVERSATION && LA <= CREATE) || LA == 46 || LA == 51 || LA == 54 || (LA >= DECLARE && LA <= DELETE) || LA == 63 || LA == 68 || LA == 70 || (LA >= EXEC && LA <= EXECUTE) || (LA >= EXPAND && LA <= EXPLICIT) || (LA >= FAST && LA <= FETCH) || LA == FORCE || (LA >= F_CONNECTIONS && LA <= F_VERSION) || (LA >= GO && LA <= GOTO) || LA == 130 || LA == 133 || (LA >= IDENTITY && LA <= IF) || LA == INSERT || (LA >= INTO && LA <= IO) || LA == Integer || (LA >= KEEP && LA <= KEEPFIXED) || LA == LCURLY || (LA >= LOOP && LA <= LPAREN) || (LA >= MATCHED && LA <= MINUS) || LA == 172 || LA == 174 || (LA >= NULL && LA <= NonQuotedIdentifier) || LA == 188 || LA == 194 || LA == 196 || LA == 202 || LA == 206 || (LA >= RAISERROR && LA <= RAW) || (LA >= READPAST && LA <= REPEATABLEREAD) || LA == RETURN || (LA >= ROBUST && LA <= ROWLOCK) || LA == 231 || LA == 233 || (LA >= SELECT && LA <= SERIALIZABLE) || LA == 239 || LA == 244 || (LA >= TABLOCK && LA <= TARGET) || LA == 255 || LA == 258 || LA == 262 || (LA >= UPDATE && LA <= USER) || LA == UnicodeStringLiteral || (LA >= VIEW && LA <= Variable) || (LA >= WHILE && LA <= WRITETEXT) || (LA >= XLOCK && LA <= XMLDATA) )
				{
					s = ASSIGNEQUAL;
				}

				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}
		// Case 33 is the only case that uses synpred416 and synpred417. TABLE is accepted through
		// synpred416 into CONVERSATION. UNIQUE, CLUSTERED, NONCLUSTERED and INDEX each need
		// synpred417 and go to CREATE, CROSS, CUBE and CURRENT. There is no unguarded branch, so
		// every token ends here with -1 unless its trial succeeds.
		case 33:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				if (( LA == TABLE ) && (EvaluatePredicate(synpred416_TransactSQL_fragment ))) {
					// Only this branch runs synpred416. A failure leaves s at -1, since no later
					// test checks TABLE.
					s = CONVERSATION;
				}

				else if (( LA == UNIQUE ) && (EvaluatePredicate(synpred417_TransactSQL_fragment ))) {
					// The four synpred417 branches test distinct tokens, so at most one trial
					// parse runs per call, even though they share the same fragment.
					s = CREATE;
				}

				else if (( LA == CLUSTERED ) && (EvaluatePredicate(synpred417_TransactSQL_fragment ))) {
					s = CROSS;
				}

				else if (( LA == NONCLUSTERED ) && (EvaluatePredicate(synpred417_TransactSQL_fragment ))) {
					s = CUBE;
				}

				else if (( LA == INDEX ) && (EvaluatePredicate(synpred417_TransactSQL_fragment ))) {
					s = CURRENT;
				}

				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}
		// Case 34 has the same tests and set as case 12.
		case 34:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				if (( LA == USING ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = DECLARE;
				}

				else if ( LA == -1 || (LA >= 5 && LA <= 6) || LA == 12 || LA == 15 || LA == 18 || LA == 20 || LA == 24 || (LA >= COLON && LA <= COMMIT) || LA == CONCAT || (LA >= CONVERSATION && LA <= CREATE) || LA == 46 || LA == 51 || (LA >= DATABASE && LA <= DBCC) || (LA >= DECLARE && LA <= DELETE) || LA == 63 || LA == 65 || LA == 68 || LA == 70 || (LA >= EXEC && LA <= EXECUTE) || (LA >= EXPAND && LA <= EXPLICIT) || (LA >= FAST && LA <= FETCH) || LA == FORCE || (LA >= F_CONNECTIONS && LA <= F_VERSION) || (LA >= GO && LA <= GOTO) || LA == 130 || LA == 133 || (LA >= IDENTITY && LA <= IF) || LA == 143 || LA == 146 || LA == 148 || (LA >= KEEP && LA <= KEEPFIXED) || LA == LCURLY || (LA >= LOOP && LA <= LPAREN) || (LA >= MATCHED && LA <= MINUS) || LA == 172 || LA == 174 || (LA >= NULL && LA <= Number) || (LA >= ON && LA <= OPEN) || LA == 194 || LA == 196 || LA == 202 || LA == 206 || (LA >= RAISERROR && LA <= RAW) || (LA >= READPAST && LA <= REPEATABLEREAD) || LA == RETURN || (LA >= ROBUST && LA <= ROWLOCK) || LA == 231 || LA == 233 || (LA >= SELECT && LA <= SERIALIZABLE) || LA == 239 || LA == 244 || (LA >= TABLOCK && LA <= TARGET) || LA == TIES || (LA >= TRAN && LA <= TRUNCATE) || LA == TRY || (LA >= UPDATE && LA <= USER) || LA == UnicodeStringLiteral || (LA >= VIEW && LA <= Variable) || (LA >= WHILE && LA <= WRITETEXT) || (LA >= XLOCK && LA <= XMLDATA) )
				{
					s = ASSIGNEQUAL;
				}

				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}
		// Case 35 pairs the guarded USING test with a set unlike the others. It lists neither
		// string-literal type, nor the DECLARE..DELETE range, nor the F_CONNECTIONS..F_VERSION
		// range, and it adds HASH, SAVE and types 56, 58 and 181.
		case 35:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				if (( LA == USING ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = DECLARE;
				}

				else if ( LA == -1 || LA == AUTO || LA == BASE64 || LA == BINARY || LA == BULK || (LA >= COLUMNS && LA <= COMMIT) || LA == CONCAT || (LA >= CONVERSATION && LA <= CREATE) || LA == 46 || LA == 54 || LA == 56 || LA == 58 || LA == 68 || LA == 70 || (LA >= EXEC && LA <= EXECUTE) || (LA >= EXPAND && LA <= EXPLICIT) || (LA >= FAST && LA <= FETCH) || LA == FORCE || (LA >= GO && LA <= GOTO) || LA == HASH || (LA >= IDENTITY && LA <= IF) || LA == 143 || LA == 146 || (LA >= KEEP && LA <= KEEPFIXED) || (LA >= LOOP && LA <= LPAREN) || (LA >= MATCHED && LA <= MERGE) || LA == 172 || LA == 174 || LA == 181 || LA == 188 || LA == 194 || LA == 196 || LA == 202 || LA == 206 || (LA >= RAISERROR && LA <= RAW) || (LA >= READPAST && LA <= REPEATABLEREAD) || LA == RETURN || (LA >= ROBUST && LA <= ROWLOCK) || LA == SAVE || (LA >= SELECT && LA <= SERIALIZABLE) || LA == 239 || LA == 244 || (LA >= TABLOCK && LA <= TARGET) || LA == 255 || LA == 262 || (LA >= UPDATE && LA <= USER) || (LA >= VIEW && LA <= VIEWS) || (LA >= WHILE && LA <= WRITETEXT) || (LA >= XLOCK && LA <= XMLDATA) )
				{
					s = ASSIGNEQUAL;
				}

				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}
		// Case 36 is identical to case 7.
		case 36:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				if (( LA == LPAREN ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = F_CPU_BUSY;
				}

				else if ( LA == 15 || LA == 18 || LA == 20 || LA == 34 || LA == 38 || LA == 43 || LA == 46 || LA == 68 || (LA >= EXPAND && LA <= EXPLICIT) || (LA >= FAST && LA <= FASTFIRSTROW) || LA == 85 || LA == 125 || LA == 130 || LA == 146 || (LA >= KEEP && LA <= KEEPFIXED) || LA == LOOP || (LA >= MATCHED && LA <= MERGE) || LA == 172 || LA == 174 || LA == 181 || LA == 194 || LA == 196 || LA == 206 || LA == 209 || LA == 213 || LA == 215 || (LA >= REFERENCES && LA <= REPEATABLEREAD) || LA == 225 || LA == 227 || LA == 229 || LA == 237 || LA == 244 || (LA >= TABLOCK && LA <= TARGET) || LA == 255 || LA == 270 || LA == 272 || (LA >= VIEW && LA <= VIEWS) || (LA >= XLOCK && LA <= XMLDATA) )
				{
					s = ASSIGNEQUAL;
				}

				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}
		// Case 37 has the same tests and set as case 27.
		case 37:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				if (( LA == USING ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = DECLARE;
				}

				else if ( LA == -1 || LA == ASCIIStringLiteral || LA == AUTO || LA == BASE64 || LA == BINARY || LA == BULK || (LA >= COLON && LA <= COMMIT) || LA == CONCAT || (LA >= CONVERSATION && LA <= CREATE) || LA == 46 || LA == 51 || LA == 54 || (LA >= DECLARE && LA <= DELETE) || LA == 63 || LA == 68 || LA == 70 || (LA >= EXEC && LA <= EXECUTE) || (LA >= EXPAND && LA <= EXPLICIT) || (LA >= FAST && LA <= FETCH) || LA == FORCE || (LA >= F_CONNECTIONS && LA <= F_VERSION) || (LA >= GO && LA <= GOTO) || LA == 130 || LA == 133 || (LA >= IDENTITY && LA <= IF) || LA == 143 || LA == 146 || LA == 148 || (LA >= KEEP && LA <= KEEPFIXED) || LA == LCURLY || (LA >= LOOP && LA <= LPAREN) || (LA >= MATCHED && LA <= MINUS) || LA == 172 || LA == 174 || (LA >= NULL && LA <= NonQuotedIdentifier) || LA == 188 || LA == 194 || LA == 196 || LA == 202 || LA == 206 || (LA >= RAISERROR && LA <= RAW) || (LA >= READPAST && LA <= REPEATABLEREAD) || LA == RETURN || (LA >= ROBUST && LA <= ROWLOCK) || LA == 231 || LA == 233 || (LA >= SELECT && LA <= SERIALIZABLE) || LA == 239 || LA == 244 || (LA >= TABLOCK && LA <= TARGET) || LA == 255 || LA == 262 || (LA >= UPDATE && LA <= USER) || LA == UnicodeStringLiteral || (LA >= VIEW && LA <= Variable) || (LA >= WHILE && LA <= WRITETEXT) || (LA >= XLOCK && LA <= XMLDATA) )
				{
					s = ASSIGNEQUAL;
				}

				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}
		// Case 38 runs fifteen tests, fourteen of them guarded by synpred415. TOP, Variable,
		// NonQuotedIdentifier, LCURLY, QuotedIdentifier, IDENTITY, IDENTITYCOL, ROWGUIDCOL, the
		// wide keyword set, LEFT, RIGHT, UPDATE, CONTAINS and CASE each map to a state from BASE64
		// through CLUSTERED. Only STATISTICS reaches ASSIGNEQUAL without a trial.
		case 38:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				if (( LA == TOP ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = BASE64;
				}

				else if (( LA == Variable ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = BETWEEN;
				}

				else if (( LA == NonQuotedIdentifier ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = BINARY;
				}

				else if (( LA == LCURLY ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = BITWISEOR;
				}

				else if (( LA == QuotedIdentifier ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = BITWISEXOR;
				}

				else if (( LA == IDENTITY ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = BROWSE;
				}

				else if (( LA == IDENTITYCOL ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = BULK;
				}

				else if (( LA == ROWGUIDCOL ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = BY;
				}

				else if ( ( LA == 15 || LA == 18 || LA == 20 || LA == 34 || LA == 38 || LA == 43 || LA == 46 || LA == 68 || (LA >= EXPAND && LA <= EXPLICIT) || (LA >= FAST && LA <= FASTFIRSTROW) || LA == 85 || LA == 125 || LA == 130 || LA == 146 || (LA >= KEEP && LA <= KEEPFIXED) || LA == LOOP || (LA >= MATCHED && LA <= MERGE) || LA == 172 || LA == 174 || LA == 194 || LA == 196 || LA == 209 || LA == 213 || LA == 215 || (LA >= REFERENCES && LA <= REPEATABLEREAD) || LA == 225 || LA == 227 || LA == 229 || LA == 237 || LA == 244 || (LA >= TABLOCK && LA <= TARGET) || LA == 255 || LA == 270 || LA == 272 || (LA >= VIEW && LA <= VIEWS) || (LA >= XLOCK && LA <= XMLDATA) ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					// Unlike case 16, this guarded keyword set leads to C; the same set of tokens
					// therefore yields different states depending on the special state being
					// resolved.
					s = C;
				}

				else if (( LA == LEFT ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = CASCADE;
				}

				else if (( LA == RIGHT ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = CASE;
				}

				else if (( LA == UPDATE ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = CHECK;
				}

				else if (( LA == CONTAINS ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = CHECKIDENT;
				}

				else if (( LA == CASE ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = CLUSTERED;
				}

				else if (( LA == STATISTICS ))
				{
					// STATISTICS is checked last and unguarded. If the next token is STATISTICS,
					// no trial parse runs unless one of the sets above also lists it.
					s = ASSIGNEQUAL;
				}

				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}
		// Case 39 tests DOT first and has targets of its own: WITH to Currency,
		// NonQuotedIdentifier to DATABASE, GO to DBREINDEX, MERGE to DEFAULT, VIEW to DELETE,
		// QuotedIdentifier to DESC, REFERENCES to DISTINCT and the keyword set to DIVIDE. Its
		// keyword set starts that range at REMOTE and lists 279 where case 0 lists REFERENCES and
		// VIEW..VIEWS, which here have their own tests.
		case 39:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				if (( LA == DOT ))
				{
					s = CURSOR;
				}

				else if (( LA == WITH ))
				{
					s = Currency;
				}

				else if (( LA == AS ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = D;
				}

				else if (( LA == NonQuotedIdentifier ))
				{
					s = DATABASE;
				}

				else if ( LA == ASCIIStringLiteral || LA == UnicodeStringLiteral )
				{
					s = DBCC;
				}

				else if (( LA == GO ))
				{
					s = DBREINDEX;
				}

				else if (( LA == USING ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = DECLARE;
				}

				else if ( LA == -1 || (LA >= 5 && LA <= 6) || LA == 24 || LA == 33 || (LA >= COMMA && LA <= COMMIT) || LA == 44 || LA == 51 || (LA >= DATABASE && LA <= DBCC) || (LA >= DECLARE && LA <= DELETE) || LA == 65 || LA == 70 || (LA >= EXEC && LA <= EXECUTE) || LA == FETCH || (LA >= F_CONNECTIONS && LA <= F_VERSION) || LA == 126 || LA == 133 || (LA >= IDENTITY && LA <= IF) || LA == 143 || LA == 148 || LA == 156 || LA == 161 || LA == 167 || LA == 180 || LA == 182 || (LA >= ON && LA <= OPEN) || LA == 202 || LA == 208 || LA == 214 || LA == 216 || LA == 222 || LA == 226 || LA == 228 || LA == 231 || LA == 233 || (LA >= SELECT && LA <= SEMICOLON) || LA == SET || (LA >= TRAN && LA <= TRUNCATE) || LA == TRY || (LA >= UPDATE && LA <= UPDATETEXT) || LA == 271 || LA == 280 || LA == 284 || LA == WRITETEXT )
				{
					// This broad set also covers 5, 6, 24, 33, 182, SET, ON..OPEN, DATABASE..DBCC,
					// TRAN..TRUNCATE and TRY, which case 0 does not list.
					s = ASSIGNEQUAL;
				}

				else if (( LA == MERGE ))
				{
					s = DEFAULT;
				}

				else if (( LA == VIEW ))
				{
					s = DELETE;
				}

				else if (( LA == QuotedIdentifier ))
				{
					s = DESC;
				}

				else if (( LA == REFERENCES ))
				{
					s = DISTINCT;
				}

				else if ( LA == 15 || LA == 18 || LA == 20 || LA == 34 || LA == 38 || LA == 43 || LA == 46 || LA == 68 || (LA >= EXPAND && LA <= EXPLICIT) || (LA >= FAST && LA <= FASTFIRSTROW) || LA == 85 || LA == 130 || LA == 146 || (LA >= KEEP && LA <= KEEPFIXED) || LA == LOOP || (LA >= MATCHED && LA <= MAXDOP) || LA == 172 || LA == 174 || LA == 194 || LA == 196 || LA == 209 || LA == 213 || LA == 215 || (LA >= REMOTE && LA <= REPEATABLEREAD) || LA == 225 || LA == 227 || LA == 229 || LA == 237 || LA == 244 || (LA >= TABLOCK && LA <= TARGET) || LA == 255 || LA == 270 || LA == 272 || LA == 279 || (LA >= XLOCK && LA <= XMLDATA) )
				{
					s = DIVIDE;
				}

				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}

		// Case 40 is identical to case 21: trial success gives F_CPU_BUSY, anything else
		// ASSIGNEQUAL.
		case 40:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				if (( EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = F_CPU_BUSY;
				}

				else if (( true )) {
					s = ASSIGNEQUAL;}
				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}

		// Case 41 is case 15 with COLON added to the ASSIGNEQUAL set.
		case 41:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				if (( LA == DOT ))
				{
					s = CURSOR;
				}

				else if (( LA == WITH ))
				{
					s = DOLLAR;
				}

				else if (( LA == AS ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = D;
				}

				else if (( LA == NonQuotedIdentifier ))
				{
					s = DOT;
				}

				else if ( LA == ASCIIStringLiteral || LA == UnicodeStringLiteral )
				{
					s = DBCC;
				}

				else if (( LA == GO ))
				{
					s = DOT_STAR;
				}

				else if (( LA == USING ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = DECLARE;
				}

				else if ( LA == -1 || LA == BULK || LA == COLON || LA == COMMIT || LA == CREATE || LA == Currency || LA == DBCC || (LA >= DECLARE && LA <= DELETE) || LA == END || (LA >= EXEC && LA <= EXECUTE) || LA == FETCH || (LA >= F_CONNECTIONS && LA <= F_VERSION) || LA == 126 || LA == 133 || (LA >= IDENTITY && LA <= IF) || LA == 143 || LA == 148 || LA == 156 || LA == 161 || LA == 167 || LA == 180 || LA == 188 || LA == 202 || LA == 208 || LA == 214 || LA == 216 || LA == 222 || LA == 226 || LA == 228 || LA == 231 || LA == 233 || (LA >= SELECT && LA <= SEMICOLON) || LA == 239 || LA == 262 || (LA >= UPDATE && LA <= UPDATETEXT) || LA == 271 || LA == 280 || LA == 284 || LA == WRITETEXT )
				{
					s = ASSIGNEQUAL;
				}

				else if (( LA == MERGE ))
				{
					s = DROP;
				}

				else if ( LA == 15 || LA == 18 || LA == 20 || LA == 34 || LA == 38 || LA == 43 || LA == 46 || LA == 68 || (LA >= EXPAND && LA <= EXPLICIT) || (LA >= FAST && LA <= FASTFIRSTROW) || LA == 85 || LA == 130 || LA == 146 || (LA >= KEEP && LA <= KEEPFIXED) || LA == LOOP || (LA >= MATCHED && LA <= MAXDOP) || LA == 172 || LA == 174 || LA == 194 || LA == 196 || LA == 209 || LA == 213 || LA == 215 || (LA >= REFERENCES && LA <= REPEATABLEREAD) || LA == 225 || LA == 227 || LA == 229 || LA == 237 || LA == 244 || (LA >= TABLOCK && LA <= TARGET) || LA == 255 || LA == 270 || LA == 272 || (LA >= VIEW && LA <= VIEWS) || (LA >= XLOCK && LA <= XMLDATA) )
				{
					s = Digit;
				}

				else if (( LA == QuotedIdentifier ))
				{
					s = E;
				}

				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}

		// Case 42 has the same tests and set as case 12.
		case 42:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				if (( LA == USING ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = DECLARE;
				}

				else if ( LA == -1 || (LA >= 5 && LA <= 6) || LA == 12 || LA == 15 || LA == 18 || LA == 20 || LA == 24 || (LA >= COLON && LA <= COMMIT) || LA == CONCAT || (LA >= CONVERSATION && LA <= CREATE) || LA == 46 || LA == 51 || (LA >= DATABASE && LA <= DBCC) || (LA >= DECLARE && LA <= DELETE) || LA == 63 || LA == 65 || LA == 68 || LA == 70 || (LA >= EXEC && LA <= EXECUTE) || (LA >= EXPAND && LA <= EXPLICIT) || (LA >= FAST && LA <= FETCH) || LA == FORCE || (LA >= F_CONNECTIONS && LA <= F_VERSION) || (LA >= GO && LA <= GOTO) || LA == 130 || LA == 133 || (LA >= IDENTITY && LA <= IF) || LA == 143 || LA == 146 || LA == 148 || (LA >= KEEP && LA <= KEEPFIXED) || LA == LCURLY || (LA >= LOOP && LA <= LPAREN) || (LA >= MATCHED && LA <= MINUS) || LA == 172 || LA == 174 || (LA >= NULL && LA <= Number) || (LA >= ON && LA <= OPEN) || LA == 194 || LA == 196 || LA == 202 || LA == 206 || (LA >= RAISERROR && LA <= RAW) || (LA >= READPAST && LA <= REPEATABLEREAD) || LA == RETURN || (LA >= ROBUST && LA <= ROWLOCK) || LA == 231 || LA == 233 || (LA >= SELECT && LA <= SERIALIZABLE) || LA == 239 || LA == 244 || (LA >= TABLOCK && LA <= TARGET) || LA == TIES || (LA >= TRAN && LA <= TRUNCATE) || LA == TRY || (LA >= UPDATE && LA <= USER) || LA == UnicodeStringLiteral || (LA >= VIEW && LA <= Variable) || (LA >= WHILE && LA <= WRITETEXT) || (LA >= XLOCK && LA <= XMLDATA) )
				{
					s = ASSIGNEQUAL;
				}

				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}
		// Case 43 reverses the usual order. The broad set is evaluated into cond1415 first, and
		// the USING trial runs only when the token is outside that set, so a USING token that the
		// set lists goes to ASSIGNEQUAL without any trial. The set follows case 3's, with 6, 9, 65
		// and DATABASE..DBCC listed where case 3 lists 54.
		case 43:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				// The membership test involves no trial parse, so computing it up front costs only
				// comparisons and decides most tokens before synpred415 is considered.
				bool cond1415 = ( LA == -1 || LA == 6 || LA == 9 || LA == ASCIIStringLiteral || LA == AUTO || LA == BASE64 || LA == BINARY || LA == BULK || ( LA >= COLON && LA <= COLUMNS ) || LA == 36 || LA == 38 || ( LA >= CONVERSATION && LA <= CREATE ) || LA == 46 || LA == 51 || ( LA >= DATABASE && LA <= DBCC ) || ( LA >= DECLARE && LA <= DELETE ) || LA == 63 || LA == 65 || LA == 68 || LA == 70 || ( LA >= EXEC && LA <= EXECUTE ) || ( LA >= EXPAND && LA <= EXPLICIT ) || ( LA >= FAST && LA <= FETCH ) || LA == FORCE || ( LA >= F_CONNECTIONS && LA <= F_VERSION ) || ( LA >= GO && LA <= GOTO ) || LA == 130 || LA == 133 || ( LA >= IDENTITY && LA <= IF ) || LA == 143 || LA == 146 || LA == 148 || ( LA >= KEEP && LA <= KEEPFIXED ) || LA == LCURLY || ( LA >= LOOP && LA <= LPAREN ) || ( LA >= MATCHED && LA <= MINUS ) || LA == 172 || LA == 174 || ( LA >= NULL && LA <= NonQuotedIdentifier ) || LA == 188 || LA == 194 || LA == 196 || LA == 202 || LA == 206 || ( LA >= RAISERROR && LA <= RAW ) || ( LA >= READPAST && LA <= REPEATABLEREAD ) || LA == RETURN || ( LA >= ROBUST && LA <= ROWLOCK ) || LA == 231 || LA == 233 || ( LA >= SELECT && LA <= SERIALIZABLE ) || LA == 239 || LA == 244 || ( LA >= TABLOCK && LA <= TARGET ) || LA == 255 || LA == 262 || ( LA >= UPDATE && LA <= USER ) || LA == UnicodeStringLiteral || ( LA >= VIEW && LA <= Variable ) || ( LA >= WHILE && LA <= WRITETEXT ) || ( LA >= XLOCK && LA <= XMLDATA ) );
				
				if ( cond1415 ) {
					s = ASSIGNEQUAL;
				}

				else if (( LA == USING ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = DECLARE;
				}

				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}

		// Case 44 is identical to case 21.
		case 44:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				if (( EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = F_CPU_BUSY;
				}

				else if (( true )) {
					s = ASSIGNEQUAL;}
				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}

		// Case 45 is case 27 with types 6 and 65 added to the set.
		case 45:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				if (( LA == USING ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = DECLARE;
				}

				else if ( LA == -1 || LA == 6 || LA == ASCIIStringLiteral || LA == AUTO || LA == BASE64 || LA == BINARY || LA == BULK || (LA >= COLON && LA <= COMMIT) || LA == CONCAT || (LA >= CONVERSATION && LA <= CREATE) || LA == 46 || LA == 51 || LA == 54 || (LA >= DECLARE && LA <= DELETE) || LA == 63 || LA == 65 || LA == 68 || LA == 70 || (LA >= EXEC && LA <= EXECUTE) || (LA >= EXPAND && LA <= EXPLICIT) || (LA >= FAST && LA <= FETCH) || LA == FORCE || (LA >= F_CONNECTIONS && LA <= F_VERSION) || (LA >= GO && LA <= GOTO) || LA == 130 || LA == 133 || (LA >= IDENTITY && LA <= IF) || LA == 143 || LA == 146 || LA == 148 || (LA >= KEEP && LA <= KEEPFIXED) || LA == LCURLY || (LA >= LOOP && LA <= LPAREN) || (LA >= MATCHED && LA <= MINUS) || LA == 172 || LA == 174 || (LA >= NULL && LA <= NonQuotedIdentifier) || LA == 188 || LA == 194 || LA == 196 || LA == 202 || LA == 206 || (LA >= RAISERROR && LA <= RAW) || (LA >= READPAST && LA <= REPEATABLEREAD) || LA == RETURN || (LA >= ROBUST && LA <= ROWLOCK) || LA == 231 || LA == 233 || (LA >= SELECT && LA <= SERIALIZABLE) || LA == 239 || LA == 244 || (LA >= TABLOCK && LA <= TARGET) || LA == 255 || LA == 262 || (LA >= UPDATE && LA <= USER) || LA == UnicodeStringLiteral || (LA >= VIEW && LA <= Variable) || (LA >= WHILE && LA <= WRITETEXT) || (LA >= XLOCK && LA <= XMLDATA) )
				{
					s = ASSIGNEQUAL;
				}

				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}

		// Case 46 is identical to case 7.
		case 46:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				if (( LA == LPAREN ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = F_CPU_BUSY;
				}

				else if ( LA == 15 || LA == 18 || LA == 20 || LA == 34 || LA == 38 || LA == 43 || LA == 46 || LA == 68 || (LA >= EXPAND && LA <= EXPLICIT) || (LA >= FAST && LA <= FASTFIRSTROW) || LA == 85 || LA == 125 || LA == 130 || LA == 146 || (LA >= KEEP && LA <= KEEPFIXED) || LA == LOOP || (LA >= MATCHED && LA <= MERGE) || LA == 172 || LA == 174 || LA == 181 || LA == 194 || LA == 196 || LA == 206 || LA == 209 || LA == 213 || LA == 215 || (LA >= REFERENCES && LA <= REPEATABLEREAD) || LA == 225 || LA == 227 || LA == 229 || LA == 237 || LA == 244 || (LA >= TABLOCK && LA <= TARGET) || LA == 255 || LA == 270 || LA == 272 || (LA >= VIEW && LA <= VIEWS) || (LA >= XLOCK && LA <= XMLDATA) )
				{
					s = ASSIGNEQUAL;
				}

				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}

		// Case 47 has the same tests and set as case 5.
		case 47:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				if (( LA == USING ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = DECLARE;
				}

				else if ( LA == -1 || LA == 6 || LA == ASCIIStringLiteral || LA == AUTO || LA == BASE64 || LA == BINARY || LA == BULK || (LA >= COLON && LA <= COLUMNS) || LA == 36 || LA == 38 || (LA >= CONVERSATION && LA <= CREATE) || LA == 46 || LA == 51 || LA == 54 || (LA >= DECLARE && LA <= DELETE) || LA == 63 || LA == 65 || LA == 68 || LA == 70 || (LA >= EXEC && LA <= EXECUTE) || (LA >= EXPAND && LA <= EXPLICIT) || (LA >= FAST && LA <= FETCH) || LA == FORCE || (LA >= F_CONNECTIONS && LA <= F_VERSION) || (LA >= GO && LA <= GOTO) || LA == 130 || LA == 133 || (LA >= IDENTITY && LA <= IF) || LA == 143 || LA == 146 || LA == 148 || (LA >= KEEP && LA <= KEEPFIXED) || LA == LCURLY || (LA >= LOOP && LA <= LPAREN) || (LA >= MATCHED && LA <= MINUS) || LA == 172 || LA == 174 || (LA >= NULL && LA <= NonQuotedIdentifier) || LA == 188 || LA == 194 || LA == 196 || LA == 202 || LA == 206 || (LA >= RAISERROR && LA <= RAW) || (LA >= READPAST && LA <= REPEATABLEREAD) || LA == RETURN || (LA >= ROBUST && LA <= ROWLOCK) || LA == 231 || LA == 233 || (LA >= SELECT && LA <= SERIALIZABLE) || LA == 239 || LA == 244 || (LA >= TABLOCK && LA <= TARGET) || LA == 255 || LA == 262 || (LA >= UPDATE && LA <= USER) || LA == UnicodeStringLiteral || (LA >= VIEW && LA <= Variable) || (LA >= WHILE && LA <= WRITETEXT) || (LA >= XLOCK && LA <= XMLDATA) )
				{
					s = ASSIGNEQUAL;
				}

				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}
		// Case 48 is identical to case 21.
		case 48:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				if (( EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = F_CPU_BUSY;
				}

				else if (( true )) {
					s = ASSIGNEQUAL;}
				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}

		// Case 49 is identical to case 21.
		case 49:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				if (( EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = F_CPU_BUSY;
				}

				else if (( true )) {
					s = ASSIGNEQUAL;}
				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}

		// Case 50 has the same tests and set as case 5.
		case 50:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				if (( LA == USING ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = DECLARE;
				}

				else if ( LA == -1 || LA == 6 || LA == ASCIIStringLiteral || LA == AUTO || LA == BASE64 || LA == BINARY || LA == BULK || (LA >= COLON && LA <= COLUMNS) || LA == 36 || LA == 38 || (LA >= CONVERSATION && LA <= CREATE) || LA == 46 || LA == 51 || LA == 54 || (LA >= DECLARE && LA <= DELETE) || LA == 63 || LA == 65 || LA == 68 || LA == 70 || (LA >= EXEC && LA <= EXECUTE) || (LA >= EXPAND && LA <= EXPLICIT) || (LA >= FAST && LA <= FETCH) || LA == FORCE || (LA >= F_CONNECTIONS && LA <= F_VERSION) || (LA >= GO && LA <= GOTO) || LA == 130 || LA == 133 || (LA >= IDENTITY && LA <= IF) || LA == 143 || LA == 146 || LA == 148 || (LA >= KEEP && LA <= KEEPFIXED) || LA == LCURLY || (LA >= LOOP && LA <= LPAREN) || (LA >= MATCHED && LA <= MINUS) || LA == 172 || LA == 174 || (LA >= NULL && LA <= NonQuotedIdentifier) || LA == 188 || LA == 194 || LA == 196 || LA == 202 || LA == 206 || (LA >= RAISERROR && LA <= RAW) || (LA >= READPAST && LA <= REPEATABLEREAD) || LA == RETURN || (LA >= ROBUST && LA <= ROWLOCK) || LA == 231 || LA == 233 || (LA >= SELECT && LA <= SERIALIZABLE) || LA == 239 || LA == 244 || (LA >= TABLOCK && LA <= TARGET) || LA == 255 || LA == 262 || (LA >= UPDATE && LA <= USER) || LA == UnicodeStringLiteral || (LA >= VIEW && LA <= Variable) || (LA >= WHILE && LA <= WRITETEXT) || (LA >= XLOCK && LA <= XMLDATA) )
				{
					s = ASSIGNEQUAL;
				}

				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}

		// Case 51 uses case 7's set and targets but tests the set first, so the LPAREN trial runs
		// only when LPAREN is outside that set.
		case 51:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				if (( LA == 15 || LA == 18 || LA == 20 || LA == 34 || LA == 38 || LA == 43 || LA == 46 || LA == 68 || ( LA >= EXPAND && LA <= EXPLICIT ) || ( LA >= FAST && LA <= FASTFIRSTROW ) || LA == 85 || LA == 125 || LA == 130 || LA == 146 || ( LA >= KEEP && LA <= KEEPFIXED ) || LA == LOOP || ( LA >= MATCHED && LA <= MERGE ) || LA == 172 || LA == 174 || LA == 181 || LA == 194 || LA == 196 || LA == 206 || LA == 209 || LA == 213 || LA == 215 || ( LA >= REFERENCES && LA <= REPEATABLEREAD ) || LA == 225 || LA == 227 || LA == 229 || LA == 237 || LA == 244 || ( LA >= TABLOCK && LA <= TARGET ) || LA == 255 || LA == 270 || LA == 272 || ( LA >= VIEW && LA <= VIEWS ) || ( LA >= XLOCK && LA <= XMLDATA )))
				{
					s = ASSIGNEQUAL;
				}

				else if (( LA == LPAREN ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = F_CPU_BUSY;
				}

				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}
		// Case 52 has the same tests, order and targets as case 0.
		case 52:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				if (( LA == WITH ))
				{
					s = DOLLAR;
				}

				else if (( LA == AS ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = D;
				}

				else if (( LA == NonQuotedIdentifier ))
				{
					s = DOT;
				}

				else if ( LA == ASCIIStringLiteral || LA == UnicodeStringLiteral )
				{
					s = DBCC;
				}

				else if (( LA == GO ))
				{
					s = DOT_STAR;
				}

				else if (( LA == USING ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = DECLARE;
				}

				else if (( LA == DOT ))
				{
					s = CURSOR;
				}

				else if ( LA == -1 || LA == BULK || LA == COMMIT || LA == CREATE || LA == Currency || LA == DBCC || (LA >= DECLARE && LA <= DELETE) || LA == END || (LA >= EXEC && LA <= EXECUTE) || LA == FETCH || (LA >= F_CONNECTIONS && LA <= F_VERSION) || LA == 126 || LA == 133 || (LA >= IDENTITY && LA <= IF) || LA == 143 || LA == 148 || LA == 156 || LA == 161 || LA == 167 || LA == 180 || LA == 188 || LA == 202 || LA == 208 || LA == 214 || LA == 216 || LA == 222 || LA == 226 || LA == 228 || LA == 231 || LA == 233 || (LA >= SELECT && LA <= SEMICOLON) || LA == 239 || LA == 262 || (LA >= UPDATE && LA <= UPDATETEXT) || LA == 271 || LA == 280 || LA == 284 || LA == WRITETEXT )
				{
					s = ASSIGNEQUAL;
				}

				else if (( LA == MERGE ))
				{
					s = DROP;
				}

				else if ( LA == 15 || LA == 18 || LA == 20 || LA == 34 || LA == 38 || LA == 43 || LA == 46 || LA == 68 || (LA >= EXPAND && LA <= EXPLICIT) || (LA >= FAST && LA <= FASTFIRSTROW) || LA == 85 || LA == 130 || LA == 146 || (LA >= KEEP && LA <= KEEPFIXED) || LA == LOOP || (LA >= MATCHED && LA <= MAXDOP) || LA == 172 || LA == 174 || LA == 194 || LA == 196 || LA == 209 || LA == 213 || LA == 215 || (LA >= REFERENCES && LA <= REPEATABLEREAD) || LA == 225 || LA == 227 || LA == 229 || LA == 237 || LA == 244 || (LA >= TABLOCK && LA <= TARGET) || LA == 255 || LA == 270 || LA == 272 || (LA >= VIEW && LA <= VIEWS) || (LA >= XLOCK && LA <= XMLDATA) )
				{
					s = Digit;
				}

				else if (( LA == QuotedIdentifier ))
				{
					s = E;
				}

				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}

		// Case 53 has the same tests, order and targets as case 0.
		case 53:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				if (( LA == WITH ))
				{
					s = DOLLAR;
				}

				else if (( LA == AS ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = D;
				}

				else if (( LA == NonQuotedIdentifier ))
				{
					s = DOT;
				}

				else if ( LA == ASCIIStringLiteral || LA == UnicodeStringLiteral )
				{
					s = DBCC;
				}

				else if (( LA == GO ))
				{
					s = DOT_STAR;
				}

				else if (( LA == USING ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = DECLARE;
				}

				else if (( LA == DOT ))
				{
					s = CURSOR;
				}

				else if ( LA == -1 || LA == BULK || LA == COMMIT || LA == CREATE || LA == Currency || LA == DBCC || (LA >= DECLARE && LA <= DELETE) || LA == END || (LA >= EXEC && LA <= EXECUTE) || LA == FETCH || (LA >= F_CONNECTIONS && LA <= F_VERSION) || LA == 126 || LA == 133 || (LA >= IDENTITY && LA <= IF) || LA == 143 || LA == 148 || LA == 156 || LA == 161 || LA == 167 || LA == 180 || LA == 188 || LA == 202 || LA == 208 || LA == 214 || LA == 216 || LA == 222 || LA == 226 || LA == 228 || LA == 231 || LA == 233 || (LA >= SELECT && LA <= SEMICOLON) || LA == 239 || LA == 262 || (LA >= UPDATE && LA <= UPDATETEXT) || LA == 271 || LA == 280 || LA == 284 || LA == WRITETEXT )
				{
					s = ASSIGNEQUAL;
				}

				else if (( LA == MERGE ))
				{
					s = DROP;
				}

				else if ( LA == 15 || LA == 18 || LA == 20 || LA == 34 || LA == 38 || LA == 43 || LA == 46 || LA == 68 || (LA >= EXPAND && LA <= EXPLICIT) || (LA >= FAST && LA <= FASTFIRSTROW) || LA == 85 || LA == 130 || LA == 146 || (LA >= KEEP && LA <= KEEPFIXED) || LA == LOOP || (LA >= MATCHED && LA <= MAXDOP) || LA == 172 || LA == 174 || LA == 194 || LA == 196 || LA == 209 || LA == 213 || LA == 215 || (LA >= REFERENCES && LA <= REPEATABLEREAD) || LA == 225 || LA == 227 || LA == 229 || LA == 237 || LA == 244 || (LA >= TABLOCK && LA <= TARGET) || LA == 255 || LA == 270 || LA == 272 || (LA >= VIEW && LA <= VIEWS) || (LA >= XLOCK && LA <= XMLDATA) )
				{
					s = Digit;
				}

				else if (( LA == QuotedIdentifier ))
				{
					s = E;
				}

				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}

		// Case 54 has the same tests and set as case 5.
		case 54:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				if (( LA == USING ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = DECLARE;
				}

				else if ( LA == -1 || LA == 6 || LA == ASCIIStringLiteral || LA == AUTO || LA == BASE64 || LA == BINARY || LA == BULK || (LA >= COLON && LA <= COLUMNS) || LA == 36 || LA == 38 || (LA >= CONVERSATION && LA <= CREATE) || LA == 46 || LA == 51 || LA == 54 || (LA >= DECLARE && LA <= DELETE) || LA == 63 || LA == 65 || LA == 68 || LA == 70 || (LA >= EXEC && LA <= EXECUTE) || (LA >= EXPAND && LA <= EXPLICIT) || (LA >= FAST && LA <= FETCH) || LA == FORCE || (LA >= F_CONNECTIONS && LA <= F_VERSION) || (LA >= GO && LA <= GOTO) || LA == 130 || LA == 133 || (LA >= IDENTITY && LA <= IF) || LA == 143 || LA == 146 || LA == 148 || (LA >= KEEP && LA <= KEEPFIXED) || LA == LCURLY || (LA >= LOOP && LA <= LPAREN) || (LA >= MATCHED && LA <= MINUS) || LA == 172 || LA == 174 || (LA >= NULL && LA <= NonQuotedIdentifier) || LA == 188 || LA == 194 || LA == 196 || LA == 202 || LA == 206 || (LA >= RAISERROR && LA <= RAW) || (LA >= READPAST && LA <= REPEATABLEREAD) || LA == RETURN || (LA >= ROBUST && LA <= ROWLOCK) || LA == 231 || LA == 233 || (LA >= SELECT && LA <= SERIALIZABLE) || LA == 239 || LA == 244 || (LA >= TABLOCK && LA <= TARGET) || LA == 255 || LA == 262 || (LA >= UPDATE && LA <= USER) || LA == UnicodeStringLiteral || (LA >= VIEW && LA <= Variable) || (LA >= WHILE && LA <= WRITETEXT) || (LA >= XLOCK && LA <= XMLDATA) )
				{
					s = ASSIGNEQUAL;
				}

				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}

		// Case 55 has the same tests, order and targets as case 0.
		case 55:
			{
				int LA = _input.LA(1);
				int index = _input.Index;
				_input.Rewind();
				s = -1;
				if (( LA == WITH ))
				{
					s = DOLLAR;
				}

				else if (( LA == AS ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = D;
				}

				else if (( LA == NonQuotedIdentifier ))
				{
					s = DOT;
				}

				else if ( LA == ASCIIStringLiteral || LA == UnicodeStringLiteral )
				{
					s = DBCC;
				}

				else if (( LA == GO ))
				{
					s = DOT_STAR;
				}

				else if (( LA == USING ) && (EvaluatePredicate(synpred415_TransactSQL_fragment ))) {
					s = DECLARE;
				}

				else if (( LA == DOT ))
				{
					s = CURSOR;
				}

				else if ( LA == -1 || LA == BULK || LA == COMMIT || LA == CREATE || LA == Currency || LA == DBCC || (LA >= DECLARE && LA <= DELETE) || LA == END || (LA >= EXEC && LA <= EXECUTE) || LA == FETCH || (LA >= F_CONNECTIONS && LA <= F_VERSION) || LA == 126 || LA == 133 || (LA >= IDENTITY && LA <= IF) || LA == 143 || LA == 148 || LA == 156 || LA == 161 || LA == 167 || LA == 180 || LA == 188 || LA == 202 || LA == 208 || LA == 214 || LA == 216 || LA == 222 || LA == 226 || LA == 228 || LA == 231 || LA == 233 || (LA >= SELECT && LA <= SEMICOLON) || LA == 239 || LA == 262 || (LA >= UPDATE && LA <= UPDATETEXT) || LA == 271 || LA == 280 || LA == 284 || LA == WRITETEXT )
				{
					s = ASSIGNEQUAL;
				}

				else if (( LA == MERGE ))
				{
					s = DROP;
				}

				else if ( LA == 15 || LA == 18 || LA == 20 || LA == 34 || LA == 38 || LA == 43 || LA == 46 || LA == 68 || (LA >= EXPAND && LA <= EXPLICIT) || (LA >= FAST && LA <= FASTFIRSTROW) || LA == 85 || LA == 130 || LA == 146 || (LA >= KEEP && LA <= KEEPFIXED) || LA == LOOP || (LA >= MATCHED && LA <= MAXDOP) || LA == 172 || LA == 174 || LA == 194 || LA == 196 || LA == 209 || LA == 213 || LA == 215 || (LA >= REFERENCES && LA <= REPEATABLEREAD) || LA == 225 || LA == 227 || LA == 229 || LA == 237 || LA == 244 || (LA >= TABLOCK && LA <= TARGET) || LA == 255 || LA == 270 || LA == 272 || (LA >= VIEW && LA <= VIEWS) || (LA >= XLOCK && LA <= XMLDATA) )
				{
					s = Digit;
				}

				else if (( LA == QuotedIdentifier ))
				{
					s = E;
				}

				_input.Seek(index);
				if ( s >= 0 )
					return s;
				break;
			}
		}

		// A miss while a trial parse is already running (backtracking above zero) must not raise
		// an error. Setting failed and returning -1 lets the running trial report failure and
		// rewind, so the parser can try another alternative. For example, if a trial reaches case
		// 8 and the next token is neither LPAREN nor AS, that trial simply fails.
		if (state.backtracking > 0)
		{
			state.failed = true;
			return -1;
		}

		{
			// Outside any trial parse a miss is a real syntax error. The exception carries the
			// automaton's description, decision number 494, the original special-state index _s
			// and the stream, so the report points at the token where prediction stopped.
			var nvae =
				new NoViableAltException(dfa.Description, 494, _s, _input);
			// dfa.Error lets the automaton handle the error before it is thrown; the throw then
			// unwinds out of the prediction.
			dfa.Error(nvae);
			throw nvae;
		}
	}
	#endregion

}
}
