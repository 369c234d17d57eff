/*
 * Chooses the next DFA state from a special state and the next token, and runs syntactic
 * predicates where the token type alone cannot decide. SpecialStateTransition376 is the only
 * method, and each switch case follows the same steps. It reads LA(1), then rewinds the token
 * stream to its last marker so a predicate starts from there. Next it tests token sets in a fixed
 * order, then seeks back to the saved index before returning the chosen state. It uses the
 * stream's position and marker and the recognizer's backtracking depth and failed flag. When no
 * test matches, it sets the failed flag during a speculative match and otherwise reports and
 * throws NoViableAltException.
 */
using System;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
using DictionaryEntry = System.Collections.DictionaryEntry;
using IEnumerator = System.Collections.IEnumerator;
using IComparer = System.Collections.IComparer;

using System.Collections.Generic;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using System.Collections;
	using System.Collections.Generic;
	


	

	public partial class TransactSQLParser : BaseParser {
		/// <summary>
		/// Returns the DFA state to move to from special state s, given the next token. The switch
		/// on s picks the case, dfa supplies the description used in the error, and _input must be
		/// the parser's token stream. A non-negative result is a state chosen by one of the cases.
		/// -1 comes back only when nothing matched while backtracking. Any other miss throws
		/// NoViableAltException. Every case seeks back to the index it saved before breaking or
		/// returning, so the stream's position after the call matches its position before the call.
		/// </summary>
		private int SpecialStateTransition376(DFA dfa, int s, IIntStream _input)
		{
			// The cast is needed because LA on a token stream yields token types. An _input that
			// is not an ITokenStream makes this cast throw InvalidCastException before any case
			// runs.
			ITokenStream input = (ITokenStream)_input;
			// Keeps the state number as passed in, because every case overwrites s with -1 or with
			// the next state. The error built at the end must name the state that was entered, not
			// the -1 sentinel.
			int _s = s;
			// Only the values 0 through 43 have a case. Any other s skips every test and falls
			// straight to the failure handling after the switch. An out-of-range state therefore
			// gives a failed flag while backtracking and a NoViableAltException otherwise, and the
			// stream is never touched.
			switch ( s )
			{
			// Case 0 sends END to 1, SEMICOLON to 2, WITH to 3, UPDATE to 4, MERGE to 13 and
			// CREATE to 15 with no predicate. DELETE, SELECT, LPAREN, INSERT, BULK, WRITETEXT,
			// READTEXT and UPDATETEXT go to 5 through 12 only when synpred360 matches. A wide set
			// of numbered and named types goes to 14. DROP needs synpred363 and token type 6 needs
			// synpred364.
			case 0:
				// LA(1) is read before the stream is rewound, so the token compared below is the
				// one at the current lookahead position. Reading it after Rewind would return the
				// token at the marked position instead, and every comparison in the case would
				// test the wrong token.
				int LA376_1 = input.LA(1);
				
				// Saves the current absolute position so the Seek at the end of the case can
				// return to it after Rewind and any predicate have moved the stream.
				int index376_1 = input.Index;
				// Rewind with no argument returns the stream to its most recent marker. Any
				// predicate evaluated below therefore starts matching from that marked position,
				// not from the lookahead token just read into LA376_1.
				input.Rewind();
				// -1 means no transition has been found yet. It stays -1 if every test below
				// fails, which sends the case through the break to the failure path after the
				// switch.
				s = -1;
				// The chain is ordered, and the first true test wins. Each guarded test compares
				// the token first and calls EvaluatePredicate only if that compare passes, so the
				// && short-circuit keeps a speculative match from running for tokens that cannot
				// take that branch. Trace: with SEMICOLON as the lookahead, the END test fails and
				// the SEMICOLON test sets s to 2. The later branches are skipped, the stream seeks
				// back, and 2 is returned without any predicate having run.
				if ( (LA376_1 == END) ) { s = 1; }
				
				else if ( (LA376_1 == SEMICOLON) ) { s = 2; }
				
				else if ( (LA376_1 == WITH) ) { s = 3; }
				
				else if ( (LA376_1 == UPDATE) ) { s = 4; }
				
				else if ( (LA376_1 == DELETE) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 5; }
				
				else if ( (LA376_1 == SELECT) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 6; }
				
				else if ( (LA376_1 == LPAREN) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 7; }
				
				else if ( (LA376_1 == INSERT) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 8; }
				
				else if ( (LA376_1 == BULK) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 9; }
				
				else if ( (LA376_1 == WRITETEXT) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 10; }
				
				else if ( (LA376_1 == READTEXT) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 11; }
				
				else if ( (LA376_1 == UPDATETEXT) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 12; }
				
				else if ( (LA376_1 == MERGE) ) { s = 13; }
				
				else if ( (LA376_1 == 15 || LA376_1 == 18 || LA376_1 == 20 || LA376_1 == 34 || LA376_1 == 36 || LA376_1 == 38 || LA376_1 == 43 || LA376_1 == 46 || LA376_1 == 54 || LA376_1 == 56 || LA376_1 == 68 || (LA376_1 >= EXEC && LA376_1 <= EXECUTE) || (LA376_1 >= EXPAND && LA376_1 <= EXPLICIT) || (LA376_1 >= FAST && LA376_1 <= FETCH) || LA376_1 == FORCE || (LA376_1 >= GO && LA376_1 <= GOTO) || LA376_1 == HASH || (LA376_1 >= IDENTITY && LA376_1 <= IF) || LA376_1 == IO || (LA376_1 >= KEEP && LA376_1 <= KEEPFIXED) || LA376_1 == LOOP || (LA376_1 >= MATCHED && LA376_1 <= MAXDOP) || LA376_1 == 172 || LA376_1 == 174 || LA376_1 == 181 || LA376_1 == 188 || LA376_1 == 194 || LA376_1 == 196 || LA376_1 == 202 || LA376_1 == 206 || (LA376_1 >= RAISERROR && LA376_1 <= RAW) || LA376_1 == READPAST || (LA376_1 >= READUNCOMMITTED && LA376_1 <= REPEATABLEREAD) || LA376_1 == RETURN || (LA376_1 >= ROBUST && LA376_1 <= ROWLOCK) || LA376_1 == 233 || LA376_1 == 237 || LA376_1 == 239 || LA376_1 == 244 || (LA376_1 >= TABLOCK && LA376_1 <= TARGET) || LA376_1 == 255 || LA376_1 == 262 || (LA376_1 >= UPDLOCK && LA376_1 <= USER) || (LA376_1 >= VIEW && LA376_1 <= VIEWS) || LA376_1 == WHILE || (LA376_1 >= XLOCK && LA376_1 <= XMLDATA)) ) { s = 14; }
				
				else if ( (LA376_1 == CREATE) ) { s = 15; }
				
				else if ( (LA376_1 == DROP) && (EvaluatePredicate(synpred363_TransactSQL_fragment)) ) { s = 16; }
				
				else if ( (LA376_1 == 6) && (EvaluatePredicate(synpred364_TransactSQL_fragment)) ) { s = 17; }
				
				// Seek restores the position saved before Rewind whether or not a state was found.
				// The caller's lookahead is unchanged, and the stream is not left at the marker or
				// wherever a predicate stopped.
				input.Seek(index376_1);
				// A found state is returned at once, after the saved index has been restored.
				if ( s >= 0 ) return s;
				// Leaving the switch with s still at -1 means the token fits none of this case's
				// tests, and control goes to the failure handling below.
				break;
			// Cases 1, 2, 5, 9, 14, 25, 26, 33, 35 and 39 run the same ordered chain. WITH goes to
			// 64, AS to 55 when synpred360 matches, NonQuotedIdentifier to 65, either string
			// literal to 57, MERGE to 66, USING to 59 when synpred360 matches and DOT to 53. Then
			// a wide set goes to 14, a second set to 67 and QuotedIdentifier to 68. Only the AS
			// and USING branches need a predicate.
			case 1:
				// Each case keeps its own lookahead variable, and its number need not equal the
				// case label. From case 21 on, the two differ by more than one.
				int LA376_2 = input.LA(1);
				
				int index376_2 = input.Index;
				input.Rewind();
				s = -1;
				// Trace: a DOT lookahead fails the WITH, AS, NonQuotedIdentifier, literal, MERGE
				// and USING token compares, so no predicate runs, and s becomes 53. An AS
				// lookahead runs synpred360. If that match fails, testing simply continues with
				// the later branches rather than stopping.
				if ( (LA376_2 == WITH) ) { s = 64; }
				
				else if ( (LA376_2 == AS) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 55; }
				
				else if ( (LA376_2 == NonQuotedIdentifier) ) { s = 65; }
				
				else if ( (LA376_2 == ASCIIStringLiteral || LA376_2 == UnicodeStringLiteral) ) { s = 57; }
				
				else if ( (LA376_2 == MERGE) ) { s = 66; }
				
				else if ( (LA376_2 == USING) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 59; }
				
				else if ( (LA376_2 == DOT) ) { s = 53; }
				
				else if ( (LA376_2 == 6 || LA376_2 == 24 || LA376_2 == 36 || LA376_2 == 44 || LA376_2 == 51 || LA376_2 == 54 || (LA376_2 >= DECLARE && LA376_2 <= DELETE) || LA376_2 == 65 || LA376_2 == 70 || (LA376_2 >= EXEC && LA376_2 <= EXECUTE) || LA376_2 == FETCH || (LA376_2 >= F_CONNECTIONS && LA376_2 <= F_VERSION) || LA376_2 == 126 || LA376_2 == 133 || (LA376_2 >= IDENTITY && LA376_2 <= IF) || LA376_2 == 143 || LA376_2 == 148 || LA376_2 == 156 || LA376_2 == 161 || LA376_2 == 167 || LA376_2 == 180 || LA376_2 == 188 || LA376_2 == 202 || LA376_2 == 208 || LA376_2 == 214 || LA376_2 == 216 || LA376_2 == 222 || LA376_2 == 226 || LA376_2 == 228 || LA376_2 == 231 || LA376_2 == 233 || (LA376_2 >= SELECT && LA376_2 <= SEMICOLON) || LA376_2 == 239 || LA376_2 == 262 || (LA376_2 >= UPDATE && LA376_2 <= UPDATETEXT) || LA376_2 == 271 || LA376_2 == 280 || LA376_2 == 284 || LA376_2 == WRITETEXT) ) { s = 14; }
				
				else if ( (LA376_2 == 15 || LA376_2 == 18 || LA376_2 == 20 || LA376_2 == 34 || LA376_2 == 38 || LA376_2 == 43 || LA376_2 == 46 || LA376_2 == 68 || (LA376_2 >= EXPAND && LA376_2 <= EXPLICIT) || (LA376_2 >= FAST && LA376_2 <= FASTFIRSTROW) || LA376_2 == 85 || LA376_2 == 125 || LA376_2 == 130 || LA376_2 == 146 || (LA376_2 >= KEEP && LA376_2 <= KEEPFIXED) || LA376_2 == LOOP || (LA376_2 >= MATCHED && LA376_2 <= MAXDOP) || LA376_2 == 172 || LA376_2 == 174 || LA376_2 == 194 || LA376_2 == 196 || LA376_2 == 209 || LA376_2 == 213 || LA376_2 == 215 || (LA376_2 >= REFERENCES && LA376_2 <= REPEATABLEREAD) || LA376_2 == 225 || LA376_2 == 227 || LA376_2 == 229 || LA376_2 == 237 || LA376_2 == 244 || (LA376_2 >= TABLOCK && LA376_2 <= TARGET) || LA376_2 == 255 || LA376_2 == 270 || LA376_2 == 272 || (LA376_2 >= VIEW && LA376_2 <= VIEWS) || (LA376_2 >= XLOCK && LA376_2 <= XMLDATA)) ) { s = 67; }
				
				else if ( (LA376_2 == QuotedIdentifier) ) { s = 68; }
				
				// Same restore-then-return ending as every other case. A predicate that ran above
				// may have moved the stream, and this Seek undoes that before the caller sees the
				// result.
				input.Seek(index376_2);
				if ( s >= 0 ) return s;
				break;
			// Runs exactly the chain of case 1, in the same order and with the same targets, for a
			// different special state. The two chains are separate code, so a change meant to
			// apply to both has to be made in each.
			case 2:
				int LA376_3 = input.LA(1);
				
				int index376_3 = input.Index;
				input.Rewind();
				s = -1;
				if ( (LA376_3 == WITH) ) { s = 64; }
				
				else if ( (LA376_3 == AS) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 55; }
				
				else if ( (LA376_3 == NonQuotedIdentifier) ) { s = 65; }
				
				else if ( (LA376_3 == ASCIIStringLiteral || LA376_3 == UnicodeStringLiteral) ) { s = 57; }
				
				else if ( (LA376_3 == MERGE) ) { s = 66; }
				
				else if ( (LA376_3 == USING) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 59; }
				
				else if ( (LA376_3 == DOT) ) { s = 53; }
				
				else if ( (LA376_3 == 6 || LA376_3 == 24 || LA376_3 == 36 || LA376_3 == 44 || LA376_3 == 51 || LA376_3 == 54 || (LA376_3 >= DECLARE && LA376_3 <= DELETE) || LA376_3 == 65 || LA376_3 == 70 || (LA376_3 >= EXEC && LA376_3 <= EXECUTE) || LA376_3 == FETCH || (LA376_3 >= F_CONNECTIONS && LA376_3 <= F_VERSION) || LA376_3 == 126 || LA376_3 == 133 || (LA376_3 >= IDENTITY && LA376_3 <= IF) || LA376_3 == 143 || LA376_3 == 148 || LA376_3 == 156 || LA376_3 == 161 || LA376_3 == 167 || LA376_3 == 180 || LA376_3 == 188 || LA376_3 == 202 || LA376_3 == 208 || LA376_3 == 214 || LA376_3 == 216 || LA376_3 == 222 || LA376_3 == 226 || LA376_3 == 228 || LA376_3 == 231 || LA376_3 == 233 || (LA376_3 >= SELECT && LA376_3 <= SEMICOLON) || LA376_3 == 239 || LA376_3 == 262 || (LA376_3 >= UPDATE && LA376_3 <= UPDATETEXT) || LA376_3 == 271 || LA376_3 == 280 || LA376_3 == 284 || LA376_3 == WRITETEXT) ) { s = 14; }
				
				else if ( (LA376_3 == 15 || LA376_3 == 18 || LA376_3 == 20 || LA376_3 == 34 || LA376_3 == 38 || LA376_3 == 43 || LA376_3 == 46 || LA376_3 == 68 || (LA376_3 >= EXPAND && LA376_3 <= EXPLICIT) || (LA376_3 >= FAST && LA376_3 <= FASTFIRSTROW) || LA376_3 == 85 || LA376_3 == 125 || LA376_3 == 130 || LA376_3 == 146 || (LA376_3 >= KEEP && LA376_3 <= KEEPFIXED) || LA376_3 == LOOP || (LA376_3 >= MATCHED && LA376_3 <= MAXDOP) || LA376_3 == 172 || LA376_3 == 174 || LA376_3 == 194 || LA376_3 == 196 || LA376_3 == 209 || LA376_3 == 213 || LA376_3 == 215 || (LA376_3 >= REFERENCES && LA376_3 <= REPEATABLEREAD) || LA376_3 == 225 || LA376_3 == 227 || LA376_3 == 229 || LA376_3 == 237 || LA376_3 == 244 || (LA376_3 >= TABLOCK && LA376_3 <= TARGET) || LA376_3 == 255 || LA376_3 == 270 || LA376_3 == 272 || (LA376_3 >= VIEW && LA376_3 <= VIEWS) || (LA376_3 >= XLOCK && LA376_3 <= XMLDATA)) ) { s = 67; }
				
				else if ( (LA376_3 == QuotedIdentifier) ) { s = 68; }
				
				input.Seek(index376_3);
				if ( s >= 0 ) return s;
				break;
			// Case 3 has two outcomes besides failure. USING goes to 59 when synpred360 matches. A
			// broad set, which names among others UnicodeStringLiteral, LPAREN,
			// NonQuotedIdentifier and Variable, goes to 14 with no predicate. Cases 4 and 13
			// repeat this chain exactly.
			case 3:
				int LA376_4 = input.LA(1);
				
				int index376_4 = input.Index;
				input.Rewind();
				s = -1;
				// USING is tested first, so a USING lookahead always runs synpred360 before the
				// broad set is consulted. If the predicate fails, the token is still compared with
				// the set on the next branch.
				if ( (LA376_4 == USING) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 59; }
				
				else if ( (LA376_4 == 6 || LA376_4 == 12 || LA376_4 == 15 || LA376_4 == 18 || LA376_4 == 20 || LA376_4 == 24 || (LA376_4 >= COLON && LA376_4 <= COLUMNS) || LA376_4 == 36 || LA376_4 == 38 || (LA376_4 >= CONVERSATION && LA376_4 <= CREATE) || LA376_4 == 46 || LA376_4 == 51 || LA376_4 == 54 || (LA376_4 >= DECLARE && LA376_4 <= DELETE) || LA376_4 == 63 || LA376_4 == 65 || LA376_4 == 68 || LA376_4 == 70 || (LA376_4 >= EXEC && LA376_4 <= EXECUTE) || (LA376_4 >= EXPAND && LA376_4 <= EXPLICIT) || (LA376_4 >= FAST && LA376_4 <= FETCH) || LA376_4 == FORCE || (LA376_4 >= F_CONNECTIONS && LA376_4 <= F_VERSION) || (LA376_4 >= GO && LA376_4 <= GOTO) || LA376_4 == 130 || LA376_4 == 133 || (LA376_4 >= IDENTITY && LA376_4 <= IF) || LA376_4 == 143 || LA376_4 == 146 || LA376_4 == 148 || (LA376_4 >= KEEP && LA376_4 <= KEEPFIXED) || LA376_4 == LCURLY || (LA376_4 >= LOOP && LA376_4 <= LPAREN) || (LA376_4 >= MATCHED && LA376_4 <= MINUS) || LA376_4 == 172 || LA376_4 == 174 || (LA376_4 >= NULL && LA376_4 <= NonQuotedIdentifier) || LA376_4 == 188 || LA376_4 == 194 || LA376_4 == 196 || LA376_4 == 202 || LA376_4 == 206 || (LA376_4 >= RAISERROR && LA376_4 <= RAW) || (LA376_4 >= READPAST && LA376_4 <= REPEATABLEREAD) || LA376_4 == RETURN || (LA376_4 >= ROBUST && LA376_4 <= ROWLOCK) || LA376_4 == 231 || LA376_4 == 233 || (LA376_4 >= SELECT && LA376_4 <= SERIALIZABLE) || LA376_4 == 239 || LA376_4 == 244 || (LA376_4 >= TABLOCK && LA376_4 <= TARGET) || LA376_4 == 255 || LA376_4 == 262 || (LA376_4 >= UPDATE && LA376_4 <= USER) || LA376_4 == UnicodeStringLiteral || (LA376_4 >= VIEW && LA376_4 <= Variable) || (LA376_4 >= WHILE && LA376_4 <= WRITETEXT) || (LA376_4 >= XLOCK && LA376_4 <= XMLDATA)) ) { s = 14; }
				
				input.Seek(index376_4);
				if ( s >= 0 ) return s;
				break;
			// Same two tests as case 3: USING with synpred360 to 59, and the same broad set to 14.
			// Cases 7, 16, 18, 21, 24, 29, 30, 37 and 42 keep this two-way form but each lists a
			// different set for 14.
			case 4:
				int LA376_5 = input.LA(1);
				
				int index376_5 = input.Index;
				input.Rewind();
				s = -1;
				if ( (LA376_5 == USING) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 59; }
				
				else if ( (LA376_5 == 6 || LA376_5 == 12 || LA376_5 == 15 || LA376_5 == 18 || LA376_5 == 20 || LA376_5 == 24 || (LA376_5 >= COLON && LA376_5 <= COLUMNS) || LA376_5 == 36 || LA376_5 == 38 || (LA376_5 >= CONVERSATION && LA376_5 <= CREATE) || LA376_5 == 46 || LA376_5 == 51 || LA376_5 == 54 || (LA376_5 >= DECLARE && LA376_5 <= DELETE) || LA376_5 == 63 || LA376_5 == 65 || LA376_5 == 68 || LA376_5 == 70 || (LA376_5 >= EXEC && LA376_5 <= EXECUTE) || (LA376_5 >= EXPAND && LA376_5 <= EXPLICIT) || (LA376_5 >= FAST && LA376_5 <= FETCH) || LA376_5 == FORCE || (LA376_5 >= F_CONNECTIONS && LA376_5 <= F_VERSION) || (LA376_5 >= GO && LA376_5 <= GOTO) || LA376_5 == 130 || LA376_5 == 133 || (LA376_5 >= IDENTITY && LA376_5 <= IF) || LA376_5 == 143 || LA376_5 == 146 || LA376_5 == 148 || (LA376_5 >= KEEP && LA376_5 <= KEEPFIXED) || LA376_5 == LCURLY || (LA376_5 >= LOOP && LA376_5 <= LPAREN) || (LA376_5 >= MATCHED && LA376_5 <= MINUS) || LA376_5 == 172 || LA376_5 == 174 || (LA376_5 >= NULL && LA376_5 <= NonQuotedIdentifier) || LA376_5 == 188 || LA376_5 == 194 || LA376_5 == 196 || LA376_5 == 202 || LA376_5 == 206 || (LA376_5 >= RAISERROR && LA376_5 <= RAW) || (LA376_5 >= READPAST && LA376_5 <= REPEATABLEREAD) || LA376_5 == RETURN || (LA376_5 >= ROBUST && LA376_5 <= ROWLOCK) || LA376_5 == 231 || LA376_5 == 233 || (LA376_5 >= SELECT && LA376_5 <= SERIALIZABLE) || LA376_5 == 239 || LA376_5 == 244 || (LA376_5 >= TABLOCK && LA376_5 <= TARGET) || LA376_5 == 255 || LA376_5 == 262 || (LA376_5 >= UPDATE && LA376_5 <= USER) || LA376_5 == UnicodeStringLiteral || (LA376_5 >= VIEW && LA376_5 <= Variable) || (LA376_5 >= WHILE && LA376_5 <= WRITETEXT) || (LA376_5 >= XLOCK && LA376_5 <= XMLDATA)) ) { s = 14; }
				
				input.Seek(index376_5);
				if ( s >= 0 ) return s;
				break;
			// Same chain as case 1, from WITH to QuotedIdentifier, with the same targets 64, 55,
			// 65, 57, 66, 59, 53, 14, 67 and 68.
			case 5:
				int LA376_6 = input.LA(1);
				
				int index376_6 = input.Index;
				input.Rewind();
				s = -1;
				if ( (LA376_6 == WITH) ) { s = 64; }
				
				else if ( (LA376_6 == AS) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 55; }
				
				else if ( (LA376_6 == NonQuotedIdentifier) ) { s = 65; }
				
				else if ( (LA376_6 == ASCIIStringLiteral || LA376_6 == UnicodeStringLiteral) ) { s = 57; }
				
				else if ( (LA376_6 == MERGE) ) { s = 66; }
				
				else if ( (LA376_6 == USING) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 59; }
				
				else if ( (LA376_6 == DOT) ) { s = 53; }
				
				else if ( (LA376_6 == 6 || LA376_6 == 24 || LA376_6 == 36 || LA376_6 == 44 || LA376_6 == 51 || LA376_6 == 54 || (LA376_6 >= DECLARE && LA376_6 <= DELETE) || LA376_6 == 65 || LA376_6 == 70 || (LA376_6 >= EXEC && LA376_6 <= EXECUTE) || LA376_6 == FETCH || (LA376_6 >= F_CONNECTIONS && LA376_6 <= F_VERSION) || LA376_6 == 126 || LA376_6 == 133 || (LA376_6 >= IDENTITY && LA376_6 <= IF) || LA376_6 == 143 || LA376_6 == 148 || LA376_6 == 156 || LA376_6 == 161 || LA376_6 == 167 || LA376_6 == 180 || LA376_6 == 188 || LA376_6 == 202 || LA376_6 == 208 || LA376_6 == 214 || LA376_6 == 216 || LA376_6 == 222 || LA376_6 == 226 || LA376_6 == 228 || LA376_6 == 231 || LA376_6 == 233 || (LA376_6 >= SELECT && LA376_6 <= SEMICOLON) || LA376_6 == 239 || LA376_6 == 262 || (LA376_6 >= UPDATE && LA376_6 <= UPDATETEXT) || LA376_6 == 271 || LA376_6 == 280 || LA376_6 == 284 || LA376_6 == WRITETEXT) ) { s = 14; }
				
				else if ( (LA376_6 == 15 || LA376_6 == 18 || LA376_6 == 20 || LA376_6 == 34 || LA376_6 == 38 || LA376_6 == 43 || LA376_6 == 46 || LA376_6 == 68 || (LA376_6 >= EXPAND && LA376_6 <= EXPLICIT) || (LA376_6 >= FAST && LA376_6 <= FASTFIRSTROW) || LA376_6 == 85 || LA376_6 == 125 || LA376_6 == 130 || LA376_6 == 146 || (LA376_6 >= KEEP && LA376_6 <= KEEPFIXED) || LA376_6 == LOOP || (LA376_6 >= MATCHED && LA376_6 <= MAXDOP) || LA376_6 == 172 || LA376_6 == 174 || LA376_6 == 194 || LA376_6 == 196 || LA376_6 == 209 || LA376_6 == 213 || LA376_6 == 215 || (LA376_6 >= REFERENCES && LA376_6 <= REPEATABLEREAD) || LA376_6 == 225 || LA376_6 == 227 || LA376_6 == 229 || LA376_6 == 237 || LA376_6 == 244 || (LA376_6 >= TABLOCK && LA376_6 <= TARGET) || LA376_6 == 255 || LA376_6 == 270 || LA376_6 == 272 || (LA376_6 >= VIEW && LA376_6 <= VIEWS) || (LA376_6 >= XLOCK && LA376_6 <= XMLDATA)) ) { s = 67; }
				
				else if ( (LA376_6 == QuotedIdentifier) ) { s = 68; }
				
				input.Seek(index376_6);
				if ( s >= 0 ) return s;
				break;
			// Case 6 chooses among 76, 77 and 14. Both identifier kinds go to 76, and a second set
			// that runs MATCHED through MERGE goes to 77, each only when synpred360 matches. Token
			// types 12, 57 and UnicodeStringLiteral reach 14 with no predicate at all.
			case 6:
				int LA376_7 = input.LA(1);
				
				int index376_7 = input.Index;
				input.Rewind();
				s = -1;
				// Trace: a QuotedIdentifier lookahead passes the first token compare and runs
				// synpred360. On success s becomes 76. On failure the next two branches are still
				// compared with the token, and the guarded one calls EvaluatePredicate again if
				// its token test passes.
				if ( (LA376_7 == NonQuotedIdentifier || LA376_7 == QuotedIdentifier) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 76; }
				
				else if ( (LA376_7 == 15 || LA376_7 == 18 || LA376_7 == 20 || LA376_7 == 34 || LA376_7 == 38 || LA376_7 == 43 || LA376_7 == 46 || LA376_7 == 68 || (LA376_7 >= EXPAND && LA376_7 <= EXPLICIT) || (LA376_7 >= FAST && LA376_7 <= FASTFIRSTROW) || LA376_7 == 85 || LA376_7 == 125 || LA376_7 == 130 || LA376_7 == 146 || (LA376_7 >= KEEP && LA376_7 <= KEEPFIXED) || LA376_7 == LOOP || (LA376_7 >= MATCHED && LA376_7 <= MERGE) || LA376_7 == 172 || LA376_7 == 174 || LA376_7 == 194 || LA376_7 == 196 || LA376_7 == 209 || LA376_7 == 213 || LA376_7 == 215 || (LA376_7 >= REFERENCES && LA376_7 <= REPEATABLEREAD) || LA376_7 == 225 || LA376_7 == 227 || LA376_7 == 229 || LA376_7 == 237 || LA376_7 == 244 || (LA376_7 >= TABLOCK && LA376_7 <= TARGET) || LA376_7 == 255 || LA376_7 == 270 || LA376_7 == 272 || (LA376_7 >= VIEW && LA376_7 <= VIEWS) || (LA376_7 >= XLOCK && LA376_7 <= XMLDATA)) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 77; }
				
				else if ( (LA376_7 == 12 || LA376_7 == 57 || LA376_7 == UnicodeStringLiteral) ) { s = 14; }
				
				input.Seek(index376_7);
				if ( s >= 0 ) return s;
				break;
			// Two-way like case 3, with USING and synpred360 going to 59 first. The set for 14
			// also lists INSERT, INTO through IO, Integer and token type 258. Case 42 repeats this
			// chain.
			case 7:
				int LA376_8 = input.LA(1);
				
				int index376_8 = input.Index;
				input.Rewind();
				s = -1;
				if ( (LA376_8 == USING) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 59; }
				
				else if ( (LA376_8 == 6 || LA376_8 == 12 || LA376_8 == 15 || LA376_8 == 18 || LA376_8 == 20 || LA376_8 == 24 || (LA376_8 >= COLON && LA376_8 <= COLUMNS) || LA376_8 == 36 || LA376_8 == 38 || (LA376_8 >= CONVERSATION && LA376_8 <= CREATE) || LA376_8 == 46 || LA376_8 == 51 || LA376_8 == 54 || (LA376_8 >= DECLARE && LA376_8 <= DELETE) || LA376_8 == 63 || LA376_8 == 65 || LA376_8 == 68 || LA376_8 == 70 || (LA376_8 >= EXEC && LA376_8 <= EXECUTE) || (LA376_8 >= EXPAND && LA376_8 <= EXPLICIT) || (LA376_8 >= FAST && LA376_8 <= FETCH) || LA376_8 == FORCE || (LA376_8 >= F_CONNECTIONS && LA376_8 <= F_VERSION) || (LA376_8 >= GO && LA376_8 <= GOTO) || LA376_8 == 130 || LA376_8 == 133 || (LA376_8 >= IDENTITY && LA376_8 <= IF) || LA376_8 == INSERT || (LA376_8 >= INTO && LA376_8 <= IO) || LA376_8 == Integer || (LA376_8 >= KEEP && LA376_8 <= KEEPFIXED) || LA376_8 == LCURLY || (LA376_8 >= LOOP && LA376_8 <= LPAREN) || (LA376_8 >= MATCHED && LA376_8 <= MINUS) || LA376_8 == 172 || LA376_8 == 174 || (LA376_8 >= NULL && LA376_8 <= NonQuotedIdentifier) || LA376_8 == 188 || LA376_8 == 194 || LA376_8 == 196 || LA376_8 == 202 || LA376_8 == 206 || (LA376_8 >= RAISERROR && LA376_8 <= RAW) || (LA376_8 >= READPAST && LA376_8 <= REPEATABLEREAD) || LA376_8 == RETURN || (LA376_8 >= ROBUST && LA376_8 <= ROWLOCK) || LA376_8 == 231 || LA376_8 == 233 || (LA376_8 >= SELECT && LA376_8 <= SERIALIZABLE) || LA376_8 == 239 || LA376_8 == 244 || (LA376_8 >= TABLOCK && LA376_8 <= TARGET) || LA376_8 == 255 || LA376_8 == 258 || LA376_8 == 262 || (LA376_8 >= UPDATE && LA376_8 <= USER) || LA376_8 == UnicodeStringLiteral || (LA376_8 >= VIEW && LA376_8 <= Variable) || (LA376_8 >= WHILE && LA376_8 <= WRITETEXT) || (LA376_8 >= XLOCK && LA376_8 <= XMLDATA)) ) { s = 14; }
				
				input.Seek(index376_8);
				if ( s >= 0 ) return s;
				break;
			// Case 8 spreads the lookahead over many states. TOP goes to 36 and INTO to 37 only
			// when synpred360 matches. NonQuotedIdentifier goes to 38, IDENTITY to 39, IDENTITYCOL
			// to 40, ROWGUIDCOL to 41, MERGE to 42 and Variable to 43 without a predicate. A
			// keyword set goes to 14, a second set to 44 and QuotedIdentifier to 45.
			case 8:
				int LA376_9 = input.LA(1);
				
				int index376_9 = input.Index;
				input.Rewind();
				s = -1;
				// Trace: with IDENTITY as the lookahead, the TOP and INTO branches fail on the
				// token compare, so synpred360 never runs. NonQuotedIdentifier fails, and the
				// IDENTITY test sets s to 39. This case's set for 14 does not list the IDENTITY
				// through IF range that the case 1 set contains.
				if ( (LA376_9 == TOP) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 36; }
				
				else if ( (LA376_9 == INTO) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 37; }
				
				else if ( (LA376_9 == NonQuotedIdentifier) ) { s = 38; }
				
				else if ( (LA376_9 == IDENTITY) ) { s = 39; }
				
				else if ( (LA376_9 == IDENTITYCOL) ) { s = 40; }
				
				else if ( (LA376_9 == ROWGUIDCOL) ) { s = 41; }
				
				else if ( (LA376_9 == MERGE) ) { s = 42; }
				
				else if ( (LA376_9 == Variable) ) { s = 43; }
				
				else if ( (LA376_9 == 6 || LA376_9 == 12 || LA376_9 == 24 || LA376_9 == 33 || LA376_9 == 36 || LA376_9 == 44 || LA376_9 == 51 || LA376_9 == 54 || (LA376_9 >= DECLARE && LA376_9 <= DELETE) || LA376_9 == 63 || LA376_9 == 65 || LA376_9 == 70 || (LA376_9 >= EXEC && LA376_9 <= EXECUTE) || LA376_9 == FETCH || (LA376_9 >= F_CONNECTIONS && LA376_9 <= F_VERSION) || LA376_9 == 126 || LA376_9 == 133 || LA376_9 == 137 || LA376_9 == 143 || LA376_9 == 148 || LA376_9 == 156 || LA376_9 == 161 || LA376_9 == 167 || LA376_9 == 180 || LA376_9 == 188 || LA376_9 == 202 || LA376_9 == 208 || LA376_9 == 214 || LA376_9 == 216 || LA376_9 == 222 || LA376_9 == 226 || LA376_9 == 231 || LA376_9 == 233 || (LA376_9 >= SELECT && LA376_9 <= SEMICOLON) || LA376_9 == 239 || LA376_9 == 262 || (LA376_9 >= UPDATE && LA376_9 <= UPDATETEXT) || LA376_9 == 271 || LA376_9 == 274 || (LA376_9 >= WHILE && LA376_9 <= WRITETEXT)) ) { s = 14; }
				
				else if ( (LA376_9 == 15 || LA376_9 == 18 || LA376_9 == 20 || LA376_9 == 34 || LA376_9 == 38 || LA376_9 == 43 || LA376_9 == 46 || LA376_9 == 68 || (LA376_9 >= EXPAND && LA376_9 <= EXPLICIT) || (LA376_9 >= FAST && LA376_9 <= FASTFIRSTROW) || LA376_9 == 85 || LA376_9 == 125 || LA376_9 == 130 || LA376_9 == 146 || (LA376_9 >= KEEP && LA376_9 <= KEEPFIXED) || LA376_9 == LOOP || (LA376_9 >= MATCHED && LA376_9 <= MAXDOP) || LA376_9 == 172 || LA376_9 == 174 || LA376_9 == 194 || LA376_9 == 196 || LA376_9 == 209 || LA376_9 == 213 || LA376_9 == 215 || (LA376_9 >= REFERENCES && LA376_9 <= REPEATABLEREAD) || LA376_9 == 225 || LA376_9 == 227 || LA376_9 == 229 || LA376_9 == 237 || LA376_9 == 244 || (LA376_9 >= TABLOCK && LA376_9 <= TARGET) || LA376_9 == 255 || LA376_9 == 270 || LA376_9 == 272 || (LA376_9 >= VIEW && LA376_9 <= VIEWS) || (LA376_9 >= XLOCK && LA376_9 <= XMLDATA)) ) { s = 44; }
				
				else if ( (LA376_9 == QuotedIdentifier) ) { s = 45; }
				
				input.Seek(index376_9);
				if ( s >= 0 ) return s;
				break;
			// Same chain as case 1, with the same ten branches and targets.
			case 9:
				int LA376_10 = input.LA(1);
				
				int index376_10 = input.Index;
				input.Rewind();
				s = -1;
				if ( (LA376_10 == WITH) ) { s = 64; }
				
				else if ( (LA376_10 == AS) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 55; }
				
				else if ( (LA376_10 == NonQuotedIdentifier) ) { s = 65; }
				
				else if ( (LA376_10 == ASCIIStringLiteral || LA376_10 == UnicodeStringLiteral) ) { s = 57; }
				
				else if ( (LA376_10 == MERGE) ) { s = 66; }
				
				else if ( (LA376_10 == USING) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 59; }
				
				else if ( (LA376_10 == DOT) ) { s = 53; }
				
				else if ( (LA376_10 == 6 || LA376_10 == 24 || LA376_10 == 36 || LA376_10 == 44 || LA376_10 == 51 || LA376_10 == 54 || (LA376_10 >= DECLARE && LA376_10 <= DELETE) || LA376_10 == 65 || LA376_10 == 70 || (LA376_10 >= EXEC && LA376_10 <= EXECUTE) || LA376_10 == FETCH || (LA376_10 >= F_CONNECTIONS && LA376_10 <= F_VERSION) || LA376_10 == 126 || LA376_10 == 133 || (LA376_10 >= IDENTITY && LA376_10 <= IF) || LA376_10 == 143 || LA376_10 == 148 || LA376_10 == 156 || LA376_10 == 161 || LA376_10 == 167 || LA376_10 == 180 || LA376_10 == 188 || LA376_10 == 202 || LA376_10 == 208 || LA376_10 == 214 || LA376_10 == 216 || LA376_10 == 222 || LA376_10 == 226 || LA376_10 == 228 || LA376_10 == 231 || LA376_10 == 233 || (LA376_10 >= SELECT && LA376_10 <= SEMICOLON) || LA376_10 == 239 || LA376_10 == 262 || (LA376_10 >= UPDATE && LA376_10 <= UPDATETEXT) || LA376_10 == 271 || LA376_10 == 280 || LA376_10 == 284 || LA376_10 == WRITETEXT) ) { s = 14; }
				
				else if ( (LA376_10 == 15 || LA376_10 == 18 || LA376_10 == 20 || LA376_10 == 34 || LA376_10 == 38 || LA376_10 == 43 || LA376_10 == 46 || LA376_10 == 68 || (LA376_10 >= EXPAND && LA376_10 <= EXPLICIT) || (LA376_10 >= FAST && LA376_10 <= FASTFIRSTROW) || LA376_10 == 85 || LA376_10 == 125 || LA376_10 == 130 || LA376_10 == 146 || (LA376_10 >= KEEP && LA376_10 <= KEEPFIXED) || LA376_10 == LOOP || (LA376_10 >= MATCHED && LA376_10 <= MAXDOP) || LA376_10 == 172 || LA376_10 == 174 || LA376_10 == 194 || LA376_10 == 196 || LA376_10 == 209 || LA376_10 == 213 || LA376_10 == 215 || (LA376_10 >= REFERENCES && LA376_10 <= REPEATABLEREAD) || LA376_10 == 225 || LA376_10 == 227 || LA376_10 == 229 || LA376_10 == 237 || LA376_10 == 244 || (LA376_10 >= TABLOCK && LA376_10 <= TARGET) || LA376_10 == 255 || LA376_10 == 270 || LA376_10 == 272 || (LA376_10 >= VIEW && LA376_10 <= VIEWS) || (LA376_10 >= XLOCK && LA376_10 <= XMLDATA)) ) { s = 67; }
				
				else if ( (LA376_10 == QuotedIdentifier) ) { s = 68; }
				
				input.Seek(index376_10);
				if ( s >= 0 ) return s;
				break;
			// Same targets as case 1, but DOT is tested first and the set for 14 also lists token
			// type 33. Cases 27, 36, 38 and 41 also put DOT first, and case 27 further adds COMMA
			// through COMMIT to that set.
			case 10:
				int LA376_11 = input.LA(1);
				
				int index376_11 = input.Index;
				input.Rewind();
				s = -1;
				// Trace: DOT is the first compare here, so a DOT lookahead returns 53 after a
				// single test, with no predicate and no set lookup.
				if ( (LA376_11 == DOT) ) { s = 53; }
				
				else if ( (LA376_11 == WITH) ) { s = 64; }
				
				else if ( (LA376_11 == AS) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 55; }
				
				else if ( (LA376_11 == NonQuotedIdentifier) ) { s = 65; }
				
				else if ( (LA376_11 == ASCIIStringLiteral || LA376_11 == UnicodeStringLiteral) ) { s = 57; }
				
				else if ( (LA376_11 == MERGE) ) { s = 66; }
				
				else if ( (LA376_11 == USING) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 59; }
				
				else if ( (LA376_11 == 6 || LA376_11 == 24 || LA376_11 == 33 || LA376_11 == 36 || LA376_11 == 44 || LA376_11 == 51 || LA376_11 == 54 || (LA376_11 >= DECLARE && LA376_11 <= DELETE) || LA376_11 == 65 || LA376_11 == 70 || (LA376_11 >= EXEC && LA376_11 <= EXECUTE) || LA376_11 == FETCH || (LA376_11 >= F_CONNECTIONS && LA376_11 <= F_VERSION) || LA376_11 == 126 || LA376_11 == 133 || (LA376_11 >= IDENTITY && LA376_11 <= IF) || LA376_11 == 143 || LA376_11 == 148 || LA376_11 == 156 || LA376_11 == 161 || LA376_11 == 167 || LA376_11 == 180 || LA376_11 == 188 || LA376_11 == 202 || LA376_11 == 208 || LA376_11 == 214 || LA376_11 == 216 || LA376_11 == 222 || LA376_11 == 226 || LA376_11 == 228 || LA376_11 == 231 || LA376_11 == 233 || (LA376_11 >= SELECT && LA376_11 <= SEMICOLON) || LA376_11 == 239 || LA376_11 == 262 || (LA376_11 >= UPDATE && LA376_11 <= UPDATETEXT) || LA376_11 == 271 || LA376_11 == 280 || LA376_11 == 284 || LA376_11 == WRITETEXT) ) { s = 14; }
				
				else if ( (LA376_11 == 15 || LA376_11 == 18 || LA376_11 == 20 || LA376_11 == 34 || LA376_11 == 38 || LA376_11 == 43 || LA376_11 == 46 || LA376_11 == 68 || (LA376_11 >= EXPAND && LA376_11 <= EXPLICIT) || (LA376_11 >= FAST && LA376_11 <= FASTFIRSTROW) || LA376_11 == 85 || LA376_11 == 125 || LA376_11 == 130 || LA376_11 == 146 || (LA376_11 >= KEEP && LA376_11 <= KEEPFIXED) || LA376_11 == LOOP || (LA376_11 >= MATCHED && LA376_11 <= MAXDOP) || LA376_11 == 172 || LA376_11 == 174 || LA376_11 == 194 || LA376_11 == 196 || LA376_11 == 209 || LA376_11 == 213 || LA376_11 == 215 || (LA376_11 >= REFERENCES && LA376_11 <= REPEATABLEREAD) || LA376_11 == 225 || LA376_11 == 227 || LA376_11 == 229 || LA376_11 == 237 || LA376_11 == 244 || (LA376_11 >= TABLOCK && LA376_11 <= TARGET) || LA376_11 == 255 || LA376_11 == 270 || LA376_11 == 272 || (LA376_11 >= VIEW && LA376_11 <= VIEWS) || (LA376_11 >= XLOCK && LA376_11 <= XMLDATA)) ) { s = 67; }
				
				else if ( (LA376_11 == QuotedIdentifier) ) { s = 68; }
				
				input.Seek(index376_11);
				if ( s >= 0 ) return s;
				break;
			// Tests the broad set before USING, the reverse of case 3. The set here also lists
			// token type 9 and DATABASE through DBCC. Whichever test passes first fixes the
			// result, so USING reaches the synpred360 test only if the set does not already cover
			// it.
			case 11:
				int LA376_12 = input.LA(1);
				
				int index376_12 = input.Index;
				input.Rewind();
				s = -1;
				if ( (LA376_12 == 6 || LA376_12 == 9 || LA376_12 == 12 || LA376_12 == 15 || LA376_12 == 18 || LA376_12 == 20 || LA376_12 == 24 || (LA376_12 >= COLON && LA376_12 <= COLUMNS) || LA376_12 == 36 || LA376_12 == 38 || (LA376_12 >= CONVERSATION && LA376_12 <= CREATE) || LA376_12 == 46 || LA376_12 == 51 || (LA376_12 >= DATABASE && LA376_12 <= DBCC) || (LA376_12 >= DECLARE && LA376_12 <= DELETE) || LA376_12 == 63 || LA376_12 == 65 || LA376_12 == 68 || LA376_12 == 70 || (LA376_12 >= EXEC && LA376_12 <= EXECUTE) || (LA376_12 >= EXPAND && LA376_12 <= EXPLICIT) || (LA376_12 >= FAST && LA376_12 <= FETCH) || LA376_12 == FORCE || (LA376_12 >= F_CONNECTIONS && LA376_12 <= F_VERSION) || (LA376_12 >= GO && LA376_12 <= GOTO) || LA376_12 == 130 || LA376_12 == 133 || (LA376_12 >= IDENTITY && LA376_12 <= IF) || LA376_12 == 143 || LA376_12 == 146 || LA376_12 == 148 || (LA376_12 >= KEEP && LA376_12 <= KEEPFIXED) || LA376_12 == LCURLY || (LA376_12 >= LOOP && LA376_12 <= LPAREN) || (LA376_12 >= MATCHED && LA376_12 <= MINUS) || LA376_12 == 172 || LA376_12 == 174 || (LA376_12 >= NULL && LA376_12 <= NonQuotedIdentifier) || LA376_12 == 188 || LA376_12 == 194 || LA376_12 == 196 || LA376_12 == 202 || LA376_12 == 206 || (LA376_12 >= RAISERROR && LA376_12 <= RAW) || (LA376_12 >= READPAST && LA376_12 <= REPEATABLEREAD) || LA376_12 == RETURN || (LA376_12 >= ROBUST && LA376_12 <= ROWLOCK) || LA376_12 == 231 || LA376_12 == 233 || (LA376_12 >= SELECT && LA376_12 <= SERIALIZABLE) || LA376_12 == 239 || LA376_12 == 244 || (LA376_12 >= TABLOCK && LA376_12 <= TARGET) || LA376_12 == 255 || LA376_12 == 262 || (LA376_12 >= UPDATE && LA376_12 <= USER) || LA376_12 == UnicodeStringLiteral || (LA376_12 >= VIEW && LA376_12 <= Variable) || (LA376_12 >= WHILE && LA376_12 <= WRITETEXT) || (LA376_12 >= XLOCK && LA376_12 <= XMLDATA)) ) { s = 14; }
				
				else if ( (LA376_12 == USING) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 59; }
				
				input.Seek(index376_12);
				if ( s >= 0 ) return s;
				break;
			// LPAREN goes to the state given by the constant FOR when synpred360 matches.
			// Otherwise a set whose numbered members include 181 and 206 gives 14. Case 19 uses
			// the same two tests in the opposite order.
			case 12:
				int LA376_13 = input.LA(1);
				
				int index376_13 = input.Index;
				input.Rewind();
				s = -1;
				// Trace: with LPAREN as the lookahead, synpred360 runs. If it matches, s takes the
				// value of FOR, which is returned after the Seek. If it fails, LPAREN is compared
				// with the set on the next branch.
				if ( (LA376_13 == LPAREN) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = FOR; }
				
				else if ( (LA376_13 == 15 || LA376_13 == 18 || LA376_13 == 20 || LA376_13 == 34 || LA376_13 == 38 || LA376_13 == 43 || LA376_13 == 46 || LA376_13 == 68 || (LA376_13 >= EXPAND && LA376_13 <= EXPLICIT) || (LA376_13 >= FAST && LA376_13 <= FASTFIRSTROW) || LA376_13 == 85 || LA376_13 == 125 || LA376_13 == 130 || LA376_13 == 146 || (LA376_13 >= KEEP && LA376_13 <= KEEPFIXED) || LA376_13 == LOOP || (LA376_13 >= MATCHED && LA376_13 <= MERGE) || LA376_13 == 172 || LA376_13 == 174 || LA376_13 == 181 || LA376_13 == 194 || LA376_13 == 196 || LA376_13 == 206 || LA376_13 == 209 || LA376_13 == 213 || LA376_13 == 215 || (LA376_13 >= REFERENCES && LA376_13 <= REPEATABLEREAD) || LA376_13 == 225 || LA376_13 == 227 || LA376_13 == 229 || LA376_13 == 237 || LA376_13 == 244 || (LA376_13 >= TABLOCK && LA376_13 <= TARGET) || LA376_13 == 255 || LA376_13 == 270 || LA376_13 == 272 || (LA376_13 >= VIEW && LA376_13 <= VIEWS) || (LA376_13 >= XLOCK && LA376_13 <= XMLDATA)) ) { s = 14; }
				
				input.Seek(index376_13);
				if ( s >= 0 ) return s;
				break;
			// Same two tests as case 3: USING with synpred360 to 59, and the same broad set to 14.
			case 13:
				int LA376_14 = input.LA(1);
				
				int index376_14 = input.Index;
				input.Rewind();
				s = -1;
				if ( (LA376_14 == USING) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 59; }
				
				else if ( (LA376_14 == 6 || LA376_14 == 12 || LA376_14 == 15 || LA376_14 == 18 || LA376_14 == 20 || LA376_14 == 24 || (LA376_14 >= COLON && LA376_14 <= COLUMNS) || LA376_14 == 36 || LA376_14 == 38 || (LA376_14 >= CONVERSATION && LA376_14 <= CREATE) || LA376_14 == 46 || LA376_14 == 51 || LA376_14 == 54 || (LA376_14 >= DECLARE && LA376_14 <= DELETE) || LA376_14 == 63 || LA376_14 == 65 || LA376_14 == 68 || LA376_14 == 70 || (LA376_14 >= EXEC && LA376_14 <= EXECUTE) || (LA376_14 >= EXPAND && LA376_14 <= EXPLICIT) || (LA376_14 >= FAST && LA376_14 <= FETCH) || LA376_14 == FORCE || (LA376_14 >= F_CONNECTIONS && LA376_14 <= F_VERSION) || (LA376_14 >= GO && LA376_14 <= GOTO) || LA376_14 == 130 || LA376_14 == 133 || (LA376_14 >= IDENTITY && LA376_14 <= IF) || LA376_14 == 143 || LA376_14 == 146 || LA376_14 == 148 || (LA376_14 >= KEEP && LA376_14 <= KEEPFIXED) || LA376_14 == LCURLY || (LA376_14 >= LOOP && LA376_14 <= LPAREN) || (LA376_14 >= MATCHED && LA376_14 <= MINUS) || LA376_14 == 172 || LA376_14 == 174 || (LA376_14 >= NULL && LA376_14 <= NonQuotedIdentifier) || LA376_14 == 188 || LA376_14 == 194 || LA376_14 == 196 || LA376_14 == 202 || LA376_14 == 206 || (LA376_14 >= RAISERROR && LA376_14 <= RAW) || (LA376_14 >= READPAST && LA376_14 <= REPEATABLEREAD) || LA376_14 == RETURN || (LA376_14 >= ROBUST && LA376_14 <= ROWLOCK) || LA376_14 == 231 || LA376_14 == 233 || (LA376_14 >= SELECT && LA376_14 <= SERIALIZABLE) || LA376_14 == 239 || LA376_14 == 244 || (LA376_14 >= TABLOCK && LA376_14 <= TARGET) || LA376_14 == 255 || LA376_14 == 262 || (LA376_14 >= UPDATE && LA376_14 <= USER) || LA376_14 == UnicodeStringLiteral || (LA376_14 >= VIEW && LA376_14 <= Variable) || (LA376_14 >= WHILE && LA376_14 <= WRITETEXT) || (LA376_14 >= XLOCK && LA376_14 <= XMLDATA)) ) { s = 14; }
				
				input.Seek(index376_14);
				if ( s >= 0 ) return s;
				break;
			// Same chain as case 1, with targets 64, 55, 65, 57, 66, 59, 53, 14, 67 and 68.
			case 14:
				int LA376_15 = input.LA(1);
				
				int index376_15 = input.Index;
				input.Rewind();
				s = -1;
				if ( (LA376_15 == WITH) ) { s = 64; }
				
				else if ( (LA376_15 == AS) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 55; }
				
				else if ( (LA376_15 == NonQuotedIdentifier) ) { s = 65; }
				
				else if ( (LA376_15 == ASCIIStringLiteral || LA376_15 == UnicodeStringLiteral) ) { s = 57; }
				
				else if ( (LA376_15 == MERGE) ) { s = 66; }
				
				else if ( (LA376_15 == USING) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 59; }
				
				else if ( (LA376_15 == DOT) ) { s = 53; }
				
				else if ( (LA376_15 == 6 || LA376_15 == 24 || LA376_15 == 36 || LA376_15 == 44 || LA376_15 == 51 || LA376_15 == 54 || (LA376_15 >= DECLARE && LA376_15 <= DELETE) || LA376_15 == 65 || LA376_15 == 70 || (LA376_15 >= EXEC && LA376_15 <= EXECUTE) || LA376_15 == FETCH || (LA376_15 >= F_CONNECTIONS && LA376_15 <= F_VERSION) || LA376_15 == 126 || LA376_15 == 133 || (LA376_15 >= IDENTITY && LA376_15 <= IF) || LA376_15 == 143 || LA376_15 == 148 || LA376_15 == 156 || LA376_15 == 161 || LA376_15 == 167 || LA376_15 == 180 || LA376_15 == 188 || LA376_15 == 202 || LA376_15 == 208 || LA376_15 == 214 || LA376_15 == 216 || LA376_15 == 222 || LA376_15 == 226 || LA376_15 == 228 || LA376_15 == 231 || LA376_15 == 233 || (LA376_15 >= SELECT && LA376_15 <= SEMICOLON) || LA376_15 == 239 || LA376_15 == 262 || (LA376_15 >= UPDATE && LA376_15 <= UPDATETEXT) || LA376_15 == 271 || LA376_15 == 280 || LA376_15 == 284 || LA376_15 == WRITETEXT) ) { s = 14; }
				
				else if ( (LA376_15 == 15 || LA376_15 == 18 || LA376_15 == 20 || LA376_15 == 34 || LA376_15 == 38 || LA376_15 == 43 || LA376_15 == 46 || LA376_15 == 68 || (LA376_15 >= EXPAND && LA376_15 <= EXPLICIT) || (LA376_15 >= FAST && LA376_15 <= FASTFIRSTROW) || LA376_15 == 85 || LA376_15 == 125 || LA376_15 == 130 || LA376_15 == 146 || (LA376_15 >= KEEP && LA376_15 <= KEEPFIXED) || LA376_15 == LOOP || (LA376_15 >= MATCHED && LA376_15 <= MAXDOP) || LA376_15 == 172 || LA376_15 == 174 || LA376_15 == 194 || LA376_15 == 196 || LA376_15 == 209 || LA376_15 == 213 || LA376_15 == 215 || (LA376_15 >= REFERENCES && LA376_15 <= REPEATABLEREAD) || LA376_15 == 225 || LA376_15 == 227 || LA376_15 == 229 || LA376_15 == 237 || LA376_15 == 244 || (LA376_15 >= TABLOCK && LA376_15 <= TARGET) || LA376_15 == 255 || LA376_15 == 270 || LA376_15 == 272 || (LA376_15 >= VIEW && LA376_15 <= VIEWS) || (LA376_15 >= XLOCK && LA376_15 <= XMLDATA)) ) { s = 67; }
				
				else if ( (LA376_15 == QuotedIdentifier) ) { s = 68; }
				
				input.Seek(index376_15);
				if ( s >= 0 ) return s;
				break;
			// Only five tokens are accepted, and each needs a predicate. TABLE with synpred361
			// goes to 46. UNIQUE, CLUSTERED, NONCLUSTERED and INDEX with synpred362 go to 47
			// through 50. There is no unguarded branch, so when the predicate for the matching
			// token fails, the case ends on the failure path.
			case 15:
				int LA376_16 = input.LA(1);
				
				int index376_16 = input.Index;
				input.Rewind();
				s = -1;
				// Example: a CLUSTERED lookahead fails the TABLE and UNIQUE token compares, so
				// neither predicate runs for them. It then runs synpred362 and returns 48 if that
				// matches. synpred361 is never evaluated for it.
				if ( (LA376_16 == TABLE) && (EvaluatePredicate(synpred361_TransactSQL_fragment)) ) { s = 46; }
				
				else if ( (LA376_16 == UNIQUE) && (EvaluatePredicate(synpred362_TransactSQL_fragment)) ) { s = 47; }
				
				else if ( (LA376_16 == CLUSTERED) && (EvaluatePredicate(synpred362_TransactSQL_fragment)) ) { s = 48; }
				
				else if ( (LA376_16 == NONCLUSTERED) && (EvaluatePredicate(synpred362_TransactSQL_fragment)) ) { s = 49; }
				
				else if ( (LA376_16 == INDEX) && (EvaluatePredicate(synpred362_TransactSQL_fragment)) ) { s = 50; }
				
				// A CREATE-style lookahead that fails its predicate is left at the saved index
				// here before the failure path reports it, so the error sees the same stream
				// position as the caller.
				input.Seek(index376_16);
				if ( s >= 0 ) return s;
				break;
			// Two-way, with USING and synpred360 going to 59. The set for 14 differs from case 3's
			// and names, among others, 5 through 6, COMMIT, CONCAT, DATABASE through DBCC, Number,
			// ON through OPEN, TIES, TRAN through TRUNCATE and TRY. Case 18 repeats it.
			case 16:
				int LA376_17 = input.LA(1);
				
				int index376_17 = input.Index;
				input.Rewind();
				s = -1;
				if ( (LA376_17 == USING) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 59; }
				
				else if ( ((LA376_17 >= 5 && LA376_17 <= 6) || LA376_17 == 12 || LA376_17 == 15 || LA376_17 == 18 || LA376_17 == 20 || LA376_17 == 24 || (LA376_17 >= COLON && LA376_17 <= COMMIT) || LA376_17 == CONCAT || (LA376_17 >= CONVERSATION && LA376_17 <= CREATE) || LA376_17 == 46 || LA376_17 == 51 || (LA376_17 >= DATABASE && LA376_17 <= DBCC) || (LA376_17 >= DECLARE && LA376_17 <= DELETE) || LA376_17 == 63 || LA376_17 == 65 || LA376_17 == 68 || LA376_17 == 70 || (LA376_17 >= EXEC && LA376_17 <= EXECUTE) || (LA376_17 >= EXPAND && LA376_17 <= EXPLICIT) || (LA376_17 >= FAST && LA376_17 <= FETCH) || LA376_17 == FORCE || (LA376_17 >= F_CONNECTIONS && LA376_17 <= F_VERSION) || (LA376_17 >= GO && LA376_17 <= GOTO) || LA376_17 == 130 || LA376_17 == 133 || (LA376_17 >= IDENTITY && LA376_17 <= IF) || LA376_17 == 143 || LA376_17 == 146 || LA376_17 == 148 || (LA376_17 >= KEEP && LA376_17 <= KEEPFIXED) || LA376_17 == LCURLY || (LA376_17 >= LOOP && LA376_17 <= LPAREN) || (LA376_17 >= MATCHED && LA376_17 <= MINUS) || LA376_17 == 172 || LA376_17 == 174 || (LA376_17 >= NULL && LA376_17 <= Number) || (LA376_17 >= ON && LA376_17 <= OPEN) || LA376_17 == 194 || LA376_17 == 196 || LA376_17 == 202 || LA376_17 == 206 || (LA376_17 >= RAISERROR && LA376_17 <= RAW) || (LA376_17 >= READPAST && LA376_17 <= REPEATABLEREAD) || LA376_17 == RETURN || (LA376_17 >= ROBUST && LA376_17 <= ROWLOCK) || LA376_17 == 231 || LA376_17 == 233 || (LA376_17 >= SELECT && LA376_17 <= SERIALIZABLE) || LA376_17 == 239 || LA376_17 == 244 || (LA376_17 >= TABLOCK && LA376_17 <= TARGET) || LA376_17 == TIES || (LA376_17 >= TRAN && LA376_17 <= TRUNCATE) || LA376_17 == TRY || (LA376_17 >= UPDATE && LA376_17 <= USER) || LA376_17 == UnicodeStringLiteral || (LA376_17 >= VIEW && LA376_17 <= Variable) || (LA376_17 >= WHILE && LA376_17 <= WRITETEXT) || (LA376_17 >= XLOCK && LA376_17 <= XMLDATA)) ) { s = 14; }
				
				input.Seek(index376_17);
				if ( s >= 0 ) return s;
				break;
			// Case 17 routes fourteen kinds of token to states 22 through 35, and every one of
			// them needs synpred360: TOP, Variable, NonQuotedIdentifier, LCURLY, QuotedIdentifier,
			// IDENTITY, IDENTITYCOL, ROWGUIDCOL, a keyword set, LEFT, RIGHT, UPDATE, CONTAINS and
			// CASE. STATISTICS alone goes to 14 with no predicate.
			case 17:
				int LA376_18 = input.LA(1);
				
				int index376_18 = input.Index;
				input.Rewind();
				s = -1;
				// Most lookaheads here trigger a speculative match before a state is chosen.
				// Trace: a LEFT token runs synpred360 and returns 31 on success. On failure, the
				// remaining tests are still compared with LEFT, and each guarded branch whose
				// token test passes calls EvaluatePredicate again.
				if ( (LA376_18 == TOP) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 22; }
				
				else if ( (LA376_18 == Variable) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 23; }
				
				else if ( (LA376_18 == NonQuotedIdentifier) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 24; }
				
				else if ( (LA376_18 == LCURLY) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 25; }
				
				else if ( (LA376_18 == QuotedIdentifier) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 26; }
				
				else if ( (LA376_18 == IDENTITY) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 27; }
				
				else if ( (LA376_18 == IDENTITYCOL) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 28; }
				
				else if ( (LA376_18 == ROWGUIDCOL) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 29; }
				
				else if ( (LA376_18 == 15 || LA376_18 == 18 || LA376_18 == 20 || LA376_18 == 34 || LA376_18 == 38 || LA376_18 == 43 || LA376_18 == 46 || LA376_18 == 68 || (LA376_18 >= EXPAND && LA376_18 <= EXPLICIT) || (LA376_18 >= FAST && LA376_18 <= FASTFIRSTROW) || LA376_18 == 85 || LA376_18 == 125 || LA376_18 == 130 || LA376_18 == 146 || (LA376_18 >= KEEP && LA376_18 <= KEEPFIXED) || LA376_18 == LOOP || (LA376_18 >= MATCHED && LA376_18 <= MERGE) || LA376_18 == 172 || LA376_18 == 174 || LA376_18 == 194 || LA376_18 == 196 || LA376_18 == 209 || LA376_18 == 213 || LA376_18 == 215 || (LA376_18 >= REFERENCES && LA376_18 <= REPEATABLEREAD) || LA376_18 == 225 || LA376_18 == 227 || LA376_18 == 229 || LA376_18 == 237 || LA376_18 == 244 || (LA376_18 >= TABLOCK && LA376_18 <= TARGET) || LA376_18 == 255 || LA376_18 == 270 || LA376_18 == 272 || (LA376_18 >= VIEW && LA376_18 <= VIEWS) || (LA376_18 >= XLOCK && LA376_18 <= XMLDATA)) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 30; }
				
				else if ( (LA376_18 == LEFT) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 31; }
				
				else if ( (LA376_18 == RIGHT) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 32; }
				
				else if ( (LA376_18 == UPDATE) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 33; }
				
				else if ( (LA376_18 == CONTAINS) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 34; }
				
				else if ( (LA376_18 == CASE) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 35; }
				
				else if ( (LA376_18 == STATISTICS) ) { s = 14; }
				
				// The speculative matches above can move the stream, so this Seek matters more
				// here than in cases without predicates.
				input.Seek(index376_18);
				if ( s >= 0 ) return s;
				break;
			// Same two tests as case 16, with USING and synpred360 going to 59 and the same set
			// going to 14.
			case 18:
				int LA376_19 = input.LA(1);
				
				int index376_19 = input.Index;
				input.Rewind();
				s = -1;
				if ( (LA376_19 == USING) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 59; }
				
				else if ( ((LA376_19 >= 5 && LA376_19 <= 6) || LA376_19 == 12 || LA376_19 == 15 || LA376_19 == 18 || LA376_19 == 20 || LA376_19 == 24 || (LA376_19 >= COLON && LA376_19 <= COMMIT) || LA376_19 == CONCAT || (LA376_19 >= CONVERSATION && LA376_19 <= CREATE) || LA376_19 == 46 || LA376_19 == 51 || (LA376_19 >= DATABASE && LA376_19 <= DBCC) || (LA376_19 >= DECLARE && LA376_19 <= DELETE) || LA376_19 == 63 || LA376_19 == 65 || LA376_19 == 68 || LA376_19 == 70 || (LA376_19 >= EXEC && LA376_19 <= EXECUTE) || (LA376_19 >= EXPAND && LA376_19 <= EXPLICIT) || (LA376_19 >= FAST && LA376_19 <= FETCH) || LA376_19 == FORCE || (LA376_19 >= F_CONNECTIONS && LA376_19 <= F_VERSION) || (LA376_19 >= GO && LA376_19 <= GOTO) || LA376_19 == 130 || LA376_19 == 133 || (LA376_19 >= IDENTITY && LA376_19 <= IF) || LA376_19 == 143 || LA376_19 == 146 || LA376_19 == 148 || (LA376_19 >= KEEP && LA376_19 <= KEEPFIXED) || LA376_19 == LCURLY || (LA376_19 >= LOOP && LA376_19 <= LPAREN) || (LA376_19 >= MATCHED && LA376_19 <= MINUS) || LA376_19 == 172 || LA376_19 == 174 || (LA376_19 >= NULL && LA376_19 <= Number) || (LA376_19 >= ON && LA376_19 <= OPEN) || LA376_19 == 194 || LA376_19 == 196 || LA376_19 == 202 || LA376_19 == 206 || (LA376_19 >= RAISERROR && LA376_19 <= RAW) || (LA376_19 >= READPAST && LA376_19 <= REPEATABLEREAD) || LA376_19 == RETURN || (LA376_19 >= ROBUST && LA376_19 <= ROWLOCK) || LA376_19 == 231 || LA376_19 == 233 || (LA376_19 >= SELECT && LA376_19 <= SERIALIZABLE) || LA376_19 == 239 || LA376_19 == 244 || (LA376_19 >= TABLOCK && LA376_19 <= TARGET) || LA376_19 == TIES || (LA376_19 >= TRAN && LA376_19 <= TRUNCATE) || LA376_19 == TRY || (LA376_19 >= UPDATE && LA376_19 <= USER) || LA376_19 == UnicodeStringLiteral || (LA376_19 >= VIEW && LA376_19 <= Variable) || (LA376_19 >= WHILE && LA376_19 <= WRITETEXT) || (LA376_19 >= XLOCK && LA376_19 <= XMLDATA)) ) { s = 14; }
				
				input.Seek(index376_19);
				if ( s >= 0 ) return s;
				break;
			// Same tests as case 12 in reverse order: the set for 14 comes first, then LPAREN with
			// synpred360 going to the value of FOR.
			case 19:
				int LA376_20 = input.LA(1);
				
				int index376_20 = input.Index;
				input.Rewind();
				s = -1;
				// The set is checked before LPAREN, so any token it covers gives 14 without ever
				// running synpred360.
				if ( (LA376_20 == 15 || LA376_20 == 18 || LA376_20 == 20 || LA376_20 == 34 || LA376_20 == 38 || LA376_20 == 43 || LA376_20 == 46 || LA376_20 == 68 || (LA376_20 >= EXPAND && LA376_20 <= EXPLICIT) || (LA376_20 >= FAST && LA376_20 <= FASTFIRSTROW) || LA376_20 == 85 || LA376_20 == 125 || LA376_20 == 130 || LA376_20 == 146 || (LA376_20 >= KEEP && LA376_20 <= KEEPFIXED) || LA376_20 == LOOP || (LA376_20 >= MATCHED && LA376_20 <= MERGE) || LA376_20 == 172 || LA376_20 == 174 || LA376_20 == 181 || LA376_20 == 194 || LA376_20 == 196 || LA376_20 == 206 || LA376_20 == 209 || LA376_20 == 213 || LA376_20 == 215 || (LA376_20 >= REFERENCES && LA376_20 <= REPEATABLEREAD) || LA376_20 == 225 || LA376_20 == 227 || LA376_20 == 229 || LA376_20 == 237 || LA376_20 == 244 || (LA376_20 >= TABLOCK && LA376_20 <= TARGET) || LA376_20 == 255 || LA376_20 == 270 || LA376_20 == 272 || (LA376_20 >= VIEW && LA376_20 <= VIEWS) || (LA376_20 >= XLOCK && LA376_20 <= XMLDATA)) ) { s = 14; }
				
				else if ( (LA376_20 == LPAREN) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = FOR; }
				
				input.Seek(index376_20);
				if ( s >= 0 ) return s;
				break;
			// Case 20 has its own targets. DOT goes to 53, WITH to 54, AS to 55 with synpred360,
			// NonQuotedIdentifier to 56, literals to 57, MERGE to 58 and USING to 59 with
			// synpred360. A broad set goes to 14, then VIEW to 60, QuotedIdentifier to 61,
			// REFERENCES to 62 and a last set to 63. The last set starts at REMOTE and lists 279
			// instead of the VIEW range.
			case 20:
				int LA376_21 = input.LA(1);
				
				int index376_21 = input.Index;
				input.Rewind();
				s = -1;
				// The case 1 chain sends WITH to 64 and NonQuotedIdentifier to 65, while here they
				// go to 54 and 56. Copying branches between these chains without the targets would
				// change the parse.
				if ( (LA376_21 == DOT) ) { s = 53; }
				
				else if ( (LA376_21 == WITH) ) { s = 54; }
				
				else if ( (LA376_21 == AS) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 55; }
				
				else if ( (LA376_21 == NonQuotedIdentifier) ) { s = 56; }
				
				else if ( (LA376_21 == ASCIIStringLiteral || LA376_21 == UnicodeStringLiteral) ) { s = 57; }
				
				else if ( (LA376_21 == MERGE) ) { s = 58; }
				
				else if ( (LA376_21 == USING) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 59; }
				
				else if ( ((LA376_21 >= 5 && LA376_21 <= 6) || LA376_21 == 24 || LA376_21 == 33 || (LA376_21 >= COMMA && LA376_21 <= COMMIT) || LA376_21 == 44 || LA376_21 == 51 || (LA376_21 >= DATABASE && LA376_21 <= DBCC) || (LA376_21 >= DECLARE && LA376_21 <= DELETE) || LA376_21 == 65 || LA376_21 == 70 || (LA376_21 >= EXEC && LA376_21 <= EXECUTE) || LA376_21 == FETCH || (LA376_21 >= F_CONNECTIONS && LA376_21 <= F_VERSION) || LA376_21 == 126 || LA376_21 == 133 || (LA376_21 >= IDENTITY && LA376_21 <= IF) || LA376_21 == 143 || LA376_21 == 148 || LA376_21 == 156 || LA376_21 == 161 || LA376_21 == 167 || LA376_21 == 180 || LA376_21 == 182 || (LA376_21 >= ON && LA376_21 <= OPEN) || LA376_21 == 202 || LA376_21 == 208 || LA376_21 == 214 || LA376_21 == 216 || LA376_21 == 222 || LA376_21 == 226 || LA376_21 == 228 || LA376_21 == 231 || LA376_21 == 233 || (LA376_21 >= SELECT && LA376_21 <= SEMICOLON) || LA376_21 == SET || (LA376_21 >= TRAN && LA376_21 <= TRUNCATE) || LA376_21 == TRY || (LA376_21 >= UPDATE && LA376_21 <= UPDATETEXT) || LA376_21 == 271 || LA376_21 == 280 || LA376_21 == 284 || LA376_21 == WRITETEXT) ) { s = 14; }
				
				else if ( (LA376_21 == VIEW) ) { s = 60; }
				
				else if ( (LA376_21 == QuotedIdentifier) ) { s = 61; }
				
				else if ( (LA376_21 == REFERENCES) ) { s = 62; }
				
				else if ( (LA376_21 == 15 || LA376_21 == 18 || LA376_21 == 20 || LA376_21 == 34 || LA376_21 == 38 || LA376_21 == 43 || LA376_21 == 46 || LA376_21 == 68 || (LA376_21 >= EXPAND && LA376_21 <= EXPLICIT) || (LA376_21 >= FAST && LA376_21 <= FASTFIRSTROW) || LA376_21 == 85 || LA376_21 == 125 || LA376_21 == 130 || LA376_21 == 146 || (LA376_21 >= KEEP && LA376_21 <= KEEPFIXED) || LA376_21 == LOOP || (LA376_21 >= MATCHED && LA376_21 <= MAXDOP) || LA376_21 == 172 || LA376_21 == 174 || LA376_21 == 194 || LA376_21 == 196 || LA376_21 == 209 || LA376_21 == 213 || LA376_21 == 215 || (LA376_21 >= REMOTE && LA376_21 <= REPEATABLEREAD) || LA376_21 == 225 || LA376_21 == 227 || LA376_21 == 229 || LA376_21 == 237 || LA376_21 == 244 || (LA376_21 >= TABLOCK && LA376_21 <= TARGET) || LA376_21 == 255 || LA376_21 == 270 || LA376_21 == 272 || LA376_21 == 279 || (LA376_21 >= XLOCK && LA376_21 <= XMLDATA)) ) { s = 63; }
				
				input.Seek(index376_21);
				if ( s >= 0 ) return s;
				break;
			// Two-way, with USING and synpred360 going to 59. The set for 14 also lists 9, 85, 89,
			// KEEP through KEY, ON through OPTION, READPAST through REPLICATION and 257.
			case 21:
				int LA376_23 = input.LA(1);
				
				int index376_23 = input.Index;
				input.Rewind();
				s = -1;
				if ( (LA376_23 == USING) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 59; }
				
				else if ( ((LA376_23 >= 5 && LA376_23 <= 6) || LA376_23 == 9 || LA376_23 == 12 || LA376_23 == 15 || LA376_23 == 18 || LA376_23 == 20 || LA376_23 == 24 || (LA376_23 >= COLON && LA376_23 <= COMMIT) || LA376_23 == CONCAT || (LA376_23 >= CONVERSATION && LA376_23 <= CREATE) || LA376_23 == 46 || LA376_23 == 51 || (LA376_23 >= DATABASE && LA376_23 <= DBCC) || (LA376_23 >= DECLARE && LA376_23 <= DELETE) || LA376_23 == 63 || LA376_23 == 65 || LA376_23 == 68 || LA376_23 == 70 || (LA376_23 >= EXEC && LA376_23 <= EXECUTE) || (LA376_23 >= EXPAND && LA376_23 <= EXPLICIT) || (LA376_23 >= FAST && LA376_23 <= FETCH) || LA376_23 == 85 || LA376_23 == 89 || (LA376_23 >= F_CONNECTIONS && LA376_23 <= F_VERSION) || (LA376_23 >= GO && LA376_23 <= GOTO) || LA376_23 == 130 || LA376_23 == 133 || (LA376_23 >= IDENTITY && LA376_23 <= IF) || LA376_23 == 143 || LA376_23 == 146 || LA376_23 == 148 || (LA376_23 >= KEEP && LA376_23 <= KEY) || LA376_23 == LCURLY || (LA376_23 >= LOOP && LA376_23 <= LPAREN) || (LA376_23 >= MATCHED && LA376_23 <= MINUS) || LA376_23 == 172 || LA376_23 == 174 || (LA376_23 >= NULL && LA376_23 <= Number) || (LA376_23 >= ON && LA376_23 <= OPTION) || LA376_23 == 194 || LA376_23 == 196 || LA376_23 == 202 || LA376_23 == 206 || (LA376_23 >= RAISERROR && LA376_23 <= RAW) || (LA376_23 >= READPAST && LA376_23 <= REPLICATION) || LA376_23 == RETURN || (LA376_23 >= ROBUST && LA376_23 <= ROWLOCK) || LA376_23 == 231 || LA376_23 == 233 || (LA376_23 >= SELECT && LA376_23 <= SERIALIZABLE) || LA376_23 == 239 || LA376_23 == 244 || (LA376_23 >= TABLOCK && LA376_23 <= TARGET) || LA376_23 == 255 || LA376_23 == 257 || (LA376_23 >= TRAN && LA376_23 <= TRUNCATE) || LA376_23 == TRY || (LA376_23 >= UPDATE && LA376_23 <= USER) || LA376_23 == UnicodeStringLiteral || (LA376_23 >= VIEW && LA376_23 <= Variable) || (LA376_23 >= WHILE && LA376_23 <= WRITETEXT) || (LA376_23 >= XLOCK && LA376_23 <= XMLDATA)) ) { s = 14; }
				
				input.Seek(index376_23);
				if ( s >= 0 ) return s;
				break;
			// Only two continuations exist. LPAREN goes to 51 with no predicate, and AS goes to 52
			// when synpred360 matches.
			case 22:
				int LA376_24 = input.LA(1);
				
				int index376_24 = input.Index;
				input.Rewind();
				s = -1;
				// Trace: any token other than LPAREN or AS, or an AS whose synpred360 match fails,
				// leaves s at -1. The case then seeks back and breaks, and the method either fails
				// quietly or throws.
				if ( (LA376_24 == LPAREN) ) { s = 51; }
				
				else if ( (LA376_24 == AS) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 52; }
				
				// Restores the index even on the failure route, so a NoViableAltException built
				// below reports the position the lookahead started from.
				input.Seek(index376_24);
				if ( s >= 0 ) return s;
				break;
			// The token read here is never compared, and synpred360 alone decides. A match returns
			// the value of FOR, and anything else returns 14. Cases 28, 31 and 32 are identical.
			case 23:
				int LA376_25 = input.LA(1);
				
				int index376_25 = input.Index;
				input.Rewind();
				s = -1;
				// The else branch tests the constant true, so when synpred360 fails s becomes 14.
				// This case never leaves s at -1 and never reaches the failure path.
				if ( (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = FOR; }
				
				else if ( (true) ) { s = 14; }
				
				// The predicate ran from the marked position, and this Seek puts the stream back
				// at the lookahead index before either 14 or the value of FOR is returned.
				input.Seek(index376_25);
				if ( s >= 0 ) return s;
				break;
			// Two-way, with USING and synpred360 going to 59. The set for 14 also lists COMMIT,
			// CONCAT, 85, 89, ON through OPEN and 257.
			case 24:
				int LA376_27 = input.LA(1);
				
				int index376_27 = input.Index;
				input.Rewind();
				s = -1;
				if ( (LA376_27 == USING) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 59; }
				
				else if ( (LA376_27 == 6 || LA376_27 == 12 || LA376_27 == 15 || LA376_27 == 18 || LA376_27 == 20 || LA376_27 == 24 || (LA376_27 >= COLON && LA376_27 <= COMMIT) || LA376_27 == CONCAT || (LA376_27 >= CONVERSATION && LA376_27 <= CREATE) || LA376_27 == 46 || LA376_27 == 51 || LA376_27 == 54 || (LA376_27 >= DECLARE && LA376_27 <= DELETE) || LA376_27 == 63 || LA376_27 == 65 || LA376_27 == 68 || LA376_27 == 70 || (LA376_27 >= EXEC && LA376_27 <= EXECUTE) || (LA376_27 >= EXPAND && LA376_27 <= EXPLICIT) || (LA376_27 >= FAST && LA376_27 <= FETCH) || LA376_27 == 85 || LA376_27 == 89 || (LA376_27 >= F_CONNECTIONS && LA376_27 <= F_VERSION) || (LA376_27 >= GO && LA376_27 <= GOTO) || LA376_27 == 130 || LA376_27 == 133 || (LA376_27 >= IDENTITY && LA376_27 <= IF) || LA376_27 == 143 || LA376_27 == 146 || LA376_27 == 148 || (LA376_27 >= KEEP && LA376_27 <= KEEPFIXED) || LA376_27 == LCURLY || (LA376_27 >= LOOP && LA376_27 <= LPAREN) || (LA376_27 >= MATCHED && LA376_27 <= MINUS) || LA376_27 == 172 || LA376_27 == 174 || (LA376_27 >= NULL && LA376_27 <= NonQuotedIdentifier) || (LA376_27 >= ON && LA376_27 <= OPEN) || LA376_27 == 194 || LA376_27 == 196 || LA376_27 == 202 || LA376_27 == 206 || (LA376_27 >= RAISERROR && LA376_27 <= RAW) || (LA376_27 >= READPAST && LA376_27 <= REPEATABLEREAD) || LA376_27 == RETURN || (LA376_27 >= ROBUST && LA376_27 <= ROWLOCK) || LA376_27 == 231 || LA376_27 == 233 || (LA376_27 >= SELECT && LA376_27 <= SERIALIZABLE) || LA376_27 == 239 || LA376_27 == 244 || (LA376_27 >= TABLOCK && LA376_27 <= TARGET) || LA376_27 == 255 || LA376_27 == 257 || LA376_27 == 262 || (LA376_27 >= UPDATE && LA376_27 <= USER) || LA376_27 == UnicodeStringLiteral || (LA376_27 >= VIEW && LA376_27 <= Variable) || (LA376_27 >= WHILE && LA376_27 <= WRITETEXT) || (LA376_27 >= XLOCK && LA376_27 <= XMLDATA)) ) { s = 14; }
				
				input.Seek(index376_27);
				if ( s >= 0 ) return s;
				break;
			// Same chain as case 1: WITH 64, AS 55, NonQuotedIdentifier 65, literals 57, MERGE 66,
			// USING 59, DOT 53, sets 14 and 67, QuotedIdentifier 68.
			case 25:
				int LA376_28 = input.LA(1);
				
				int index376_28 = input.Index;
				input.Rewind();
				s = -1;
				if ( (LA376_28 == WITH) ) { s = 64; }
				
				else if ( (LA376_28 == AS) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 55; }
				
				else if ( (LA376_28 == NonQuotedIdentifier) ) { s = 65; }
				
				else if ( (LA376_28 == ASCIIStringLiteral || LA376_28 == UnicodeStringLiteral) ) { s = 57; }
				
				else if ( (LA376_28 == MERGE) ) { s = 66; }
				
				else if ( (LA376_28 == USING) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 59; }
				
				else if ( (LA376_28 == DOT) ) { s = 53; }
				
				else if ( (LA376_28 == 6 || LA376_28 == 24 || LA376_28 == 36 || LA376_28 == 44 || LA376_28 == 51 || LA376_28 == 54 || (LA376_28 >= DECLARE && LA376_28 <= DELETE) || LA376_28 == 65 || LA376_28 == 70 || (LA376_28 >= EXEC && LA376_28 <= EXECUTE) || LA376_28 == FETCH || (LA376_28 >= F_CONNECTIONS && LA376_28 <= F_VERSION) || LA376_28 == 126 || LA376_28 == 133 || (LA376_28 >= IDENTITY && LA376_28 <= IF) || LA376_28 == 143 || LA376_28 == 148 || LA376_28 == 156 || LA376_28 == 161 || LA376_28 == 167 || LA376_28 == 180 || LA376_28 == 188 || LA376_28 == 202 || LA376_28 == 208 || LA376_28 == 214 || LA376_28 == 216 || LA376_28 == 222 || LA376_28 == 226 || LA376_28 == 228 || LA376_28 == 231 || LA376_28 == 233 || (LA376_28 >= SELECT && LA376_28 <= SEMICOLON) || LA376_28 == 239 || LA376_28 == 262 || (LA376_28 >= UPDATE && LA376_28 <= UPDATETEXT) || LA376_28 == 271 || LA376_28 == 280 || LA376_28 == 284 || LA376_28 == WRITETEXT) ) { s = 14; }
				
				else if ( (LA376_28 == 15 || LA376_28 == 18 || LA376_28 == 20 || LA376_28 == 34 || LA376_28 == 38 || LA376_28 == 43 || LA376_28 == 46 || LA376_28 == 68 || (LA376_28 >= EXPAND && LA376_28 <= EXPLICIT) || (LA376_28 >= FAST && LA376_28 <= FASTFIRSTROW) || LA376_28 == 85 || LA376_28 == 125 || LA376_28 == 130 || LA376_28 == 146 || (LA376_28 >= KEEP && LA376_28 <= KEEPFIXED) || LA376_28 == LOOP || (LA376_28 >= MATCHED && LA376_28 <= MAXDOP) || LA376_28 == 172 || LA376_28 == 174 || LA376_28 == 194 || LA376_28 == 196 || LA376_28 == 209 || LA376_28 == 213 || LA376_28 == 215 || (LA376_28 >= REFERENCES && LA376_28 <= REPEATABLEREAD) || LA376_28 == 225 || LA376_28 == 227 || LA376_28 == 229 || LA376_28 == 237 || LA376_28 == 244 || (LA376_28 >= TABLOCK && LA376_28 <= TARGET) || LA376_28 == 255 || LA376_28 == 270 || LA376_28 == 272 || (LA376_28 >= VIEW && LA376_28 <= VIEWS) || (LA376_28 >= XLOCK && LA376_28 <= XMLDATA)) ) { s = 67; }
				
				else if ( (LA376_28 == QuotedIdentifier) ) { s = 68; }
				
				input.Seek(index376_28);
				if ( s >= 0 ) return s;
				break;
			// Same chain and targets as case 1.
			case 26:
				int LA376_29 = input.LA(1);
				
				int index376_29 = input.Index;
				input.Rewind();
				s = -1;
				if ( (LA376_29 == WITH) ) { s = 64; }
				
				else if ( (LA376_29 == AS) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 55; }
				
				else if ( (LA376_29 == NonQuotedIdentifier) ) { s = 65; }
				
				else if ( (LA376_29 == ASCIIStringLiteral || LA376_29 == UnicodeStringLiteral) ) { s = 57; }
				
				else if ( (LA376_29 == MERGE) ) { s = 66; }
				
				else if ( (LA376_29 == USING) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 59; }
				
				else if ( (LA376_29 == DOT) ) { s = 53; }
				
				else if ( (LA376_29 == 6 || LA376_29 == 24 || LA376_29 == 36 || LA376_29 == 44 || LA376_29 == 51 || LA376_29 == 54 || (LA376_29 >= DECLARE && LA376_29 <= DELETE) || LA376_29 == 65 || LA376_29 == 70 || (LA376_29 >= EXEC && LA376_29 <= EXECUTE) || LA376_29 == FETCH || (LA376_29 >= F_CONNECTIONS && LA376_29 <= F_VERSION) || LA376_29 == 126 || LA376_29 == 133 || (LA376_29 >= IDENTITY && LA376_29 <= IF) || LA376_29 == 143 || LA376_29 == 148 || LA376_29 == 156 || LA376_29 == 161 || LA376_29 == 167 || LA376_29 == 180 || LA376_29 == 188 || LA376_29 == 202 || LA376_29 == 208 || LA376_29 == 214 || LA376_29 == 216 || LA376_29 == 222 || LA376_29 == 226 || LA376_29 == 228 || LA376_29 == 231 || LA376_29 == 233 || (LA376_29 >= SELECT && LA376_29 <= SEMICOLON) || LA376_29 == 239 || LA376_29 == 262 || (LA376_29 >= UPDATE && LA376_29 <= UPDATETEXT) || LA376_29 == 271 || LA376_29 == 280 || LA376_29 == 284 || LA376_29 == WRITETEXT) ) { s = 14; }
				
				else if ( (LA376_29 == 15 || LA376_29 == 18 || LA376_29 == 20 || LA376_29 == 34 || LA376_29 == 38 || LA376_29 == 43 || LA376_29 == 46 || LA376_29 == 68 || (LA376_29 >= EXPAND && LA376_29 <= EXPLICIT) || (LA376_29 >= FAST && LA376_29 <= FASTFIRSTROW) || LA376_29 == 85 || LA376_29 == 125 || LA376_29 == 130 || LA376_29 == 146 || (LA376_29 >= KEEP && LA376_29 <= KEEPFIXED) || LA376_29 == LOOP || (LA376_29 >= MATCHED && LA376_29 <= MAXDOP) || LA376_29 == 172 || LA376_29 == 174 || LA376_29 == 194 || LA376_29 == 196 || LA376_29 == 209 || LA376_29 == 213 || LA376_29 == 215 || (LA376_29 >= REFERENCES && LA376_29 <= REPEATABLEREAD) || LA376_29 == 225 || LA376_29 == 227 || LA376_29 == 229 || LA376_29 == 237 || LA376_29 == 244 || (LA376_29 >= TABLOCK && LA376_29 <= TARGET) || LA376_29 == 255 || LA376_29 == 270 || LA376_29 == 272 || (LA376_29 >= VIEW && LA376_29 <= VIEWS) || (LA376_29 >= XLOCK && LA376_29 <= XMLDATA)) ) { s = 67; }
				
				else if ( (LA376_29 == QuotedIdentifier) ) { s = 68; }
				
				input.Seek(index376_29);
				if ( s >= 0 ) return s;
				break;
			// DOT-first chain as in case 10. The set for 14 adds token type 33 and COMMA through
			// COMMIT.
			case 27:
				int LA376_30 = input.LA(1);
				
				int index376_30 = input.Index;
				input.Rewind();
				s = -1;
				if ( (LA376_30 == DOT) ) { s = 53; }
				
				else if ( (LA376_30 == WITH) ) { s = 64; }
				
				else if ( (LA376_30 == AS) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 55; }
				
				else if ( (LA376_30 == NonQuotedIdentifier) ) { s = 65; }
				
				else if ( (LA376_30 == ASCIIStringLiteral || LA376_30 == UnicodeStringLiteral) ) { s = 57; }
				
				else if ( (LA376_30 == MERGE) ) { s = 66; }
				
				else if ( (LA376_30 == USING) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 59; }
				
				else if ( (LA376_30 == 6 || LA376_30 == 24 || LA376_30 == 33 || (LA376_30 >= COMMA && LA376_30 <= COMMIT) || LA376_30 == 44 || LA376_30 == 51 || LA376_30 == 54 || (LA376_30 >= DECLARE && LA376_30 <= DELETE) || LA376_30 == 65 || LA376_30 == 70 || (LA376_30 >= EXEC && LA376_30 <= EXECUTE) || LA376_30 == FETCH || (LA376_30 >= F_CONNECTIONS && LA376_30 <= F_VERSION) || LA376_30 == 126 || LA376_30 == 133 || (LA376_30 >= IDENTITY && LA376_30 <= IF) || LA376_30 == 143 || LA376_30 == 148 || LA376_30 == 156 || LA376_30 == 161 || LA376_30 == 167 || LA376_30 == 180 || LA376_30 == 188 || LA376_30 == 202 || LA376_30 == 208 || LA376_30 == 214 || LA376_30 == 216 || LA376_30 == 222 || LA376_30 == 226 || LA376_30 == 228 || LA376_30 == 231 || LA376_30 == 233 || (LA376_30 >= SELECT && LA376_30 <= SEMICOLON) || LA376_30 == 239 || LA376_30 == 262 || (LA376_30 >= UPDATE && LA376_30 <= UPDATETEXT) || LA376_30 == 271 || LA376_30 == 280 || LA376_30 == 284 || LA376_30 == WRITETEXT) ) { s = 14; }
				
				else if ( (LA376_30 == 15 || LA376_30 == 18 || LA376_30 == 20 || LA376_30 == 34 || LA376_30 == 38 || LA376_30 == 43 || LA376_30 == 46 || LA376_30 == 68 || (LA376_30 >= EXPAND && LA376_30 <= EXPLICIT) || (LA376_30 >= FAST && LA376_30 <= FASTFIRSTROW) || LA376_30 == 85 || LA376_30 == 125 || LA376_30 == 130 || LA376_30 == 146 || (LA376_30 >= KEEP && LA376_30 <= KEEPFIXED) || LA376_30 == LOOP || (LA376_30 >= MATCHED && LA376_30 <= MAXDOP) || LA376_30 == 172 || LA376_30 == 174 || LA376_30 == 194 || LA376_30 == 196 || LA376_30 == 209 || LA376_30 == 213 || LA376_30 == 215 || (LA376_30 >= REFERENCES && LA376_30 <= REPEATABLEREAD) || LA376_30 == 225 || LA376_30 == 227 || LA376_30 == 229 || LA376_30 == 237 || LA376_30 == 244 || (LA376_30 >= TABLOCK && LA376_30 <= TARGET) || LA376_30 == 255 || LA376_30 == 270 || LA376_30 == 272 || (LA376_30 >= VIEW && LA376_30 <= VIEWS) || (LA376_30 >= XLOCK && LA376_30 <= XMLDATA)) ) { s = 67; }
				
				else if ( (LA376_30 == QuotedIdentifier) ) { s = 68; }
				
				input.Seek(index376_30);
				if ( s >= 0 ) return s;
				break;
			// synpred360 alone decides, as in case 23: a match returns the value of FOR, and
			// otherwise 14.
			case 28:
				int LA376_31 = input.LA(1);
				
				int index376_31 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = FOR; }
				
				else if ( (true) ) { s = 14; }
				
				input.Seek(index376_31);
				if ( s >= 0 ) return s;
				break;
			// Two-way, with USING and synpred360 going to 59. The set for 14 is case 3's with
			// COMMIT and CONCAT added. Case 37 repeats it.
			case 29:
				int LA376_32 = input.LA(1);
				
				int index376_32 = input.Index;
				input.Rewind();
				s = -1;
				if ( (LA376_32 == USING) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 59; }
				
				else if ( (LA376_32 == 6 || LA376_32 == 12 || LA376_32 == 15 || LA376_32 == 18 || LA376_32 == 20 || LA376_32 == 24 || (LA376_32 >= COLON && LA376_32 <= COMMIT) || LA376_32 == CONCAT || (LA376_32 >= CONVERSATION && LA376_32 <= CREATE) || LA376_32 == 46 || LA376_32 == 51 || LA376_32 == 54 || (LA376_32 >= DECLARE && LA376_32 <= DELETE) || LA376_32 == 63 || LA376_32 == 65 || LA376_32 == 68 || LA376_32 == 70 || (LA376_32 >= EXEC && LA376_32 <= EXECUTE) || (LA376_32 >= EXPAND && LA376_32 <= EXPLICIT) || (LA376_32 >= FAST && LA376_32 <= FETCH) || LA376_32 == FORCE || (LA376_32 >= F_CONNECTIONS && LA376_32 <= F_VERSION) || (LA376_32 >= GO && LA376_32 <= GOTO) || LA376_32 == 130 || LA376_32 == 133 || (LA376_32 >= IDENTITY && LA376_32 <= IF) || LA376_32 == 143 || LA376_32 == 146 || LA376_32 == 148 || (LA376_32 >= KEEP && LA376_32 <= KEEPFIXED) || LA376_32 == LCURLY || (LA376_32 >= LOOP && LA376_32 <= LPAREN) || (LA376_32 >= MATCHED && LA376_32 <= MINUS) || LA376_32 == 172 || LA376_32 == 174 || (LA376_32 >= NULL && LA376_32 <= NonQuotedIdentifier) || LA376_32 == 188 || LA376_32 == 194 || LA376_32 == 196 || LA376_32 == 202 || LA376_32 == 206 || (LA376_32 >= RAISERROR && LA376_32 <= RAW) || (LA376_32 >= READPAST && LA376_32 <= REPEATABLEREAD) || LA376_32 == RETURN || (LA376_32 >= ROBUST && LA376_32 <= ROWLOCK) || LA376_32 == 231 || LA376_32 == 233 || (LA376_32 >= SELECT && LA376_32 <= SERIALIZABLE) || LA376_32 == 239 || LA376_32 == 244 || (LA376_32 >= TABLOCK && LA376_32 <= TARGET) || LA376_32 == 255 || LA376_32 == 262 || (LA376_32 >= UPDATE && LA376_32 <= USER) || LA376_32 == UnicodeStringLiteral || (LA376_32 >= VIEW && LA376_32 <= Variable) || (LA376_32 >= WHILE && LA376_32 <= WRITETEXT) || (LA376_32 >= XLOCK && LA376_32 <= XMLDATA)) ) { s = 14; }
				
				input.Seek(index376_32);
				if ( s >= 0 ) return s;
				break;
			// Two-way, with USING and synpred360 going to 59. This set for 14 names neither
			// UnicodeStringLiteral nor Variable and stops the VIEW range at VIEWS. It adds HASH,
			// SAVE and token types 56, 58 and 181.
			case 30:
				int LA376_33 = input.LA(1);
				
				int index376_33 = input.Index;
				input.Rewind();
				s = -1;
				if ( (LA376_33 == USING) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 59; }
				
				else if ( (LA376_33 == 6 || LA376_33 == 15 || LA376_33 == 18 || LA376_33 == 20 || LA376_33 == 24 || (LA376_33 >= COLUMNS && LA376_33 <= COMMIT) || LA376_33 == CONCAT || (LA376_33 >= CONVERSATION && LA376_33 <= CREATE) || LA376_33 == 46 || LA376_33 == 54 || LA376_33 == 56 || LA376_33 == 58 || LA376_33 == 65 || LA376_33 == 68 || LA376_33 == 70 || (LA376_33 >= EXEC && LA376_33 <= EXECUTE) || (LA376_33 >= EXPAND && LA376_33 <= EXPLICIT) || (LA376_33 >= FAST && LA376_33 <= FETCH) || LA376_33 == FORCE || (LA376_33 >= GO && LA376_33 <= GOTO) || LA376_33 == HASH || (LA376_33 >= IDENTITY && LA376_33 <= IF) || LA376_33 == 143 || LA376_33 == 146 || (LA376_33 >= KEEP && LA376_33 <= KEEPFIXED) || (LA376_33 >= LOOP && LA376_33 <= LPAREN) || (LA376_33 >= MATCHED && LA376_33 <= MERGE) || LA376_33 == 172 || LA376_33 == 174 || LA376_33 == 181 || LA376_33 == 188 || LA376_33 == 194 || LA376_33 == 196 || LA376_33 == 202 || LA376_33 == 206 || (LA376_33 >= RAISERROR && LA376_33 <= RAW) || (LA376_33 >= READPAST && LA376_33 <= REPEATABLEREAD) || LA376_33 == RETURN || (LA376_33 >= ROBUST && LA376_33 <= ROWLOCK) || LA376_33 == SAVE || (LA376_33 >= SELECT && LA376_33 <= SERIALIZABLE) || LA376_33 == 239 || LA376_33 == 244 || (LA376_33 >= TABLOCK && LA376_33 <= TARGET) || LA376_33 == 255 || LA376_33 == 262 || (LA376_33 >= UPDATE && LA376_33 <= USER) || (LA376_33 >= VIEW && LA376_33 <= VIEWS) || (LA376_33 >= WHILE && LA376_33 <= WRITETEXT) || (LA376_33 >= XLOCK && LA376_33 <= XMLDATA)) ) { s = 14; }
				
				input.Seek(index376_33);
				if ( s >= 0 ) return s;
				break;
			// synpred360 alone decides, as in case 23: a match returns the value of FOR, and
			// otherwise 14.
			case 31:
				int LA376_34 = input.LA(1);
				
				int index376_34 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = FOR; }
				
				else if ( (true) ) { s = 14; }
				
				input.Seek(index376_34);
				if ( s >= 0 ) return s;
				break;
			// synpred360 alone decides, as in case 23: a match returns the value of FOR, and
			// otherwise 14.
			case 32:
				int LA376_35 = input.LA(1);
				
				int index376_35 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = FOR; }
				
				else if ( (true) ) { s = 14; }
				
				input.Seek(index376_35);
				if ( s >= 0 ) return s;
				break;
			// Same chain and targets as case 1.
			case 33:
				int LA376_36 = input.LA(1);
				
				int index376_36 = input.Index;
				input.Rewind();
				s = -1;
				if ( (LA376_36 == WITH) ) { s = 64; }
				
				else if ( (LA376_36 == AS) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 55; }
				
				else if ( (LA376_36 == NonQuotedIdentifier) ) { s = 65; }
				
				else if ( (LA376_36 == ASCIIStringLiteral || LA376_36 == UnicodeStringLiteral) ) { s = 57; }
				
				else if ( (LA376_36 == MERGE) ) { s = 66; }
				
				else if ( (LA376_36 == USING) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 59; }
				
				else if ( (LA376_36 == DOT) ) { s = 53; }
				
				else if ( (LA376_36 == 6 || LA376_36 == 24 || LA376_36 == 36 || LA376_36 == 44 || LA376_36 == 51 || LA376_36 == 54 || (LA376_36 >= DECLARE && LA376_36 <= DELETE) || LA376_36 == 65 || LA376_36 == 70 || (LA376_36 >= EXEC && LA376_36 <= EXECUTE) || LA376_36 == FETCH || (LA376_36 >= F_CONNECTIONS && LA376_36 <= F_VERSION) || LA376_36 == 126 || LA376_36 == 133 || (LA376_36 >= IDENTITY && LA376_36 <= IF) || LA376_36 == 143 || LA376_36 == 148 || LA376_36 == 156 || LA376_36 == 161 || LA376_36 == 167 || LA376_36 == 180 || LA376_36 == 188 || LA376_36 == 202 || LA376_36 == 208 || LA376_36 == 214 || LA376_36 == 216 || LA376_36 == 222 || LA376_36 == 226 || LA376_36 == 228 || LA376_36 == 231 || LA376_36 == 233 || (LA376_36 >= SELECT && LA376_36 <= SEMICOLON) || LA376_36 == 239 || LA376_36 == 262 || (LA376_36 >= UPDATE && LA376_36 <= UPDATETEXT) || LA376_36 == 271 || LA376_36 == 280 || LA376_36 == 284 || LA376_36 == WRITETEXT) ) { s = 14; }
				
				else if ( (LA376_36 == 15 || LA376_36 == 18 || LA376_36 == 20 || LA376_36 == 34 || LA376_36 == 38 || LA376_36 == 43 || LA376_36 == 46 || LA376_36 == 68 || (LA376_36 >= EXPAND && LA376_36 <= EXPLICIT) || (LA376_36 >= FAST && LA376_36 <= FASTFIRSTROW) || LA376_36 == 85 || LA376_36 == 125 || LA376_36 == 130 || LA376_36 == 146 || (LA376_36 >= KEEP && LA376_36 <= KEEPFIXED) || LA376_36 == LOOP || (LA376_36 >= MATCHED && LA376_36 <= MAXDOP) || LA376_36 == 172 || LA376_36 == 174 || LA376_36 == 194 || LA376_36 == 196 || LA376_36 == 209 || LA376_36 == 213 || LA376_36 == 215 || (LA376_36 >= REFERENCES && LA376_36 <= REPEATABLEREAD) || LA376_36 == 225 || LA376_36 == 227 || LA376_36 == 229 || LA376_36 == 237 || LA376_36 == 244 || (LA376_36 >= TABLOCK && LA376_36 <= TARGET) || LA376_36 == 255 || LA376_36 == 270 || LA376_36 == 272 || (LA376_36 >= VIEW && LA376_36 <= VIEWS) || (LA376_36 >= XLOCK && LA376_36 <= XMLDATA)) ) { s = 67; }
				
				else if ( (LA376_36 == QuotedIdentifier) ) { s = 68; }
				
				input.Seek(index376_36);
				if ( s >= 0 ) return s;
				break;
			// NonQuotedIdentifier goes to 19 with no predicate. A keyword set goes to 20 and
			// QuotedIdentifier to 21, both only when synpred360 matches.
			case 34:
				int LA376_37 = input.LA(1);
				
				int index376_37 = input.Index;
				input.Rewind();
				s = -1;
				// Trace: a QuotedIdentifier whose synpred360 match fails leaves s at -1, because
				// every branch that accepts it is guarded by that same predicate. A
				// NonQuotedIdentifier never needs the predicate.
				if ( (LA376_37 == NonQuotedIdentifier) ) { s = 19; }
				
				else if ( (LA376_37 == 15 || LA376_37 == 18 || LA376_37 == 20 || LA376_37 == 34 || LA376_37 == 38 || LA376_37 == 43 || LA376_37 == 46 || LA376_37 == 68 || (LA376_37 >= EXPAND && LA376_37 <= EXPLICIT) || (LA376_37 >= FAST && LA376_37 <= FASTFIRSTROW) || LA376_37 == 85 || LA376_37 == 125 || LA376_37 == 130 || LA376_37 == 146 || (LA376_37 >= KEEP && LA376_37 <= KEEPFIXED) || LA376_37 == LOOP || (LA376_37 >= MATCHED && LA376_37 <= MERGE) || LA376_37 == 172 || LA376_37 == 174 || LA376_37 == 194 || LA376_37 == 196 || LA376_37 == 209 || LA376_37 == 213 || LA376_37 == 215 || (LA376_37 >= REFERENCES && LA376_37 <= REPEATABLEREAD) || LA376_37 == 225 || LA376_37 == 227 || LA376_37 == 229 || LA376_37 == 237 || LA376_37 == 244 || (LA376_37 >= TABLOCK && LA376_37 <= TARGET) || LA376_37 == 255 || LA376_37 == 270 || LA376_37 == 272 || (LA376_37 >= VIEW && LA376_37 <= VIEWS) || (LA376_37 >= XLOCK && LA376_37 <= XMLDATA)) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 20; }
				
				else if ( (LA376_37 == QuotedIdentifier) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 21; }
				
				input.Seek(index376_37);
				if ( s >= 0 ) return s;
				break;
			// Same chain and targets as case 1.
			case 35:
				int LA376_38 = input.LA(1);
				
				int index376_38 = input.Index;
				input.Rewind();
				s = -1;
				if ( (LA376_38 == WITH) ) { s = 64; }
				
				else if ( (LA376_38 == AS) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 55; }
				
				else if ( (LA376_38 == NonQuotedIdentifier) ) { s = 65; }
				
				else if ( (LA376_38 == ASCIIStringLiteral || LA376_38 == UnicodeStringLiteral) ) { s = 57; }
				
				else if ( (LA376_38 == MERGE) ) { s = 66; }
				
				else if ( (LA376_38 == USING) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 59; }
				
				else if ( (LA376_38 == DOT) ) { s = 53; }
				
				else if ( (LA376_38 == 6 || LA376_38 == 24 || LA376_38 == 36 || LA376_38 == 44 || LA376_38 == 51 || LA376_38 == 54 || (LA376_38 >= DECLARE && LA376_38 <= DELETE) || LA376_38 == 65 || LA376_38 == 70 || (LA376_38 >= EXEC && LA376_38 <= EXECUTE) || LA376_38 == FETCH || (LA376_38 >= F_CONNECTIONS && LA376_38 <= F_VERSION) || LA376_38 == 126 || LA376_38 == 133 || (LA376_38 >= IDENTITY && LA376_38 <= IF) || LA376_38 == 143 || LA376_38 == 148 || LA376_38 == 156 || LA376_38 == 161 || LA376_38 == 167 || LA376_38 == 180 || LA376_38 == 188 || LA376_38 == 202 || LA376_38 == 208 || LA376_38 == 214 || LA376_38 == 216 || LA376_38 == 222 || LA376_38 == 226 || LA376_38 == 228 || LA376_38 == 231 || LA376_38 == 233 || (LA376_38 >= SELECT && LA376_38 <= SEMICOLON) || LA376_38 == 239 || LA376_38 == 262 || (LA376_38 >= UPDATE && LA376_38 <= UPDATETEXT) || LA376_38 == 271 || LA376_38 == 280 || LA376_38 == 284 || LA376_38 == WRITETEXT) ) { s = 14; }
				
				else if ( (LA376_38 == 15 || LA376_38 == 18 || LA376_38 == 20 || LA376_38 == 34 || LA376_38 == 38 || LA376_38 == 43 || LA376_38 == 46 || LA376_38 == 68 || (LA376_38 >= EXPAND && LA376_38 <= EXPLICIT) || (LA376_38 >= FAST && LA376_38 <= FASTFIRSTROW) || LA376_38 == 85 || LA376_38 == 125 || LA376_38 == 130 || LA376_38 == 146 || (LA376_38 >= KEEP && LA376_38 <= KEEPFIXED) || LA376_38 == LOOP || (LA376_38 >= MATCHED && LA376_38 <= MAXDOP) || LA376_38 == 172 || LA376_38 == 174 || LA376_38 == 194 || LA376_38 == 196 || LA376_38 == 209 || LA376_38 == 213 || LA376_38 == 215 || (LA376_38 >= REFERENCES && LA376_38 <= REPEATABLEREAD) || LA376_38 == 225 || LA376_38 == 227 || LA376_38 == 229 || LA376_38 == 237 || LA376_38 == 244 || (LA376_38 >= TABLOCK && LA376_38 <= TARGET) || LA376_38 == 255 || LA376_38 == 270 || LA376_38 == 272 || (LA376_38 >= VIEW && LA376_38 <= VIEWS) || (LA376_38 >= XLOCK && LA376_38 <= XMLDATA)) ) { s = 67; }
				
				else if ( (LA376_38 == QuotedIdentifier) ) { s = 68; }
				
				input.Seek(index376_38);
				if ( s >= 0 ) return s;
				break;
			// DOT-first chain as in case 10, with the same set for 14 as case 1.
			case 36:
				int LA376_39 = input.LA(1);
				
				int index376_39 = input.Index;
				input.Rewind();
				s = -1;
				if ( (LA376_39 == DOT) ) { s = 53; }
				
				else if ( (LA376_39 == WITH) ) { s = 64; }
				
				else if ( (LA376_39 == AS) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 55; }
				
				else if ( (LA376_39 == NonQuotedIdentifier) ) { s = 65; }
				
				else if ( (LA376_39 == ASCIIStringLiteral || LA376_39 == UnicodeStringLiteral) ) { s = 57; }
				
				else if ( (LA376_39 == MERGE) ) { s = 66; }
				
				else if ( (LA376_39 == USING) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 59; }
				
				else if ( (LA376_39 == 6 || LA376_39 == 24 || LA376_39 == 36 || LA376_39 == 44 || LA376_39 == 51 || LA376_39 == 54 || (LA376_39 >= DECLARE && LA376_39 <= DELETE) || LA376_39 == 65 || LA376_39 == 70 || (LA376_39 >= EXEC && LA376_39 <= EXECUTE) || LA376_39 == FETCH || (LA376_39 >= F_CONNECTIONS && LA376_39 <= F_VERSION) || LA376_39 == 126 || LA376_39 == 133 || (LA376_39 >= IDENTITY && LA376_39 <= IF) || LA376_39 == 143 || LA376_39 == 148 || LA376_39 == 156 || LA376_39 == 161 || LA376_39 == 167 || LA376_39 == 180 || LA376_39 == 188 || LA376_39 == 202 || LA376_39 == 208 || LA376_39 == 214 || LA376_39 == 216 || LA376_39 == 222 || LA376_39 == 226 || LA376_39 == 228 || LA376_39 == 231 || LA376_39 == 233 || (LA376_39 >= SELECT && LA376_39 <= SEMICOLON) || LA376_39 == 239 || LA376_39 == 262 || (LA376_39 >= UPDATE && LA376_39 <= UPDATETEXT) || LA376_39 == 271 || LA376_39 == 280 || LA376_39 == 284 || LA376_39 == WRITETEXT) ) { s = 14; }
				
				else if ( (LA376_39 == 15 || LA376_39 == 18 || LA376_39 == 20 || LA376_39 == 34 || LA376_39 == 38 || LA376_39 == 43 || LA376_39 == 46 || LA376_39 == 68 || (LA376_39 >= EXPAND && LA376_39 <= EXPLICIT) || (LA376_39 >= FAST && LA376_39 <= FASTFIRSTROW) || LA376_39 == 85 || LA376_39 == 125 || LA376_39 == 130 || LA376_39 == 146 || (LA376_39 >= KEEP && LA376_39 <= KEEPFIXED) || LA376_39 == LOOP || (LA376_39 >= MATCHED && LA376_39 <= MAXDOP) || LA376_39 == 172 || LA376_39 == 174 || LA376_39 == 194 || LA376_39 == 196 || LA376_39 == 209 || LA376_39 == 213 || LA376_39 == 215 || (LA376_39 >= REFERENCES && LA376_39 <= REPEATABLEREAD) || LA376_39 == 225 || LA376_39 == 227 || LA376_39 == 229 || LA376_39 == 237 || LA376_39 == 244 || (LA376_39 >= TABLOCK && LA376_39 <= TARGET) || LA376_39 == 255 || LA376_39 == 270 || LA376_39 == 272 || (LA376_39 >= VIEW && LA376_39 <= VIEWS) || (LA376_39 >= XLOCK && LA376_39 <= XMLDATA)) ) { s = 67; }
				
				else if ( (LA376_39 == QuotedIdentifier) ) { s = 68; }
				
				input.Seek(index376_39);
				if ( s >= 0 ) return s;
				break;
			// Same two tests as case 29: USING with synpred360 to 59, and the set with COMMIT and
			// CONCAT to 14.
			case 37:
				int LA376_40 = input.LA(1);
				
				int index376_40 = input.Index;
				input.Rewind();
				s = -1;
				if ( (LA376_40 == USING) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 59; }
				
				else if ( (LA376_40 == 6 || LA376_40 == 12 || LA376_40 == 15 || LA376_40 == 18 || LA376_40 == 20 || LA376_40 == 24 || (LA376_40 >= COLON && LA376_40 <= COMMIT) || LA376_40 == CONCAT || (LA376_40 >= CONVERSATION && LA376_40 <= CREATE) || LA376_40 == 46 || LA376_40 == 51 || LA376_40 == 54 || (LA376_40 >= DECLARE && LA376_40 <= DELETE) || LA376_40 == 63 || LA376_40 == 65 || LA376_40 == 68 || LA376_40 == 70 || (LA376_40 >= EXEC && LA376_40 <= EXECUTE) || (LA376_40 >= EXPAND && LA376_40 <= EXPLICIT) || (LA376_40 >= FAST && LA376_40 <= FETCH) || LA376_40 == FORCE || (LA376_40 >= F_CONNECTIONS && LA376_40 <= F_VERSION) || (LA376_40 >= GO && LA376_40 <= GOTO) || LA376_40 == 130 || LA376_40 == 133 || (LA376_40 >= IDENTITY && LA376_40 <= IF) || LA376_40 == 143 || LA376_40 == 146 || LA376_40 == 148 || (LA376_40 >= KEEP && LA376_40 <= KEEPFIXED) || LA376_40 == LCURLY || (LA376_40 >= LOOP && LA376_40 <= LPAREN) || (LA376_40 >= MATCHED && LA376_40 <= MINUS) || LA376_40 == 172 || LA376_40 == 174 || (LA376_40 >= NULL && LA376_40 <= NonQuotedIdentifier) || LA376_40 == 188 || LA376_40 == 194 || LA376_40 == 196 || LA376_40 == 202 || LA376_40 == 206 || (LA376_40 >= RAISERROR && LA376_40 <= RAW) || (LA376_40 >= READPAST && LA376_40 <= REPEATABLEREAD) || LA376_40 == RETURN || (LA376_40 >= ROBUST && LA376_40 <= ROWLOCK) || LA376_40 == 231 || LA376_40 == 233 || (LA376_40 >= SELECT && LA376_40 <= SERIALIZABLE) || LA376_40 == 239 || LA376_40 == 244 || (LA376_40 >= TABLOCK && LA376_40 <= TARGET) || LA376_40 == 255 || LA376_40 == 262 || (LA376_40 >= UPDATE && LA376_40 <= USER) || LA376_40 == UnicodeStringLiteral || (LA376_40 >= VIEW && LA376_40 <= Variable) || (LA376_40 >= WHILE && LA376_40 <= WRITETEXT) || (LA376_40 >= XLOCK && LA376_40 <= XMLDATA)) ) { s = 14; }
				
				input.Seek(index376_40);
				if ( s >= 0 ) return s;
				break;
			// DOT-first chain as in case 10, with the same set for 14 as case 1.
			case 38:
				int LA376_41 = input.LA(1);
				
				int index376_41 = input.Index;
				input.Rewind();
				s = -1;
				if ( (LA376_41 == DOT) ) { s = 53; }
				
				else if ( (LA376_41 == WITH) ) { s = 64; }
				
				else if ( (LA376_41 == AS) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 55; }
				
				else if ( (LA376_41 == NonQuotedIdentifier) ) { s = 65; }
				
				else if ( (LA376_41 == ASCIIStringLiteral || LA376_41 == UnicodeStringLiteral) ) { s = 57; }
				
				else if ( (LA376_41 == MERGE) ) { s = 66; }
				
				else if ( (LA376_41 == USING) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 59; }
				
				else if ( (LA376_41 == 6 || LA376_41 == 24 || LA376_41 == 36 || LA376_41 == 44 || LA376_41 == 51 || LA376_41 == 54 || (LA376_41 >= DECLARE && LA376_41 <= DELETE) || LA376_41 == 65 || LA376_41 == 70 || (LA376_41 >= EXEC && LA376_41 <= EXECUTE) || LA376_41 == FETCH || (LA376_41 >= F_CONNECTIONS && LA376_41 <= F_VERSION) || LA376_41 == 126 || LA376_41 == 133 || (LA376_41 >= IDENTITY && LA376_41 <= IF) || LA376_41 == 143 || LA376_41 == 148 || LA376_41 == 156 || LA376_41 == 161 || LA376_41 == 167 || LA376_41 == 180 || LA376_41 == 188 || LA376_41 == 202 || LA376_41 == 208 || LA376_41 == 214 || LA376_41 == 216 || LA376_41 == 222 || LA376_41 == 226 || LA376_41 == 228 || LA376_41 == 231 || LA376_41 == 233 || (LA376_41 >= SELECT && LA376_41 <= SEMICOLON) || LA376_41 == 239 || LA376_41 == 262 || (LA376_41 >= UPDATE && LA376_41 <= UPDATETEXT) || LA376_41 == 271 || LA376_41 == 280 || LA376_41 == 284 || LA376_41 == WRITETEXT) ) { s = 14; }
				
				else if ( (LA376_41 == 15 || LA376_41 == 18 || LA376_41 == 20 || LA376_41 == 34 || LA376_41 == 38 || LA376_41 == 43 || LA376_41 == 46 || LA376_41 == 68 || (LA376_41 >= EXPAND && LA376_41 <= EXPLICIT) || (LA376_41 >= FAST && LA376_41 <= FASTFIRSTROW) || LA376_41 == 85 || LA376_41 == 125 || LA376_41 == 130 || LA376_41 == 146 || (LA376_41 >= KEEP && LA376_41 <= KEEPFIXED) || LA376_41 == LOOP || (LA376_41 >= MATCHED && LA376_41 <= MAXDOP) || LA376_41 == 172 || LA376_41 == 174 || LA376_41 == 194 || LA376_41 == 196 || LA376_41 == 209 || LA376_41 == 213 || LA376_41 == 215 || (LA376_41 >= REFERENCES && LA376_41 <= REPEATABLEREAD) || LA376_41 == 225 || LA376_41 == 227 || LA376_41 == 229 || LA376_41 == 237 || LA376_41 == 244 || (LA376_41 >= TABLOCK && LA376_41 <= TARGET) || LA376_41 == 255 || LA376_41 == 270 || LA376_41 == 272 || (LA376_41 >= VIEW && LA376_41 <= VIEWS) || (LA376_41 >= XLOCK && LA376_41 <= XMLDATA)) ) { s = 67; }
				
				else if ( (LA376_41 == QuotedIdentifier) ) { s = 68; }
				
				input.Seek(index376_41);
				if ( s >= 0 ) return s;
				break;
			// Same chain and targets as case 1.
			case 39:
				int LA376_42 = input.LA(1);
				
				int index376_42 = input.Index;
				input.Rewind();
				s = -1;
				if ( (LA376_42 == WITH) ) { s = 64; }
				
				else if ( (LA376_42 == AS) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 55; }
				
				else if ( (LA376_42 == NonQuotedIdentifier) ) { s = 65; }
				
				else if ( (LA376_42 == ASCIIStringLiteral || LA376_42 == UnicodeStringLiteral) ) { s = 57; }
				
				else if ( (LA376_42 == MERGE) ) { s = 66; }
				
				else if ( (LA376_42 == USING) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 59; }
				
				else if ( (LA376_42 == DOT) ) { s = 53; }
				
				else if ( (LA376_42 == 6 || LA376_42 == 24 || LA376_42 == 36 || LA376_42 == 44 || LA376_42 == 51 || LA376_42 == 54 || (LA376_42 >= DECLARE && LA376_42 <= DELETE) || LA376_42 == 65 || LA376_42 == 70 || (LA376_42 >= EXEC && LA376_42 <= EXECUTE) || LA376_42 == FETCH || (LA376_42 >= F_CONNECTIONS && LA376_42 <= F_VERSION) || LA376_42 == 126 || LA376_42 == 133 || (LA376_42 >= IDENTITY && LA376_42 <= IF) || LA376_42 == 143 || LA376_42 == 148 || LA376_42 == 156 || LA376_42 == 161 || LA376_42 == 167 || LA376_42 == 180 || LA376_42 == 188 || LA376_42 == 202 || LA376_42 == 208 || LA376_42 == 214 || LA376_42 == 216 || LA376_42 == 222 || LA376_42 == 226 || LA376_42 == 228 || LA376_42 == 231 || LA376_42 == 233 || (LA376_42 >= SELECT && LA376_42 <= SEMICOLON) || LA376_42 == 239 || LA376_42 == 262 || (LA376_42 >= UPDATE && LA376_42 <= UPDATETEXT) || LA376_42 == 271 || LA376_42 == 280 || LA376_42 == 284 || LA376_42 == WRITETEXT) ) { s = 14; }
				
				else if ( (LA376_42 == 15 || LA376_42 == 18 || LA376_42 == 20 || LA376_42 == 34 || LA376_42 == 38 || LA376_42 == 43 || LA376_42 == 46 || LA376_42 == 68 || (LA376_42 >= EXPAND && LA376_42 <= EXPLICIT) || (LA376_42 >= FAST && LA376_42 <= FASTFIRSTROW) || LA376_42 == 85 || LA376_42 == 125 || LA376_42 == 130 || LA376_42 == 146 || (LA376_42 >= KEEP && LA376_42 <= KEEPFIXED) || LA376_42 == LOOP || (LA376_42 >= MATCHED && LA376_42 <= MAXDOP) || LA376_42 == 172 || LA376_42 == 174 || LA376_42 == 194 || LA376_42 == 196 || LA376_42 == 209 || LA376_42 == 213 || LA376_42 == 215 || (LA376_42 >= REFERENCES && LA376_42 <= REPEATABLEREAD) || LA376_42 == 225 || LA376_42 == 227 || LA376_42 == 229 || LA376_42 == 237 || LA376_42 == 244 || (LA376_42 >= TABLOCK && LA376_42 <= TARGET) || LA376_42 == 255 || LA376_42 == 270 || LA376_42 == 272 || (LA376_42 >= VIEW && LA376_42 <= VIEWS) || (LA376_42 >= XLOCK && LA376_42 <= XMLDATA)) ) { s = 67; }
				
				else if ( (LA376_42 == QuotedIdentifier) ) { s = 68; }
				
				input.Seek(index376_42);
				if ( s >= 0 ) return s;
				break;
			// A variant of the common chain with its own targets. NonQuotedIdentifier goes to 73,
			// string literals go to 74 and need synpred360, and QuotedIdentifier goes to 75 and is
			// tested before the set for 67. There is no DOT test. The set for 14 lists, among
			// others, 13, 82 and COMMA through COMMIT.
			case 40:
				int LA376_43 = input.LA(1);
				
				int index376_43 = input.Index;
				input.Rewind();
				s = -1;
				// Trace: an ASCIIStringLiteral passes the token compare and runs synpred360. It
				// returns 74 on success. On failure the later sets are tried, and s stays -1 if
				// none of them covers it.
				if ( (LA376_43 == WITH) ) { s = 64; }
				
				else if ( (LA376_43 == AS) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 55; }
				
				else if ( (LA376_43 == NonQuotedIdentifier) ) { s = 73; }
				
				else if ( (LA376_43 == ASCIIStringLiteral || LA376_43 == UnicodeStringLiteral) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 74; }
				
				else if ( (LA376_43 == MERGE) ) { s = 66; }
				
				else if ( (LA376_43 == USING) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 59; }
				
				else if ( (LA376_43 == 6 || LA376_43 == 13 || LA376_43 == 24 || (LA376_43 >= COMMA && LA376_43 <= COMMIT) || LA376_43 == 44 || LA376_43 == 54 || LA376_43 == 56 || LA376_43 == 58 || LA376_43 == 65 || LA376_43 == 70 || (LA376_43 >= EXEC && LA376_43 <= EXECUTE) || LA376_43 == 82 || LA376_43 == 126 || (LA376_43 >= IDENTITY && LA376_43 <= IF) || LA376_43 == 143 || LA376_43 == 161 || LA376_43 == 188 || LA376_43 == 202 || LA376_43 == 208 || LA376_43 == 214 || LA376_43 == 216 || LA376_43 == 222 || LA376_43 == 226 || LA376_43 == 228 || LA376_43 == 233 || (LA376_43 >= SELECT && LA376_43 <= SEMICOLON) || LA376_43 == 239 || LA376_43 == 262 || (LA376_43 >= UPDATE && LA376_43 <= UPDATETEXT) || LA376_43 == 271 || LA376_43 == 284 || LA376_43 == WRITETEXT) ) { s = 14; }
				
				else if ( (LA376_43 == QuotedIdentifier) ) { s = 75; }
				
				else if ( (LA376_43 == 15 || LA376_43 == 18 || LA376_43 == 20 || LA376_43 == 34 || LA376_43 == 38 || LA376_43 == 43 || LA376_43 == 46 || LA376_43 == 68 || (LA376_43 >= EXPAND && LA376_43 <= EXPLICIT) || (LA376_43 >= FAST && LA376_43 <= FASTFIRSTROW) || LA376_43 == 85 || LA376_43 == 125 || LA376_43 == 130 || LA376_43 == 146 || (LA376_43 >= KEEP && LA376_43 <= KEEPFIXED) || LA376_43 == LOOP || (LA376_43 >= MATCHED && LA376_43 <= MAXDOP) || LA376_43 == 172 || LA376_43 == 174 || LA376_43 == 194 || LA376_43 == 196 || LA376_43 == 209 || LA376_43 == 213 || LA376_43 == 215 || (LA376_43 >= REFERENCES && LA376_43 <= REPEATABLEREAD) || LA376_43 == 225 || LA376_43 == 227 || LA376_43 == 229 || LA376_43 == 237 || LA376_43 == 244 || (LA376_43 >= TABLOCK && LA376_43 <= TARGET) || LA376_43 == 255 || LA376_43 == 270 || LA376_43 == 272 || (LA376_43 >= VIEW && LA376_43 <= VIEWS) || (LA376_43 >= XLOCK && LA376_43 <= XMLDATA)) ) { s = 67; }
				
				input.Seek(index376_43);
				if ( s >= 0 ) return s;
				break;
			// DOT-first chain as in case 10, with the same set for 14 as case 1.
			case 41:
				int LA376_44 = input.LA(1);
				
				int index376_44 = input.Index;
				input.Rewind();
				s = -1;
				if ( (LA376_44 == DOT) ) { s = 53; }
				
				else if ( (LA376_44 == WITH) ) { s = 64; }
				
				else if ( (LA376_44 == AS) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 55; }
				
				else if ( (LA376_44 == NonQuotedIdentifier) ) { s = 65; }
				
				else if ( (LA376_44 == ASCIIStringLiteral || LA376_44 == UnicodeStringLiteral) ) { s = 57; }
				
				else if ( (LA376_44 == MERGE) ) { s = 66; }
				
				else if ( (LA376_44 == USING) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 59; }
				
				else if ( (LA376_44 == 6 || LA376_44 == 24 || LA376_44 == 36 || LA376_44 == 44 || LA376_44 == 51 || LA376_44 == 54 || (LA376_44 >= DECLARE && LA376_44 <= DELETE) || LA376_44 == 65 || LA376_44 == 70 || (LA376_44 >= EXEC && LA376_44 <= EXECUTE) || LA376_44 == FETCH || (LA376_44 >= F_CONNECTIONS && LA376_44 <= F_VERSION) || LA376_44 == 126 || LA376_44 == 133 || (LA376_44 >= IDENTITY && LA376_44 <= IF) || LA376_44 == 143 || LA376_44 == 148 || LA376_44 == 156 || LA376_44 == 161 || LA376_44 == 167 || LA376_44 == 180 || LA376_44 == 188 || LA376_44 == 202 || LA376_44 == 208 || LA376_44 == 214 || LA376_44 == 216 || LA376_44 == 222 || LA376_44 == 226 || LA376_44 == 228 || LA376_44 == 231 || LA376_44 == 233 || (LA376_44 >= SELECT && LA376_44 <= SEMICOLON) || LA376_44 == 239 || LA376_44 == 262 || (LA376_44 >= UPDATE && LA376_44 <= UPDATETEXT) || LA376_44 == 271 || LA376_44 == 280 || LA376_44 == 284 || LA376_44 == WRITETEXT) ) { s = 14; }
				
				else if ( (LA376_44 == 15 || LA376_44 == 18 || LA376_44 == 20 || LA376_44 == 34 || LA376_44 == 38 || LA376_44 == 43 || LA376_44 == 46 || LA376_44 == 68 || (LA376_44 >= EXPAND && LA376_44 <= EXPLICIT) || (LA376_44 >= FAST && LA376_44 <= FASTFIRSTROW) || LA376_44 == 85 || LA376_44 == 125 || LA376_44 == 130 || LA376_44 == 146 || (LA376_44 >= KEEP && LA376_44 <= KEEPFIXED) || LA376_44 == LOOP || (LA376_44 >= MATCHED && LA376_44 <= MAXDOP) || LA376_44 == 172 || LA376_44 == 174 || LA376_44 == 194 || LA376_44 == 196 || LA376_44 == 209 || LA376_44 == 213 || LA376_44 == 215 || (LA376_44 >= REFERENCES && LA376_44 <= REPEATABLEREAD) || LA376_44 == 225 || LA376_44 == 227 || LA376_44 == 229 || LA376_44 == 237 || LA376_44 == 244 || (LA376_44 >= TABLOCK && LA376_44 <= TARGET) || LA376_44 == 255 || LA376_44 == 270 || LA376_44 == 272 || (LA376_44 >= VIEW && LA376_44 <= VIEWS) || (LA376_44 >= XLOCK && LA376_44 <= XMLDATA)) ) { s = 67; }
				
				else if ( (LA376_44 == QuotedIdentifier) ) { s = 68; }
				
				input.Seek(index376_44);
				if ( s >= 0 ) return s;
				break;
			// Same two tests as case 7, with the set for 14 that includes INSERT, INTO through IO,
			// Integer and 258.
			case 42:
				int LA376_45 = input.LA(1);
				
				int index376_45 = input.Index;
				input.Rewind();
				s = -1;
				if ( (LA376_45 == USING) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 59; }
				
				else if ( (LA376_45 == 6 || LA376_45 == 12 || LA376_45 == 15 || LA376_45 == 18 || LA376_45 == 20 || LA376_45 == 24 || (LA376_45 >= COLON && LA376_45 <= COLUMNS) || LA376_45 == 36 || LA376_45 == 38 || (LA376_45 >= CONVERSATION && LA376_45 <= CREATE) || LA376_45 == 46 || LA376_45 == 51 || LA376_45 == 54 || (LA376_45 >= DECLARE && LA376_45 <= DELETE) || LA376_45 == 63 || LA376_45 == 65 || LA376_45 == 68 || LA376_45 == 70 || (LA376_45 >= EXEC && LA376_45 <= EXECUTE) || (LA376_45 >= EXPAND && LA376_45 <= EXPLICIT) || (LA376_45 >= FAST && LA376_45 <= FETCH) || LA376_45 == FORCE || (LA376_45 >= F_CONNECTIONS && LA376_45 <= F_VERSION) || (LA376_45 >= GO && LA376_45 <= GOTO) || LA376_45 == 130 || LA376_45 == 133 || (LA376_45 >= IDENTITY && LA376_45 <= IF) || LA376_45 == INSERT || (LA376_45 >= INTO && LA376_45 <= IO) || LA376_45 == Integer || (LA376_45 >= KEEP && LA376_45 <= KEEPFIXED) || LA376_45 == LCURLY || (LA376_45 >= LOOP && LA376_45 <= LPAREN) || (LA376_45 >= MATCHED && LA376_45 <= MINUS) || LA376_45 == 172 || LA376_45 == 174 || (LA376_45 >= NULL && LA376_45 <= NonQuotedIdentifier) || LA376_45 == 188 || LA376_45 == 194 || LA376_45 == 196 || LA376_45 == 202 || LA376_45 == 206 || (LA376_45 >= RAISERROR && LA376_45 <= RAW) || (LA376_45 >= READPAST && LA376_45 <= REPEATABLEREAD) || LA376_45 == RETURN || (LA376_45 >= ROBUST && LA376_45 <= ROWLOCK) || LA376_45 == 231 || LA376_45 == 233 || (LA376_45 >= SELECT && LA376_45 <= SERIALIZABLE) || LA376_45 == 239 || LA376_45 == 244 || (LA376_45 >= TABLOCK && LA376_45 <= TARGET) || LA376_45 == 255 || LA376_45 == 258 || LA376_45 == 262 || (LA376_45 >= UPDATE && LA376_45 <= USER) || LA376_45 == UnicodeStringLiteral || (LA376_45 >= VIEW && LA376_45 <= Variable) || (LA376_45 >= WHILE && LA376_45 <= WRITETEXT) || (LA376_45 >= XLOCK && LA376_45 <= XMLDATA)) ) { s = 14; }
				
				input.Seek(index376_45);
				if ( s >= 0 ) return s;
				break;
			// DOT-first chain like case 10 but with its own targets: NonQuotedIdentifier 69, MERGE
			// 70, the second set 71 and QuotedIdentifier 72. The set for 14 also lists 33, 145 and
			// 258.
			case 43:
				int LA376_46 = input.LA(1);
				
				int index376_46 = input.Index;
				input.Rewind();
				s = -1;
				// DOT still maps to 53 and string literals to 57, as in the common chain. Only the
				// identifier, MERGE and second-set targets differ in this last case.
				if ( (LA376_46 == DOT) ) { s = 53; }
				
				else if ( (LA376_46 == WITH) ) { s = 64; }
				
				else if ( (LA376_46 == AS) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 55; }
				
				else if ( (LA376_46 == NonQuotedIdentifier) ) { s = 69; }
				
				else if ( (LA376_46 == ASCIIStringLiteral || LA376_46 == UnicodeStringLiteral) ) { s = 57; }
				
				else if ( (LA376_46 == MERGE) ) { s = 70; }
				
				else if ( (LA376_46 == USING) && (EvaluatePredicate(synpred360_TransactSQL_fragment)) ) { s = 59; }
				
				else if ( (LA376_46 == 6 || LA376_46 == 24 || LA376_46 == 33 || LA376_46 == 36 || LA376_46 == 44 || LA376_46 == 51 || LA376_46 == 54 || (LA376_46 >= DECLARE && LA376_46 <= DELETE) || LA376_46 == 65 || LA376_46 == 70 || (LA376_46 >= EXEC && LA376_46 <= EXECUTE) || LA376_46 == FETCH || (LA376_46 >= F_CONNECTIONS && LA376_46 <= F_VERSION) || LA376_46 == 126 || LA376_46 == 133 || (LA376_46 >= IDENTITY && LA376_46 <= IF) || LA376_46 == 143 || LA376_46 == 145 || LA376_46 == 148 || LA376_46 == 156 || LA376_46 == 161 || LA376_46 == 167 || LA376_46 == 180 || LA376_46 == 188 || LA376_46 == 202 || LA376_46 == 208 || LA376_46 == 214 || LA376_46 == 216 || LA376_46 == 222 || LA376_46 == 226 || LA376_46 == 228 || LA376_46 == 231 || LA376_46 == 233 || (LA376_46 >= SELECT && LA376_46 <= SEMICOLON) || LA376_46 == 239 || LA376_46 == 258 || LA376_46 == 262 || (LA376_46 >= UPDATE && LA376_46 <= UPDATETEXT) || LA376_46 == 271 || LA376_46 == 280 || LA376_46 == 284 || LA376_46 == WRITETEXT) ) { s = 14; }
				
				else if ( (LA376_46 == 15 || LA376_46 == 18 || LA376_46 == 20 || LA376_46 == 34 || LA376_46 == 38 || LA376_46 == 43 || LA376_46 == 46 || LA376_46 == 68 || (LA376_46 >= EXPAND && LA376_46 <= EXPLICIT) || (LA376_46 >= FAST && LA376_46 <= FASTFIRSTROW) || LA376_46 == 85 || LA376_46 == 125 || LA376_46 == 130 || LA376_46 == 146 || (LA376_46 >= KEEP && LA376_46 <= KEEPFIXED) || LA376_46 == LOOP || (LA376_46 >= MATCHED && LA376_46 <= MAXDOP) || LA376_46 == 172 || LA376_46 == 174 || LA376_46 == 194 || LA376_46 == 196 || LA376_46 == 209 || LA376_46 == 213 || LA376_46 == 215 || (LA376_46 >= REFERENCES && LA376_46 <= REPEATABLEREAD) || LA376_46 == 225 || LA376_46 == 227 || LA376_46 == 229 || LA376_46 == 237 || LA376_46 == 244 || (LA376_46 >= TABLOCK && LA376_46 <= TARGET) || LA376_46 == 255 || LA376_46 == 270 || LA376_46 == 272 || (LA376_46 >= VIEW && LA376_46 <= VIEWS) || (LA376_46 >= XLOCK && LA376_46 <= XMLDATA)) ) { s = 71; }
				
				else if ( (LA376_46 == QuotedIdentifier) ) { s = 72; }
				
				input.Seek(index376_46);
				if ( s >= 0 ) return s;
				break;
			}
			// During a speculative match, when the backtracking depth is above zero, no exception
			// is raised. The failed flag is set and -1 is returned, so the predicate that started
			// the speculation reports no match instead of an error.
			if (state.backtracking > 0) {state.failed = true; return -1;}
			// The exception records dfa.Description, 376 as the decision number, the state in _s
			// that the method was entered with, and the stream. The stream is back at its entry
			// index because every case seeks before breaking.
			NoViableAltException nvae376 =
				new NoViableAltException(dfa.Description, 376, _s, input);
			// dfa.Error receives the exception before it is thrown. The throw on the next line
			// follows unless that call throws first.
			dfa.Error(nvae376);
			// Outside backtracking, a miss always ends here, so the caller of this method receives
			// NoViableAltException rather than a negative state.
			throw nvae376;
		}

	}
}
