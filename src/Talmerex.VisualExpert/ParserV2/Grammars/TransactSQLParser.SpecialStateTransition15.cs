/*
 * Chooses the next prediction state for those states of decision 15 whose transitions depend on a
 * syntactic predicate as well as on the lookahead token. Given a DFA, a special-state number and
 * the token stream, SpecialStateTransition15 first reads the token at the current position. It
 * then rewinds to the mark where prediction began, so that the synpred31 fragment can be tried
 * from there. Next it walks an ordered chain of token tests to pick a target state. Finally it
 * seeks back to the lookahead position and returns that state; when no test matches, it either
 * flags failure during backtracking or reports and throws a NoViableAltException. The state it
 * shares with the rest of the parser is the token stream position and the recognizer's
 * backtracking and failed flags.
 */
using System.Collections.Generic;
using System;
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using System;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


#pragma warning disable 168, 219

#pragma warning restore 168, 219
public partial class TransactSQLParser : BaseParser {
				#region DFA

				/// <summary>
				/// Maps special state s (0 to 8) to the next DFA state for decision 15. Each case
				/// looks at one token, LA(1), and walks an if/else-if chain in which the first
				/// passing test wins. Most tests also require the synpred31 trial parse to succeed,
				/// while a few accept the token outright. A non-negative result is the state to
				/// move to. -1 is returned only while backtracking, and any other miss throws.
				/// Targets come from the class's named constants or small literals and are used
				/// exactly as they stand.
				/// </summary>
				private int SpecialStateTransition15(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
				{
					// The stream arrives typed as IIntStream, and the cast gives access to the
					// token-stream members used below. Any IIntStream that is not an ITokenStream
					// makes this cast throw InvalidCastException before a single token is read.
					ITokenStream input = (ITokenStream)_input;
					// _s keeps the incoming state number because s is reused below, first as -1
					// and then as the chosen target. The exception raised at the end must name the
					// state the DFA was actually in, not the -1 left by a chain that matched
					// nothing.
					int _s = s;
					// Only special states 0 to 8 have a case. Any other s skips the whole switch
					// and lands directly in the failure path at the bottom. Adding a special state
					// therefore needs a matching case here, or every prediction through it ends in
					// an error.
					switch ( s )
					{
					// Special state 0: SELECT and LPAREN lead on only if synpred31 succeeds. A
					// wide set of keyword and identifier tokens, including NonQuotedIdentifier, GO
					// and MERGE, goes to state 2 with no predicate. Example: lookahead SELECT with
					// the trial parse succeeding stops at the first test and returns Number, never
					// reaching the set test. Lookahead EOF matches no test at all, so s stays -1
					// and the case falls into the failure path.
					case 0 : 
						// LA(1) is read before the rewind below, so it is the token the DFA has
						// reached in this state, not the token at the start of the decision.
						// Moving this read after Rewind would test the wrong token.
						int LA1_166 = input.LA(1);
						 
						// The current position is saved so that, after any trial parse, the stream
						// can be put back exactly here. The DFA then sees the stream where it left
						// it once a state is returned.
						int index1_166 = input.Index;
						// Rewind() with no argument goes back to the most recent mark, which is
						// the position where prediction of this decision began. synpred31 is
						// therefore tried from the decision's first token rather than from the
						// token just read.
						input.Rewind();
						// Without this reset the incoming special-state number would still be in
						// s. For state 0, a chain with no match would then return 0 as if it were
						// a valid next state, instead of reaching the failure path.
						s = -1;
						// Tests run in order and the first match wins. Because && short-circuits,
						// the synpred31 trial parse runs only after the token test has already
						// passed, which keeps the speculative parse away from tokens that cannot
						// lead anywhere here. The set test at the end of this chain has no
						// predicate, so those tokens move on to state 2 even when synpred31 would
						// fail.
						if ( (LA1_166 == SELECT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = Number; }

						else if ( (LA1_166 == LPAREN) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = O; }

						else if ( (LA1_166 == AUTO||LA1_166 == BASE64||LA1_166 == BINARY||LA1_166 == COLUMNS||LA1_166 == CONCAT||LA1_166 == CONVERSATION||LA1_166 == CUBE||LA1_166 == ELEMENTS||(LA1_166 >= EXPAND && LA1_166 <= EXPLICIT)||(LA1_166 >= FAST && LA1_166 <= FASTFIRSTROW)||LA1_166 == FORCE||LA1_166 == GO||LA1_166 == HASH||LA1_166 == IO||(LA1_166 >= KEEP && LA1_166 <= KEEPFIXED)||LA1_166 == LOOP||(LA1_166 >= MATCHED && LA1_166 <= MERGE)||LA1_166 == NEXT||LA1_166 == NOLOCK||LA1_166 == NonQuotedIdentifier||LA1_166 == 194||LA1_166 == 196||LA1_166 == 206||LA1_166 == 209||LA1_166 == 213||LA1_166 == 215||(LA1_166 >= REFERENCES && LA1_166 <= REPEATABLEREAD)||LA1_166 == 225||LA1_166 == 227||LA1_166 == 229||LA1_166 == 237||LA1_166 == 244||(LA1_166 >= TABLOCK && LA1_166 <= TARGET)||LA1_166 == 255||LA1_166 == 270||LA1_166 == 272||(LA1_166 >= VIEW && LA1_166 <= VIEWS)||(LA1_166 >= XLOCK && LA1_166 <= XMLDATA)) ) { s = 2; }

						 
						// The stream is sought back to the saved lookahead position whether or not
						// a state was found. Without this, the stream would stay at the decision
						// start left by Rewind, and either the DFA or the error report would read
						// the wrong token.
						input.Seek(index1_166);
						// A found state is returned at once. Only -1 falls through to break and on
						// to the error handling after the switch.
						if ( s >= 0 ) return s;
						// break leaves the switch with s still -1 and goes to the backtracking
						// check below, never into a later case.
						break;
					// Special state 1 extends case 0's pattern. Besides SELECT and LPAREN, RECEIVE
					// is accepted under synpred31 and leads to BULK. The predicate-free set also
					// holds ASCIIStringLiteral, DEFAULT and 274. Example: lookahead DEFAULT
					// matches none of the three predicate-gated tests, so it reaches the set and
					// goes to state 2 without running the trial parse.
					case 1 : 
						// As in every case, the lookahead is read before any stream movement, so
						// the token tested is the one at the DFA's current position.
						int LA1_167 = input.LA(1);
						 
						// This index is the one the Seek at the end of this case restores after
						// synpred31 has run.
						int index1_167 = input.Index;
						// The stream sits at the decision start only while the tests below run.
						// The Seek at the end of the case undoes this move on every path through
						// the chain.
						input.Rewind();
						s = -1;
						// The same SELECT and LPAREN tests as in case 0 lead here to NOT and
						// NOTRUNCATE instead of Number and O. The resulting state therefore
						// depends on which special state the DFA was in, not only on the token.
						if ( (LA1_167 == SELECT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = NOT; }

						else if ( (LA1_167 == LPAREN) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = NOTRUNCATE; }

						else if ( (LA1_167 == RECEIVE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = BULK; }

						else if ( (LA1_167 == ASCIIStringLiteral||LA1_167 == AUTO||LA1_167 == BASE64||LA1_167 == BINARY||LA1_167 == COLUMNS||LA1_167 == CONCAT||LA1_167 == CONVERSATION||LA1_167 == CUBE||LA1_167 == DEFAULT||LA1_167 == ELEMENTS||(LA1_167 >= EXPAND && LA1_167 <= EXPLICIT)||(LA1_167 >= FAST && LA1_167 <= FASTFIRSTROW)||LA1_167 == FORCE||LA1_167 == GO||LA1_167 == HASH||LA1_167 == IO||(LA1_167 >= KEEP && LA1_167 <= KEEPFIXED)||LA1_167 == LOOP||(LA1_167 >= MATCHED && LA1_167 <= MERGE)||LA1_167 == NEXT||LA1_167 == NOLOCK||LA1_167 == NonQuotedIdentifier||LA1_167 == 194||LA1_167 == 196||LA1_167 == 206||LA1_167 == 209||LA1_167 == 213||LA1_167 == 215||(LA1_167 >= REFERENCES && LA1_167 <= REPEATABLEREAD)||LA1_167 == 225||LA1_167 == 227||LA1_167 == 229||LA1_167 == 237||LA1_167 == 244||(LA1_167 >= TABLOCK && LA1_167 <= TARGET)||LA1_167 == 255||LA1_167 == 270||LA1_167 == 272||LA1_167 == 274||(LA1_167 >= VIEW && LA1_167 <= VIEWS)||(LA1_167 >= XLOCK && LA1_167 <= XMLDATA)) ) { s = 2; }

						 
						input.Seek(index1_167);
						if ( s >= 0 ) return s;
						break;
					// Special state 2 has the longest keyword chain. Tokens such as UPDATE,
					// DELETE, INSERT, EXEC, DECLARE, IF, WHILE and SET each move to their own
					// state only under synpred31. NonQuotedIdentifier (to 3), MERGE (to BAD),
					// QuotedIdentifier (to COMMA), GO (to COMMIT) and the closing keyword set (to
					// CUBE) need no predicate. EOF is the very last test and is gated by
					// synpred31.
					case 2 : 
						int LA1_168 = input.LA(1);
						 
						int index1_168 = input.Index;
						input.Rewind();
						// For this case the incoming s is 2. Without the reset, a chain that
						// matched nothing would return 2 as a real transition.
						s = -1;
						// NonQuotedIdentifier is tested first and without a predicate, so an
						// identifier here always moves to state 3, whatever synpred31 would say.
						// Example: lookahead AUTO matches no single-token test, reaches the set
						// test and returns CUBE with no trial parse. Lookahead EOF returns CURRENT
						// only when synpred31 succeeds; otherwise s stays -1.
						if ( (LA1_168 == NonQuotedIdentifier) ) { s = 3; }

						else if ( (LA1_168 == COMMA) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = 4; }

						else if ( (LA1_168 == SEMICOLON) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = 5; }

						else if ( (LA1_168 == END) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = 6; }

						else if ( (LA1_168 == WITH) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = 7; }

						else if ( (LA1_168 == UPDATE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = 8; }

						else if ( (LA1_168 == DELETE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = 9; }

						else if ( (LA1_168 == SELECT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = AS; }

						else if ( (LA1_168 == LPAREN) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = ASC; }

						else if ( (LA1_168 == INSERT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = ASCIIStringLiteral; }

						else if ( (LA1_168 == BULK) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = ASSIGNEQUAL; }

						else if ( (LA1_168 == WRITETEXT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = AUTHORIZATION; }

						else if ( (LA1_168 == READTEXT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = AUTO; }

						else if ( (LA1_168 == UPDATETEXT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = B; }

						else if ( (LA1_168 == MERGE) ) { s = BAD; }

						else if ( (LA1_168 == PRINT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = BASE64; }

						else if ( (LA1_168 == OPEN) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = BETWEEN; }

						else if ( (LA1_168 == EXEC) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = BINARY; }

						else if ( (LA1_168 == EXECUTE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = BITWISEOR; }

						else if ( (LA1_168 == DECLARE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = BITWISEXOR; }

						else if ( (LA1_168 == FETCH) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = BROWSE; }

						else if ( (LA1_168 == RECEIVE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = BULK; }

						else if ( (LA1_168 == ROLLBACK) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = BY; }

						else if ( (LA1_168 == SAVE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = C; }

						else if ( (LA1_168 == COMMIT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = CASCADE; }

						else if ( (LA1_168 == IF) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = CASE; }

						else if ( (LA1_168 == GOTO) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = CHECK; }

						else if ( (LA1_168 == RETURN) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = CHECKIDENT; }

						else if ( (LA1_168 == WHILE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = CLUSTERED; }

						else if ( (LA1_168 == SET) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = COLLATE; }

						else if ( (LA1_168 == RAISERROR) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = COLON; }

						else if ( (LA1_168 == USE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = COLUMNS; }

						else if ( (LA1_168 == QuotedIdentifier) ) { s = COMMA; }

						else if ( (LA1_168 == GO) ) { s = COMMIT; }

						else if ( (LA1_168 == TRUNCATE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = COMPUTE; }

						else if ( (LA1_168 == DBCC) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = CONCAT; }

						else if ( (LA1_168 == IDENTITY) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = CONSTRAINT; }

						else if ( (LA1_168 == IDENTITYCOL) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = CONTAINED; }

						else if ( (LA1_168 == ROWGUIDCOL) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = CONTAINS; }

						else if ( (LA1_168 == CREATE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = CONTAINSTABLE; }

						else if ( (LA1_168 == DROP) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = CONVERSATION; }

						else if ( (LA1_168 == 6) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = CREATE; }

						else if ( (LA1_168 == ELSE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = CROSS; }

						else if ( (LA1_168 == AUTO||LA1_168 == BASE64||LA1_168 == BINARY||LA1_168 == COLUMNS||LA1_168 == CONCAT||LA1_168 == CONVERSATION||LA1_168 == CUBE||LA1_168 == ELEMENTS||(LA1_168 >= EXPAND && LA1_168 <= EXPLICIT)||(LA1_168 >= FAST && LA1_168 <= FASTFIRSTROW)||LA1_168 == FORCE||LA1_168 == HASH||LA1_168 == IO||(LA1_168 >= KEEP && LA1_168 <= KEEPFIXED)||LA1_168 == LOOP||(LA1_168 >= MATCHED && LA1_168 <= MAXDOP)||LA1_168 == NEXT||LA1_168 == NOLOCK||LA1_168 == 194||LA1_168 == 196||LA1_168 == 209||LA1_168 == 213||LA1_168 == 215||(LA1_168 >= REFERENCES && LA1_168 <= REPEATABLEREAD)||LA1_168 == 225||LA1_168 == 227||LA1_168 == 229||LA1_168 == 237||LA1_168 == 244||(LA1_168 >= TABLOCK && LA1_168 <= TARGET)||LA1_168 == 255||LA1_168 == 270||LA1_168 == 272||(LA1_168 >= VIEW && LA1_168 <= VIEWS)||(LA1_168 >= XLOCK && LA1_168 <= XMLDATA)) ) { s = CUBE; }

						else if ( (LA1_168 == EOF) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = CURRENT; }

						 
						// The Rewind above moved the stream even when NonQuotedIdentifier, MERGE,
						// QuotedIdentifier, GO or the keyword set chose a state without any trial
						// parse. This Seek is therefore needed on every path, not only after a
						// predicate has run.
						input.Seek(index1_168);
						if ( s >= 0 ) return s;
						break;
					// Special state 3 first handles punctuation, literals and variables: COLON,
					// DOT, SEMICOLON, Variable, MINUS, the two string literal kinds, Integer,
					// Real, NULL, HexLiteral, Currency, LCURLY, the F_CONNECTIONS to F_VERSION
					// range and DEFAULT. It then handles the statement keywords, all under
					// synpred31. Only LPAREN (to GO) and AS (to 2) are taken without the
					// predicate, and AS is the last test in the chain.
					case 3 : 
						int LA1_169 = input.LA(1);
						 
						int index1_169 = input.Index;
						input.Rewind();
						s = -1;
						// Example: lookahead SEMICOLON returns F_TRANCOUNT only when synpred31
						// succeeds. Lookahead LPAREN returns GO as soon as its test is reached,
						// with no trial parse. F_VERSION appears both as the upper bound of a
						// token range and as a target state; the two uses are independent.
						if ( (LA1_169 == COLON) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_IO_BUSY; }

						else if ( (LA1_169 == DOT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_LANGUAGE; }

						else if ( (LA1_169 == SEMICOLON) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_TRANCOUNT; }

						else if ( (LA1_169 == Variable) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = H; }

						else if ( (LA1_169 == MINUS) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_LOCK_TIMEOUT; }

						else if ( (LA1_169 == ASCIIStringLiteral||LA1_169 == UnicodeStringLiteral) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_MAX_CONNECTIONS; }

						else if ( (LA1_169 == Integer) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_VERSION; }

						else if ( (LA1_169 == Real) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_MAX_PRECISION; }

						else if ( (LA1_169 == NULL) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_NESTLEVEL; }

						else if ( (LA1_169 == HexLiteral) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_OPTIONS; }

						else if ( (LA1_169 == Currency) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_PACKET_ERRORS; }

						else if ( (LA1_169 == LCURLY) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_PACK_RECEIVED; }

						else if ( (LA1_169 >= F_CONNECTIONS && LA1_169 <= F_VERSION) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_PACK_SENT; }

						else if ( (LA1_169 == DEFAULT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_PROCID; }

						else if ( (LA1_169 == NonQuotedIdentifier) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = HASH; }

						else if ( (LA1_169 == WITH) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = G; }

						else if ( (LA1_169 == END) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = 6; }

						else if ( (LA1_169 == UPDATE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = 8; }

						else if ( (LA1_169 == DELETE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = 9; }

						else if ( (LA1_169 == SELECT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = AS; }

						else if ( (LA1_169 == LPAREN) ) { s = GO; }

						else if ( (LA1_169 == INSERT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = ASCIIStringLiteral; }

						else if ( (LA1_169 == BULK) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = ASSIGNEQUAL; }

						else if ( (LA1_169 == WRITETEXT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = AUTHORIZATION; }

						else if ( (LA1_169 == READTEXT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = AUTO; }

						else if ( (LA1_169 == UPDATETEXT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = B; }

						else if ( (LA1_169 == MERGE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = HAVING; }

						else if ( (LA1_169 == PRINT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = BASE64; }

						else if ( (LA1_169 == OPEN) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = BETWEEN; }

						else if ( (LA1_169 == QuotedIdentifier) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = HOLDLOCK; }

						else if ( (LA1_169 == EXEC) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = BINARY; }

						else if ( (LA1_169 == EXECUTE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = BITWISEOR; }

						else if ( (LA1_169 == DECLARE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = BITWISEXOR; }

						else if ( (LA1_169 == FETCH) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = BROWSE; }

						else if ( (LA1_169 == RECEIVE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = BULK; }

						else if ( (LA1_169 == ROLLBACK) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = BY; }

						else if ( (LA1_169 == SAVE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = C; }

						else if ( (LA1_169 == COMMIT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = CASCADE; }

						else if ( (LA1_169 == IF) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = CASE; }

						else if ( (LA1_169 == GOTO) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = CHECK; }

						else if ( (LA1_169 == RETURN) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = CHECKIDENT; }

						else if ( (LA1_169 == WHILE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = CLUSTERED; }

						else if ( (LA1_169 == SET) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = COLLATE; }

						else if ( (LA1_169 == RAISERROR) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = COLON; }

						else if ( (LA1_169 == USE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = COLUMNS; }

						else if ( (LA1_169 == GO) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = HexLiteral; }

						else if ( (LA1_169 == TRUNCATE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = COMPUTE; }

						else if ( (LA1_169 == DBCC) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = CONCAT; }

						else if ( (LA1_169 == IDENTITY) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = CONSTRAINT; }

						else if ( (LA1_169 == IDENTITYCOL) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = CONTAINED; }

						else if ( (LA1_169 == ROWGUIDCOL) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = CONTAINS; }

						else if ( (LA1_169 == CREATE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = CONTAINSTABLE; }

						else if ( (LA1_169 == DROP) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = CONVERSATION; }

						else if ( (LA1_169 == 6) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = CREATE; }

						else if ( (LA1_169 == EOF) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_REMSERVER; }

						else if ( (LA1_169 == AUTO||LA1_169 == BASE64||LA1_169 == BINARY||LA1_169 == COLUMNS||LA1_169 == CONCAT||LA1_169 == CONVERSATION||LA1_169 == CUBE||LA1_169 == ELEMENTS||(LA1_169 >= EXPAND && LA1_169 <= EXPLICIT)||(LA1_169 >= FAST && LA1_169 <= FASTFIRSTROW)||LA1_169 == FORCE||LA1_169 == HASH||LA1_169 == IO||(LA1_169 >= KEEP && LA1_169 <= KEEPFIXED)||LA1_169 == LOOP||(LA1_169 >= MATCHED && LA1_169 <= MAXDOP)||LA1_169 == NEXT||LA1_169 == NOLOCK||LA1_169 == 194||LA1_169 == 196||LA1_169 == 209||LA1_169 == 213||LA1_169 == 215||(LA1_169 >= REFERENCES && LA1_169 <= REPEATABLEREAD)||LA1_169 == 225||LA1_169 == 227||LA1_169 == 229||LA1_169 == 237||LA1_169 == 244||(LA1_169 >= TABLOCK && LA1_169 <= TARGET)||LA1_169 == 255||LA1_169 == 270||LA1_169 == 272||(LA1_169 >= VIEW && LA1_169 <= VIEWS)||(LA1_169 >= XLOCK && LA1_169 <= XMLDATA)) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = I; }

						else if ( (LA1_169 == AS) ) { s = 2; }

						 
						input.Seek(index1_169);
						if ( s >= 0 ) return s;
						break;
					// Special state 4 tests the same tokens in the same order as case 3. From
					// SEMICOLON onward, however, most tokens lead to different states: SEMICOLON
					// to IDENTITY, Integer to IDENTITYCOL, NonQuotedIdentifier to IF, WITH to IN,
					// and so on. The COLON, DOT, Variable, literal, DEFAULT and EOF targets are
					// shared with case 3. As there, only LPAREN (here to INSERT) and AS (to 2)
					// skip the predicate.
					case 4 : 
						int LA1_171 = input.LA(1);
						 
						int index1_171 = input.Index;
						input.Rewind();
						s = -1;
						// Example: lookahead END with synpred31 succeeding returns INCREMENTAL
						// here, whereas case 3 returns 6 for the same token. A token therefore
						// does not map to one state across cases, and edits must be made per case.
						if ( (LA1_171 == COLON) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_IO_BUSY; }

						else if ( (LA1_171 == DOT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_LANGUAGE; }

						else if ( (LA1_171 == SEMICOLON) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = IDENTITY; }

						else if ( (LA1_171 == Variable) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = H; }

						else if ( (LA1_171 == MINUS) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_LOCK_TIMEOUT; }

						else if ( (LA1_171 == ASCIIStringLiteral||LA1_171 == UnicodeStringLiteral) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_MAX_CONNECTIONS; }

						else if ( (LA1_171 == Integer) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = IDENTITYCOL; }

						else if ( (LA1_171 == Real) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_MAX_PRECISION; }

						else if ( (LA1_171 == NULL) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_NESTLEVEL; }

						else if ( (LA1_171 == HexLiteral) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_OPTIONS; }

						else if ( (LA1_171 == Currency) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_PACKET_ERRORS; }

						else if ( (LA1_171 == LCURLY) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_PACK_RECEIVED; }

						else if ( (LA1_171 >= F_CONNECTIONS && LA1_171 <= F_VERSION) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_PACK_SENT; }

						else if ( (LA1_171 == DEFAULT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_PROCID; }

						else if ( (LA1_171 == NonQuotedIdentifier) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = IF; }

						else if ( (LA1_171 == WITH) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = IN; }

						else if ( (LA1_171 == END) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = INCREMENTAL; }

						else if ( (LA1_171 == UPDATE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = INDEX; }

						else if ( (LA1_171 == DELETE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = INNER; }

						else if ( (LA1_171 == SELECT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = INSENSITIVE; }

						else if ( (LA1_171 == LPAREN) ) { s = INSERT; }

						else if ( (LA1_171 == INSERT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = INTERSECT; }

						else if ( (LA1_171 == BULK) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = INTO; }

						else if ( (LA1_171 == WRITETEXT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = IO; }

						else if ( (LA1_171 == READTEXT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = IS; }

						else if ( (LA1_171 == UPDATETEXT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = Integer; }

						else if ( (LA1_171 == MERGE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = J; }

						else if ( (LA1_171 == PRINT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = JOIN; }

						else if ( (LA1_171 == OPEN) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = K; }

						else if ( (LA1_171 == QuotedIdentifier) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = KEEP; }

						else if ( (LA1_171 == EXEC) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = KEEPFIXED; }

						else if ( (LA1_171 == EXECUTE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = KEY; }

						else if ( (LA1_171 == DECLARE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = L; }

						else if ( (LA1_171 == FETCH) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = LCURLY; }

						else if ( (LA1_171 == RECEIVE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = LEFT; }

						else if ( (LA1_171 == ROLLBACK) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = LESSTHAN; }

						else if ( (LA1_171 == SAVE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = LIKE; }

						else if ( (LA1_171 == COMMIT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = LOOP; }

						else if ( (LA1_171 == IF) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = LPAREN; }

						else if ( (LA1_171 == GOTO) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = Letter; }

						else if ( (LA1_171 == RETURN) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = M; }

						else if ( (LA1_171 == WHILE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = MATCHED; }

						else if ( (LA1_171 == SET) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = MAXDOP; }

						else if ( (LA1_171 == RAISERROR) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = MERGE; }

						else if ( (LA1_171 == USE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = MINUS; }

						else if ( (LA1_171 == GO) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = MLComment; }

						else if ( (LA1_171 == TRUNCATE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = MOD; }

						else if ( (LA1_171 == DBCC) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = MultiLineComment; }

						else if ( (LA1_171 == IDENTITY) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = N; }

						else if ( (LA1_171 == IDENTITYCOL) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = NEXT; }

						else if ( (LA1_171 == ROWGUIDCOL) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = NOCHECK; }

						else if ( (LA1_171 == CREATE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = NOLOCK; }

						else if ( (LA1_171 == DROP) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = NONCLUSTERED; }

						else if ( (LA1_171 == 6) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = NORECOMPUTE; }

						else if ( (LA1_171 == EOF) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_REMSERVER; }

						else if ( (LA1_171 == AUTO||LA1_171 == BASE64||LA1_171 == BINARY||LA1_171 == COLUMNS||LA1_171 == CONCAT||LA1_171 == CONVERSATION||LA1_171 == CUBE||LA1_171 == ELEMENTS||(LA1_171 >= EXPAND && LA1_171 <= EXPLICIT)||(LA1_171 >= FAST && LA1_171 <= FASTFIRSTROW)||LA1_171 == FORCE||LA1_171 == HASH||LA1_171 == IO||(LA1_171 >= KEEP && LA1_171 <= KEEPFIXED)||LA1_171 == LOOP||(LA1_171 >= MATCHED && LA1_171 <= MAXDOP)||LA1_171 == NEXT||LA1_171 == NOLOCK||LA1_171 == 194||LA1_171 == 196||LA1_171 == 209||LA1_171 == 213||LA1_171 == 215||(LA1_171 >= REFERENCES && LA1_171 <= REPEATABLEREAD)||LA1_171 == 225||LA1_171 == 227||LA1_171 == 229||LA1_171 == 237||LA1_171 == 244||(LA1_171 >= TABLOCK && LA1_171 <= TARGET)||LA1_171 == 255||LA1_171 == 270||LA1_171 == 272||(LA1_171 >= VIEW && LA1_171 <= VIEWS)||(LA1_171 >= XLOCK && LA1_171 <= XMLDATA)) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = NORESEED; }

						else if ( (LA1_171 == AS) ) { s = 2; }

						 
						// Whichever of the many predicate-gated tests ran its trial parse, the DFA
						// resumes at the same lookahead token after this Seek.
						input.Seek(index1_171);
						if ( s >= 0 ) return s;
						break;
					// Special state 5 mirrors case 0. It has the same predicate-gated SELECT and
					// LPAREN tests and the same predicate-free set leading to state 2, and differs
					// only in the targets NULL and NonQuotedIdentifier. Changing the set in one of
					// these two cases without the other makes states 0 and 5 accept different
					// tokens.
					case 5 : 
						int LA1_172 = input.LA(1);
						 
						int index1_172 = input.Index;
						input.Rewind();
						s = -1;
						// Example: lookahead LPAREN with synpred31 succeeding returns the value of
						// NonQuotedIdentifier as the next state. Here that constant serves as a
						// state number, not as a token test.
						if ( (LA1_172 == SELECT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = NULL; }

						else if ( (LA1_172 == LPAREN) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = NonQuotedIdentifier; }

						else if ( (LA1_172 == AUTO||LA1_172 == BASE64||LA1_172 == BINARY||LA1_172 == COLUMNS||LA1_172 == CONCAT||LA1_172 == CONVERSATION||LA1_172 == CUBE||LA1_172 == ELEMENTS||(LA1_172 >= EXPAND && LA1_172 <= EXPLICIT)||(LA1_172 >= FAST && LA1_172 <= FASTFIRSTROW)||LA1_172 == FORCE||LA1_172 == GO||LA1_172 == HASH||LA1_172 == IO||(LA1_172 >= KEEP && LA1_172 <= KEEPFIXED)||LA1_172 == LOOP||(LA1_172 >= MATCHED && LA1_172 <= MERGE)||LA1_172 == NEXT||LA1_172 == NOLOCK||LA1_172 == NonQuotedIdentifier||LA1_172 == 194||LA1_172 == 196||LA1_172 == 206||LA1_172 == 209||LA1_172 == 213||LA1_172 == 215||(LA1_172 >= REFERENCES && LA1_172 <= REPEATABLEREAD)||LA1_172 == 225||LA1_172 == 227||LA1_172 == 229||LA1_172 == 237||LA1_172 == 244||(LA1_172 >= TABLOCK && LA1_172 <= TARGET)||LA1_172 == 255||LA1_172 == 270||LA1_172 == 272||(LA1_172 >= VIEW && LA1_172 <= VIEWS)||(LA1_172 >= XLOCK && LA1_172 <= XMLDATA)) ) { s = 2; }

						 
						input.Seek(index1_172);
						if ( s >= 0 ) return s;
						break;
					// Special state 6 has the widest chain. Besides the statement keywords and
					// literals, it tests ASSIGNEQUAL, 5, 6, VIEW, REFERENCES, ON, the TRAN to
					// TRANSACTION range, TRY, Number, DATABASE and TRIGGER, all under synpred31.
					// Its closing set uses REMOTE to REPEATABLEREAD and adds 279, instead of the
					// REFERENCES-based range used by the other cases. It also omits the VIEW to
					// VIEWS range, and VIEW has its own earlier test.
					case 6 : 
						int LA1_213 = input.LA(1);
						 
						int index1_213 = input.Index;
						input.Rewind();
						s = -1;
						// Example: lookahead REFERENCES with synpred31 succeeding returns DEFAULT.
						// Lookahead LPAREN returns DOT_STAR without any trial parse; apart from AS
						// at the very end, it is the only predicate-free test in this case.
						if ( (LA1_213 == ASSIGNEQUAL) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = CURRENT_TIMESTAMP; }

						else if ( (LA1_213 == NonQuotedIdentifier) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = CURRENT_USER; }

						else if ( (LA1_213 == 5) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = CURSOR; }

						else if ( (LA1_213 == VIEW) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = Currency; }

						else if ( (LA1_213 == 6) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = D; }

						else if ( (LA1_213 == CREATE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = DATABASE; }

						else if ( (LA1_213 == EXECUTE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = DBCC; }

						else if ( (LA1_213 == SELECT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = DBREINDEX; }

						else if ( (LA1_213 == RECEIVE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = DECLARE; }

						else if ( (LA1_213 == REFERENCES) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = DEFAULT; }

						else if ( (LA1_213 == DELETE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = DELETE; }

						else if ( (LA1_213 == INSERT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = DESC; }

						else if ( (LA1_213 == UPDATE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = DISTINCT; }

						else if ( (LA1_213 == WITH) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = DIVIDE; }

						else if ( (LA1_213 == SEMICOLON) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = DOLLAR; }

						else if ( (LA1_213 == END) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = DOT; }

						else if ( (LA1_213 == LPAREN) ) { s = DOT_STAR; }

						else if ( (LA1_213 == BULK) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = DROP; }

						else if ( (LA1_213 == WRITETEXT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = Digit; }

						else if ( (LA1_213 == READTEXT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = E; }

						else if ( (LA1_213 == UPDATETEXT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = ELEMENTS; }

						else if ( (LA1_213 == MERGE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = ELSE; }

						else if ( (LA1_213 == PRINT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = END; }

						else if ( (LA1_213 == OPEN) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = ESCAPE; }

						else if ( (LA1_213 == EXEC) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = EXCEPT; }

						else if ( (LA1_213 == DECLARE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = EXEC; }

						else if ( (LA1_213 == FETCH) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = EXECUTE; }

						else if ( (LA1_213 == ROLLBACK) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = EXISTS; }

						else if ( (LA1_213 == SAVE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = EXPAND; }

						else if ( (LA1_213 == COMMIT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = EXPLICIT; }

						else if ( (LA1_213 == IF) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = Exponent; }

						else if ( (LA1_213 == GOTO) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F; }

						else if ( (LA1_213 == RETURN) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = FAST; }

						else if ( (LA1_213 == WHILE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = FASTFIRSTROW; }

						else if ( (LA1_213 == SET) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = FETCH; }

						else if ( (LA1_213 == RAISERROR) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = FILLFACTOR; }

						else if ( (LA1_213 == USE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = FOR; }

						else if ( (LA1_213 == QuotedIdentifier) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = FORCE; }

						else if ( (LA1_213 == GO) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = FOREIGN; }

						else if ( (LA1_213 == TRUNCATE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = FREETEXT; }

						else if ( (LA1_213 == DBCC) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = FREETEXTTABLE; }

						else if ( (LA1_213 == IDENTITY) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = FROM; }

						else if ( (LA1_213 == IDENTITYCOL) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = FULL; }

						else if ( (LA1_213 == ROWGUIDCOL) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_CONNECTIONS; }

						else if ( (LA1_213 == DROP) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_CPU_BUSY; }

						else if ( (LA1_213 == Variable) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_CURSOR_ROWS; }

						else if ( (LA1_213 == ON) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_DATEFIRST; }

						else if ( (LA1_213 >= TRAN && LA1_213 <= TRANSACTION) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_DBTS; }

						else if ( (LA1_213 == TRY) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_ERROR; }

						else if ( (LA1_213 == Number) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_FETCH_STATUS; }

						else if ( (LA1_213 == Integer) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_IDENTITY; }

						else if ( (LA1_213 == DATABASE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_IDLE; }

						else if ( (LA1_213 == COLON) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_IO_BUSY; }

						else if ( (LA1_213 == TRIGGER) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_LANGID; }

						else if ( (LA1_213 == DOT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_LANGUAGE; }

						else if ( (LA1_213 == MINUS) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_LOCK_TIMEOUT; }

						else if ( (LA1_213 == ASCIIStringLiteral||LA1_213 == UnicodeStringLiteral) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_MAX_CONNECTIONS; }

						else if ( (LA1_213 == Real) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_MAX_PRECISION; }

						else if ( (LA1_213 == NULL) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_NESTLEVEL; }

						else if ( (LA1_213 == HexLiteral) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_OPTIONS; }

						else if ( (LA1_213 == Currency) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_PACKET_ERRORS; }

						else if ( (LA1_213 == LCURLY) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_PACK_RECEIVED; }

						else if ( (LA1_213 >= F_CONNECTIONS && LA1_213 <= F_VERSION) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_PACK_SENT; }

						else if ( (LA1_213 == DEFAULT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_PROCID; }

						else if ( (LA1_213 == EOF) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_REMSERVER; }

						else if ( (LA1_213 == AUTO||LA1_213 == BASE64||LA1_213 == BINARY||LA1_213 == COLUMNS||LA1_213 == CONCAT||LA1_213 == CONVERSATION||LA1_213 == CUBE||LA1_213 == ELEMENTS||(LA1_213 >= EXPAND && LA1_213 <= EXPLICIT)||(LA1_213 >= FAST && LA1_213 <= FASTFIRSTROW)||LA1_213 == FORCE||LA1_213 == HASH||LA1_213 == IO||(LA1_213 >= KEEP && LA1_213 <= KEEPFIXED)||LA1_213 == LOOP||(LA1_213 >= MATCHED && LA1_213 <= MAXDOP)||LA1_213 == NEXT||LA1_213 == NOLOCK||LA1_213 == 194||LA1_213 == 196||LA1_213 == 209||LA1_213 == 213||LA1_213 == 215||(LA1_213 >= REMOTE && LA1_213 <= REPEATABLEREAD)||LA1_213 == 225||LA1_213 == 227||LA1_213 == 229||LA1_213 == 237||LA1_213 == 244||(LA1_213 >= TABLOCK && LA1_213 <= TARGET)||LA1_213 == 255||LA1_213 == 270||LA1_213 == 272||LA1_213 == 279||(LA1_213 >= XLOCK && LA1_213 <= XMLDATA)) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_ROWCOUNT; }

						else if ( (LA1_213 == AS) ) { s = 2; }

						 
						input.Seek(index1_213);
						if ( s >= 0 ) return s;
						break;
					// Special state 7 has the same tests, order and targets as case 3, so the two
					// states behave identically for every lookahead. Keeping them alike requires
					// editing both chains together.
					case 7 : 
						int LA1_214 = input.LA(1);
						 
						int index1_214 = input.Index;
						input.Rewind();
						s = -1;
						// Example: lookahead WITH with synpred31 succeeding returns G, exactly as
						// in state 3.
						if ( (LA1_214 == COLON) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_IO_BUSY; }

						else if ( (LA1_214 == DOT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_LANGUAGE; }

						else if ( (LA1_214 == SEMICOLON) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_TRANCOUNT; }

						else if ( (LA1_214 == Variable) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = H; }

						else if ( (LA1_214 == MINUS) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_LOCK_TIMEOUT; }

						else if ( (LA1_214 == ASCIIStringLiteral||LA1_214 == UnicodeStringLiteral) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_MAX_CONNECTIONS; }

						else if ( (LA1_214 == Integer) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_VERSION; }

						else if ( (LA1_214 == Real) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_MAX_PRECISION; }

						else if ( (LA1_214 == NULL) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_NESTLEVEL; }

						else if ( (LA1_214 == HexLiteral) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_OPTIONS; }

						else if ( (LA1_214 == Currency) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_PACKET_ERRORS; }

						else if ( (LA1_214 == LCURLY) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_PACK_RECEIVED; }

						else if ( (LA1_214 >= F_CONNECTIONS && LA1_214 <= F_VERSION) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_PACK_SENT; }

						else if ( (LA1_214 == DEFAULT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_PROCID; }

						else if ( (LA1_214 == NonQuotedIdentifier) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = HASH; }

						else if ( (LA1_214 == WITH) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = G; }

						else if ( (LA1_214 == END) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = 6; }

						else if ( (LA1_214 == UPDATE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = 8; }

						else if ( (LA1_214 == DELETE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = 9; }

						else if ( (LA1_214 == SELECT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = AS; }

						else if ( (LA1_214 == LPAREN) ) { s = GO; }

						else if ( (LA1_214 == INSERT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = ASCIIStringLiteral; }

						else if ( (LA1_214 == BULK) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = ASSIGNEQUAL; }

						else if ( (LA1_214 == WRITETEXT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = AUTHORIZATION; }

						else if ( (LA1_214 == READTEXT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = AUTO; }

						else if ( (LA1_214 == UPDATETEXT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = B; }

						else if ( (LA1_214 == MERGE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = HAVING; }

						else if ( (LA1_214 == PRINT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = BASE64; }

						else if ( (LA1_214 == OPEN) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = BETWEEN; }

						else if ( (LA1_214 == QuotedIdentifier) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = HOLDLOCK; }

						else if ( (LA1_214 == EXEC) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = BINARY; }

						else if ( (LA1_214 == EXECUTE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = BITWISEOR; }

						else if ( (LA1_214 == DECLARE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = BITWISEXOR; }

						else if ( (LA1_214 == FETCH) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = BROWSE; }

						else if ( (LA1_214 == RECEIVE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = BULK; }

						else if ( (LA1_214 == ROLLBACK) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = BY; }

						else if ( (LA1_214 == SAVE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = C; }

						else if ( (LA1_214 == COMMIT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = CASCADE; }

						else if ( (LA1_214 == IF) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = CASE; }

						else if ( (LA1_214 == GOTO) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = CHECK; }

						else if ( (LA1_214 == RETURN) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = CHECKIDENT; }

						else if ( (LA1_214 == WHILE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = CLUSTERED; }

						else if ( (LA1_214 == SET) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = COLLATE; }

						else if ( (LA1_214 == RAISERROR) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = COLON; }

						else if ( (LA1_214 == USE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = COLUMNS; }

						else if ( (LA1_214 == GO) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = HexLiteral; }

						else if ( (LA1_214 == TRUNCATE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = COMPUTE; }

						else if ( (LA1_214 == DBCC) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = CONCAT; }

						else if ( (LA1_214 == IDENTITY) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = CONSTRAINT; }

						else if ( (LA1_214 == IDENTITYCOL) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = CONTAINED; }

						else if ( (LA1_214 == ROWGUIDCOL) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = CONTAINS; }

						else if ( (LA1_214 == CREATE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = CONTAINSTABLE; }

						else if ( (LA1_214 == DROP) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = CONVERSATION; }

						else if ( (LA1_214 == 6) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = CREATE; }

						else if ( (LA1_214 == EOF) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_REMSERVER; }

						else if ( (LA1_214 == AUTO||LA1_214 == BASE64||LA1_214 == BINARY||LA1_214 == COLUMNS||LA1_214 == CONCAT||LA1_214 == CONVERSATION||LA1_214 == CUBE||LA1_214 == ELEMENTS||(LA1_214 >= EXPAND && LA1_214 <= EXPLICIT)||(LA1_214 >= FAST && LA1_214 <= FASTFIRSTROW)||LA1_214 == FORCE||LA1_214 == HASH||LA1_214 == IO||(LA1_214 >= KEEP && LA1_214 <= KEEPFIXED)||LA1_214 == LOOP||(LA1_214 >= MATCHED && LA1_214 <= MAXDOP)||LA1_214 == NEXT||LA1_214 == NOLOCK||LA1_214 == 194||LA1_214 == 196||LA1_214 == 209||LA1_214 == 213||LA1_214 == 215||(LA1_214 >= REFERENCES && LA1_214 <= REPEATABLEREAD)||LA1_214 == 225||LA1_214 == 227||LA1_214 == 229||LA1_214 == 237||LA1_214 == 244||(LA1_214 >= TABLOCK && LA1_214 <= TARGET)||LA1_214 == 255||LA1_214 == 270||LA1_214 == 272||(LA1_214 >= VIEW && LA1_214 <= VIEWS)||(LA1_214 >= XLOCK && LA1_214 <= XMLDATA)) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = I; }

						else if ( (LA1_214 == AS) ) { s = 2; }

						 
						input.Seek(index1_214);
						if ( s >= 0 ) return s;
						break;
					// Special state 8 begins with TOP, INTO, NonQuotedIdentifier, IDENTITY,
					// IDENTITYCOL, ROWGUIDCOL, MERGE and Variable, each leading to its own state,
					// and then follows case 3's pattern. Here GO is gated by synpred31 and returns
					// GOTO, QuotedIdentifier returns GREATERTHAN, and the closing set returns
					// GROUP. The later IDENTITY, IDENTITYCOL, ROWGUIDCOL and MERGE tests seen in
					// case 3 do not appear again, because these tokens are tested at the top.
					case 8 : 
						int LA1_216 = input.LA(1);
						 
						int index1_216 = input.Index;
						input.Rewind();
						s = -1;
						// Example: lookahead TOP with synpred31 succeeding returns F_SERVERNAME
						// from the first test. LPAREN, met in the middle of the chain, yields GO
						// with no trial parse, as in cases 3 and 7.
						if ( (LA1_216 == TOP) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_SERVERNAME; }

						else if ( (LA1_216 == INTO) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_SERVICENAME; }

						else if ( (LA1_216 == NonQuotedIdentifier) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_SPID; }

						else if ( (LA1_216 == IDENTITY) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_TEXTSIZE; }

						else if ( (LA1_216 == IDENTITYCOL) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_TIMETICKS; }

						else if ( (LA1_216 == ROWGUIDCOL) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_TOTAL_ERRORS; }

						else if ( (LA1_216 == MERGE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_TOTAL_READ; }

						else if ( (LA1_216 == Variable) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_TOTAL_WRITE; }

						else if ( (LA1_216 == COLON) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_IO_BUSY; }

						else if ( (LA1_216 == DOT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_LANGUAGE; }

						else if ( (LA1_216 == SEMICOLON) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_TRANCOUNT; }

						else if ( (LA1_216 == MINUS) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_LOCK_TIMEOUT; }

						else if ( (LA1_216 == ASCIIStringLiteral||LA1_216 == UnicodeStringLiteral) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_MAX_CONNECTIONS; }

						else if ( (LA1_216 == Integer) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_VERSION; }

						else if ( (LA1_216 == Real) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_MAX_PRECISION; }

						else if ( (LA1_216 == NULL) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_NESTLEVEL; }

						else if ( (LA1_216 == HexLiteral) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_OPTIONS; }

						else if ( (LA1_216 == Currency) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_PACKET_ERRORS; }

						else if ( (LA1_216 == LCURLY) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_PACK_RECEIVED; }

						else if ( (LA1_216 >= F_CONNECTIONS && LA1_216 <= F_VERSION) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_PACK_SENT; }

						else if ( (LA1_216 == DEFAULT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_PROCID; }

						else if ( (LA1_216 == WITH) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = G; }

						else if ( (LA1_216 == END) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = 6; }

						else if ( (LA1_216 == UPDATE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = 8; }

						else if ( (LA1_216 == DELETE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = 9; }

						else if ( (LA1_216 == SELECT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = AS; }

						else if ( (LA1_216 == LPAREN) ) { s = GO; }

						else if ( (LA1_216 == INSERT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = ASCIIStringLiteral; }

						else if ( (LA1_216 == BULK) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = ASSIGNEQUAL; }

						else if ( (LA1_216 == WRITETEXT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = AUTHORIZATION; }

						else if ( (LA1_216 == READTEXT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = AUTO; }

						else if ( (LA1_216 == UPDATETEXT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = B; }

						else if ( (LA1_216 == GO) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = GOTO; }

						else if ( (LA1_216 == PRINT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = BASE64; }

						else if ( (LA1_216 == OPEN) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = BETWEEN; }

						else if ( (LA1_216 == QuotedIdentifier) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = GREATERTHAN; }

						else if ( (LA1_216 == EXEC) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = BINARY; }

						else if ( (LA1_216 == EXECUTE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = BITWISEOR; }

						else if ( (LA1_216 == DECLARE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = BITWISEXOR; }

						else if ( (LA1_216 == FETCH) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = BROWSE; }

						else if ( (LA1_216 == RECEIVE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = BULK; }

						else if ( (LA1_216 == ROLLBACK) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = BY; }

						else if ( (LA1_216 == SAVE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = C; }

						else if ( (LA1_216 == COMMIT) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = CASCADE; }

						else if ( (LA1_216 == IF) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = CASE; }

						else if ( (LA1_216 == GOTO) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = CHECK; }

						else if ( (LA1_216 == RETURN) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = CHECKIDENT; }

						else if ( (LA1_216 == WHILE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = CLUSTERED; }

						else if ( (LA1_216 == SET) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = COLLATE; }

						else if ( (LA1_216 == RAISERROR) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = COLON; }

						else if ( (LA1_216 == USE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = COLUMNS; }

						else if ( (LA1_216 == TRUNCATE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = COMPUTE; }

						else if ( (LA1_216 == DBCC) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = CONCAT; }

						else if ( (LA1_216 == CREATE) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = CONTAINSTABLE; }

						else if ( (LA1_216 == DROP) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = CONVERSATION; }

						else if ( (LA1_216 == 6) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = CREATE; }

						else if ( (LA1_216 == EOF) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = F_REMSERVER; }

						else if ( (LA1_216 == AUTO||LA1_216 == BASE64||LA1_216 == BINARY||LA1_216 == COLUMNS||LA1_216 == CONCAT||LA1_216 == CONVERSATION||LA1_216 == CUBE||LA1_216 == ELEMENTS||(LA1_216 >= EXPAND && LA1_216 <= EXPLICIT)||(LA1_216 >= FAST && LA1_216 <= FASTFIRSTROW)||LA1_216 == FORCE||LA1_216 == HASH||LA1_216 == IO||(LA1_216 >= KEEP && LA1_216 <= KEEPFIXED)||LA1_216 == LOOP||(LA1_216 >= MATCHED && LA1_216 <= MAXDOP)||LA1_216 == NEXT||LA1_216 == NOLOCK||LA1_216 == 194||LA1_216 == 196||LA1_216 == 209||LA1_216 == 213||LA1_216 == 215||(LA1_216 >= REFERENCES && LA1_216 <= REPEATABLEREAD)||LA1_216 == 225||LA1_216 == 227||LA1_216 == 229||LA1_216 == 237||LA1_216 == 244||(LA1_216 >= TABLOCK && LA1_216 <= TARGET)||LA1_216 == 255||LA1_216 == 270||LA1_216 == 272||(LA1_216 >= VIEW && LA1_216 <= VIEWS)||(LA1_216 >= XLOCK && LA1_216 <= XMLDATA)) && (EvaluatePredicate(synpred31_TransactSQL_fragment)) ) { s = GROUP; }

						else if ( (LA1_216 == AS) ) { s = 2; }

						 
						// Case 8 is the last case. Its miss, like every other, falls through to
						// the shared failure path below.
						input.Seek(index1_216);
						if ( s >= 0 ) return s;
						break;
					}
					// This point is reached when no case produced a state. While backtracking, for
					// example inside a trial parse such as synpred31 itself, the failure is
					// recorded in state.failed and -1 is returned instead of throwing. The
					// enclosing speculative parse then simply reports that it did not match, and
					// no exception has to unwind through it.
					if (state.backtracking > 0) {state.failed = true; return -1;}
					// Outside backtracking the mismatch is a syntax error. The exception carries
					// the DFA description, decision number 15, the incoming state _s (not the -1
					// in s) and the stream. The stream is positioned at the offending lookahead by
					// the Seek above, or left where it was on entry for a state with no case.
					NoViableAltException nvae15 =
						new NoViableAltException(dfa.Description, 15, _s, input);
					// dfa.Error receives the exception before it is thrown, giving the DFA a place
					// to record or report it. The throw follows on the next line.
					dfa.Error(nvae15);
					// Nothing in this method catches the exception, so prediction for decision 15
					// ends here and the caller receives it.
					throw nvae15;
				}
				#endregion
	}
}
