/*
 * Resolves the predicate-guarded states of one prediction DFA in the PL/SQL parser. For a special
 * state number s, each case reads the type of the current lookahead token. It then rewinds the
 * stream to its most recent mark and tests the text of the token there (tablespace, varray,
 * segment, lob, overflow and similar words) or a synpred fragment, and returns the next state. The
 * stream is put back with Seek before the result is used, so no check consumes input. A state
 * where no branch matches either sets the backtracking failure flag or throws
 * NoViableAltException.
 */
using Antlr.Runtime;
using Exception = System.Exception;

namespace Talmerex.VisualExpert.ParserV2.Grammars {
public partial class PLSQLALLV1Parser : BaseParser {
	#region DFAs

	/// <summary>
	/// Maps a special DFA state to its successor by combining the current token type with text or
	/// fragment predicates. It returns a next-state number, returns -1 only while backtracking, and
	/// otherwise throws when the state has no viable branch. The result depends on the stream's
	/// mark as well as its current position, so the caller must have marked the stream before
	/// walking the DFA.
	/// </summary>
	private int SpecialStateTransition1018(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
	{
			// The branches need whole tokens (input.LT(1) and their text), which IIntStream does
			// not expose, so the stream is cast once here. Passing a stream that is not an
			// ITokenStream fails at this cast.
			ITokenStream input = (ITokenStream)_input;
		// Keeps the incoming state number, because every case overwrites s with -1 or a result.
		// The exception at the end must report the state that actually failed, not the sentinel.
		int _s = s;
		// Cases 0 to 64 are handled below. Any other value of s skips the switch entirely and goes
		// straight to the failure handling after it.
		switch ( s )
		{
		
					// State 0 accepts fifteen current token types: PERIOD, REGULAR_ID,
					// DELIMITED_ID and twelve keyword or pivot types from EXISTS through FETCH.
					// Each leads to its own next state, but only when the token at the marked
					// position has the text varray or tablespace. Any other text, or any token
					// type not listed, leaves every branch unmatched, and the state falls through
					// to the error path.
					case 0:
						// Reads the type of the token at the DFA's current position. The branches
						// compare this value, while their text tests look at whatever LT(1) yields
						// after the rewind, which may be a different token.
						int LA1007_29 = input.LA(1);
						 
						// Remembers the exact position the DFA has reached, so it can be restored
						// once the predicates have been evaluated at the marked position.
						int index1007_29 = input.Index;
						// Rewind with no argument moves the stream back to its most recent mark.
						// From here on, input.LT(1) in the branches yields the token at the start
						// of the marked span rather than the token whose type was just read, and
						// the text predicates depend on that.
						input.Rewind();
						// -1 stands for "no branch matched". Each branch that fires overwrites it,
						// and the test after Seek uses it to choose between returning and leaving
						// the switch.
						s = -1;
						// The branches form an else-if chain, so the first one whose type test and
						// text test both hold wins. Here every branch pairs a distinct token type
						// with the same varray-or-tablespace text test, so the order of the
						// branches cannot change the result. Example: current PERIOD with marked
						// text tablespace sets s to N, which is then returned.
						if ( (LA1007_29 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = N; }

						else if ( (LA1007_29 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = NATIONAL_CHAR_STRING_LIT; }

						else if ( (LA1007_29 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 8; }

						else if ( (LA1007_29 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 9; }

						else if ( (LA1007_29 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = B; }

						else if ( (LA1007_29 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BAD; }

						else if ( (LA1007_29 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

						else if ( (LA1007_29 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BIT_STRING_LIT; }

						else if ( (LA1007_29 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = C; }

						else if ( (LA1007_29 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CARRET_OPERATOR_PART; }

						else if ( (LA1007_29 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING; }

						else if ( (LA1007_29 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_F; }

						else if ( (LA1007_29 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL; }

						else if ( (LA1007_29 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL_F; }

						else if ( (LA1007_29 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = COLON; }

						 
						// Restores the position saved before the rewind. This runs whether or not
						// a branch matched, so even a failing state hands the error path a stream
						// standing where the DFA left it.
						input.Seek(index1007_29);
						// A matched branch always leaves s non-negative in practice as a state
						// result, and it is returned at once. Only the -1 sentinel reaches the
						// break below.
						if ( s >= 0 ) return s;
						// Leaving the switch without a result sends control to the failure
						// handling after it, which either flags a backtracking failure or throws.
						break;

					// State 1 picks one of three continuations. A closing token (end of input,
					// COMMA, COMPRESS, NOCOMPRESS, RIGHT_PAREN, SEMICOLON, SOLIDUS or UPDATE)
					// leads to DELIMITED_ID, REGULAR_ID leads to H, and PERIOD leads to D. The
					// closing set accepts only the marked text tablespace, while the other two
					// branches also accept varray.
					case 1:
						int LA1007_28 = input.LA(1);
						 
						int index1007_28 = input.Index;
						input.Rewind();
						s = -1;
						// Worked case: with marked text varray and a current COMMA, this branch
						// fails because only tablespace is allowed here. The next two branches
						// fail on type, so s stays -1 and the decision errors out. With marked
						// text tablespace, the same COMMA returns DELIMITED_ID.
						if ( (LA1007_28 == EOF || LA1007_28 == COMMA || LA1007_28 == PLSQL_RESERVED_COMPRESS || LA1007_28 == PLSQL_RESERVED_NOCOMPRESS || LA1007_28 == RIGHT_PAREN || LA1007_28 == SEMICOLON || LA1007_28 == SOLIDUS || LA1007_28 == SQL92_RESERVED_UPDATE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace")) ) { s = DELIMITED_ID; }

						else if ( (LA1007_28 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = H; }

						else if ( (LA1007_28 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = D; }

						 
						// The Seek has to come before the return check. Returning straight from a
						// branch would leave the stream at the marked position, and the DFA would
						// carry on from the wrong token.
						input.Seek(index1007_28);
						if ( s >= 0 ) return s;
						break;

					// Unlike most states here, state 2 resolves its first two branches from the
					// token type alone: closing tokens give 1 and REGULAR_ID gives 2. COMPRESS and
					// NOCOMPRESS instead depend on the synpred164 fragment, which is checked
					// through EvaluatePredicate.
					case 2:
						int LA1007_27 = input.LA(1);
						 
						int index1007_27 = input.Index;
						input.Rewind();
						s = -1;
						// Trace: a current RIGHT_PAREN returns 1 and a current REGULAR_ID returns
						// 2, with no text read at all. Note that COMPRESS and NOCOMPRESS are
						// absent from this first list, unlike the closing sets of other states, so
						// they fall to the fragment-guarded branches.
						if ( (LA1007_27 == EOF || LA1007_27 == COMMA || LA1007_27 == RIGHT_PAREN || LA1007_27 == SEMICOLON || LA1007_27 == SOLIDUS || LA1007_27 == SQL92_RESERVED_UPDATE) ) { s = 1; }

						else if ( (LA1007_27 == REGULAR_ID) ) { s = 2; }

						else if ( (LA1007_27 == PLSQL_RESERVED_COMPRESS) && (EvaluatePredicate(synpred164_PLSQLALLV1_fragment)) ) { s = 3; }

						else if ( (LA1007_27 == PLSQL_RESERVED_NOCOMPRESS) && (EvaluatePredicate(synpred164_PLSQLALLV1_fragment)) ) { s = 4; }

						 
						// Restoring after a fragment check matters in particular, since the
						// fragment itself may move the stream while it tries its speculative
						// match.
						input.Seek(index1007_27);
						if ( s >= 0 ) return s;
						break;

					// State 3 has the same three outcomes as state 1 (D, DELIMITED_ID, H) but
					// lists PERIOD first. Each branch tests a different token type, so this
					// reordering does not change which state is returned for any input.
					case 3:
						int LA1007_82 = input.LA(1);
						 
						int index1007_82 = input.Index;
						input.Rewind();
						s = -1;
						// Trace: marked text varray with a current PERIOD returns D here. Marked
						// text tablespace with a current SEMICOLON fails this branch on type and
						// returns DELIMITED_ID from the next one.
						if ( (LA1007_82 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = D; }

						else if ( (LA1007_82 == EOF || LA1007_82 == COMMA || LA1007_82 == PLSQL_RESERVED_COMPRESS || LA1007_82 == PLSQL_RESERVED_NOCOMPRESS || LA1007_82 == RIGHT_PAREN || LA1007_82 == SEMICOLON || LA1007_82 == SOLIDUS || LA1007_82 == SQL92_RESERVED_UPDATE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace")) ) { s = DELIMITED_ID; }

						else if ( (LA1007_82 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = H; }

						 
						// Same restore as in every state. After this line the stream index equals
						// the value read before the rewind.
						input.Seek(index1007_82);
						if ( s >= 0 ) return s;
						break;

					// State 4 repeats the fifteen-way mapping of state 0 branch for branch: PERIOD
					// to N, REGULAR_ID to NATIONAL_CHAR_STRING_LIT, DELIMITED_ID to 8, EXISTS to
					// 9, and so on down to FETCH to COLON. The two states therefore give identical
					// next states for identical input.
					case 4:
						int LA1007_93 = input.LA(1);
						 
						int index1007_93 = input.Index;
						input.Rewind();
						s = -1;
						// Because && short-circuits, the type comparison comes first, and the
						// marked token's text is only read for the branch whose type matches the
						// current token. A current FETCH skips fourteen branches on type and reads
						// the text once, at the FETCH branch.
						if ( (LA1007_93 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = N; }

						else if ( (LA1007_93 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = NATIONAL_CHAR_STRING_LIT; }

						else if ( (LA1007_93 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 8; }

						else if ( (LA1007_93 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 9; }

						else if ( (LA1007_93 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = B; }

						else if ( (LA1007_93 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BAD; }

						else if ( (LA1007_93 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

						else if ( (LA1007_93 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BIT_STRING_LIT; }

						else if ( (LA1007_93 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = C; }

						else if ( (LA1007_93 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CARRET_OPERATOR_PART; }

						else if ( (LA1007_93 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING; }

						else if ( (LA1007_93 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_F; }

						else if ( (LA1007_93 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL; }

						else if ( (LA1007_93 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL_F; }

						else if ( (LA1007_93 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = COLON; }

						 
						input.Seek(index1007_93);
						if ( s >= 0 ) return s;
						break;

					// State 5 is another copy of the state 0 mapping. With a current
					// SQL92_RESERVED_CURSOR and marked text varray it returns BAD. With the same
					// token and any other text it matches nothing and fails.
					case 5:
						int LA1007_94 = input.LA(1);
						 
						int index1007_94 = input.Index;
						input.Rewind();
						s = -1;
						// PERIOD comes first only by its place in the chain. Every later branch
						// needs a different token type, so it cannot shadow them.
						if ( (LA1007_94 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = N; }

						else if ( (LA1007_94 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = NATIONAL_CHAR_STRING_LIT; }

						else if ( (LA1007_94 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 8; }

						else if ( (LA1007_94 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 9; }

						else if ( (LA1007_94 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = B; }

						else if ( (LA1007_94 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BAD; }

						else if ( (LA1007_94 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

						else if ( (LA1007_94 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BIT_STRING_LIT; }

						else if ( (LA1007_94 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = C; }

						else if ( (LA1007_94 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CARRET_OPERATOR_PART; }

						else if ( (LA1007_94 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING; }

						else if ( (LA1007_94 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_F; }

						else if ( (LA1007_94 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL; }

						else if ( (LA1007_94 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL_F; }

						else if ( (LA1007_94 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = COLON; }

						 
						// Position restore, identical in each state. Without it the DFA would
						// resume at the mark and re-read tokens it has already walked past.
						input.Seek(index1007_94);
						if ( s >= 0 ) return s;
						break;

					// State 6 matches state 1 exactly, including the branch order, so the
					// closing-token list and the narrower tablespace-only text test apply here as
					// well.
					case 6:
						int LA1007_95 = input.LA(1);
						 
						int index1007_95 = input.Index;
						input.Rewind();
						s = -1;
						// EOF is part of the closing set. Input that ends right after the marked
						// construct therefore still resolves to DELIMITED_ID, provided the marked
						// text is tablespace.
						if ( (LA1007_95 == EOF || LA1007_95 == COMMA || LA1007_95 == PLSQL_RESERVED_COMPRESS || LA1007_95 == PLSQL_RESERVED_NOCOMPRESS || LA1007_95 == RIGHT_PAREN || LA1007_95 == SEMICOLON || LA1007_95 == SOLIDUS || LA1007_95 == SQL92_RESERVED_UPDATE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace")) ) { s = DELIMITED_ID; }

						else if ( (LA1007_95 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = H; }

						else if ( (LA1007_95 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = D; }

						 
						input.Seek(index1007_95);
						if ( s >= 0 ) return s;
						break;

					// State 7 is the same three-way split as state 6. Trace: marked text
					// tablespace with a current REGULAR_ID returns H. Marked text varray with a
					// current REGULAR_ID also returns H. Marked text segment returns nothing,
					// because no branch here accepts it.
					case 7:
						int LA1007_96 = input.LA(1);
						 
						int index1007_96 = input.Index;
						input.Rewind();
						s = -1;
						// The text test in this branch names only tablespace, so marked text
						// varray can lead to H or D from this state but never to DELIMITED_ID.
						if ( (LA1007_96 == EOF || LA1007_96 == COMMA || LA1007_96 == PLSQL_RESERVED_COMPRESS || LA1007_96 == PLSQL_RESERVED_NOCOMPRESS || LA1007_96 == RIGHT_PAREN || LA1007_96 == SEMICOLON || LA1007_96 == SOLIDUS || LA1007_96 == SQL92_RESERVED_UPDATE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace")) ) { s = DELIMITED_ID; }

						else if ( (LA1007_96 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = H; }

						else if ( (LA1007_96 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = D; }

						 
						input.Seek(index1007_96);
						if ( s >= 0 ) return s;
						break;

					// State 8 is the PERIOD-first variant shown at state 3, with the same targets
					// D, DELIMITED_ID and H.
					case 8:
						int LA1007_99 = input.LA(1);
						 
						int index1007_99 = input.Index;
						input.Rewind();
						s = -1;
						// Trace: a current PERIOD with marked text tablespace returns D here,
						// before the closing-set branch is evaluated. PERIOD is not in that set,
						// so the later branch could not have matched it anyway.
						if ( (LA1007_99 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = D; }

						else if ( (LA1007_99 == EOF || LA1007_99 == COMMA || LA1007_99 == PLSQL_RESERVED_COMPRESS || LA1007_99 == PLSQL_RESERVED_NOCOMPRESS || LA1007_99 == RIGHT_PAREN || LA1007_99 == SEMICOLON || LA1007_99 == SOLIDUS || LA1007_99 == SQL92_RESERVED_UPDATE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace")) ) { s = DELIMITED_ID; }

						else if ( (LA1007_99 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = H; }

						 
						input.Seek(index1007_99);
						if ( s >= 0 ) return s;
						break;

					// State 9 repeats state 8. A current UPDATE with marked text tablespace
					// returns DELIMITED_ID; a current UPDATE with marked text varray fails, since
					// varray is not accepted for closing tokens.
					case 9:
						int LA1007_100 = input.LA(1);
						 
						int index1007_100 = input.Index;
						input.Rewind();
						s = -1;
						if ( (LA1007_100 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = D; }

						else if ( (LA1007_100 == EOF || LA1007_100 == COMMA || LA1007_100 == PLSQL_RESERVED_COMPRESS || LA1007_100 == PLSQL_RESERVED_NOCOMPRESS || LA1007_100 == RIGHT_PAREN || LA1007_100 == SEMICOLON || LA1007_100 == SOLIDUS || LA1007_100 == SQL92_RESERVED_UPDATE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace")) ) { s = DELIMITED_ID; }

						else if ( (LA1007_100 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = H; }

						 
						input.Seek(index1007_100);
						if ( s >= 0 ) return s;
						break;

					// State 10 also repeats state 8. A current NOCOMPRESS can only be resolved
					// through the closing-set branch, so it needs the marked text tablespace and
					// yields DELIMITED_ID.
					case 10:
						int LA1007_101 = input.LA(1);
						 
						int index1007_101 = input.Index;
						input.Rewind();
						s = -1;
						if ( (LA1007_101 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = D; }

						else if ( (LA1007_101 == EOF || LA1007_101 == COMMA || LA1007_101 == PLSQL_RESERVED_COMPRESS || LA1007_101 == PLSQL_RESERVED_NOCOMPRESS || LA1007_101 == RIGHT_PAREN || LA1007_101 == SEMICOLON || LA1007_101 == SOLIDUS || LA1007_101 == SQL92_RESERVED_UPDATE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace")) ) { s = DELIMITED_ID; }

						else if ( (LA1007_101 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = H; }

						 
						input.Seek(index1007_101);
						if ( s >= 0 ) return s;
						break;

					// State 11 uses the order of state 1: closing set first, then REGULAR_ID, then
					// PERIOD.
					case 11:
						int LA1007_102 = input.LA(1);
						 
						int index1007_102 = input.Index;
						input.Rewind();
						s = -1;
						// Trace: a current SOLIDUS with marked text tablespace returns
						// DELIMITED_ID. A current SOLIDUS with marked text varray fails here,
						// fails the two remaining branches on type, and the state errors.
						if ( (LA1007_102 == EOF || LA1007_102 == COMMA || LA1007_102 == PLSQL_RESERVED_COMPRESS || LA1007_102 == PLSQL_RESERVED_NOCOMPRESS || LA1007_102 == RIGHT_PAREN || LA1007_102 == SEMICOLON || LA1007_102 == SOLIDUS || LA1007_102 == SQL92_RESERVED_UPDATE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace")) ) { s = DELIMITED_ID; }

						else if ( (LA1007_102 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = H; }

						else if ( (LA1007_102 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = D; }

						 
						input.Seek(index1007_102);
						if ( s >= 0 ) return s;
						break;

					// State 12 accepts the same fourteen non-PERIOD token types as state 0, under
					// the same varray-or-tablespace text test, but sends each to its own targets,
					// from NATIONAL_CHAR_STRING_LIT_F for REGULAR_ID to PLSQL_RESERVED_CLUSTERS
					// for FETCH. There is no PERIOD branch, so a current PERIOD fails here
					// whatever the text.
					case 12:
						int LA1007_106 = input.LA(1);
						 
						int index1007_106 = input.Index;
						input.Rewind();
						s = -1;
						// Constants such as PERIOD, NEWLINE and PLSQL_NON_RESERVED_PIVOT are only
						// assigned to s and returned here, so they serve purely as numbers for the
						// next state. Example: a current PLSQL_RESERVED_LOCK with marked text
						// tablespace returns the value of PERIOD.
						if ( (LA1007_106 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = NATIONAL_CHAR_STRING_LIT_F; }

						else if ( (LA1007_106 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = NEWLINE; }

						else if ( (LA1007_106 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = NOT_EQUAL_OP; }

						else if ( (LA1007_106 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = O; }

						else if ( (LA1007_106 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = P; }

						else if ( (LA1007_106 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = PERCENT; }

						else if ( (LA1007_106 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = PERIOD; }

						else if ( (LA1007_106 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = PLSQL_NON_RESERVED_CONNECT_BY_ROOT; }

						else if ( (LA1007_106 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = PLSQL_NON_RESERVED_ELSIF; }

						else if ( (LA1007_106 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = PLSQL_NON_RESERVED_MODEL; }

						else if ( (LA1007_106 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = PLSQL_NON_RESERVED_PIVOT; }

						else if ( (LA1007_106 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = PLSQL_NON_RESERVED_UNPIVOT; }

						else if ( (LA1007_106 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = PLSQL_NON_RESERVED_USING; }

						else if ( (LA1007_106 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = PLSQL_RESERVED_CLUSTERS; }

						 
						// Restoring the position does not undo anything the predicates read. Token
						// types and texts are only inspected, never consumed.
						input.Seek(index1007_106);
						if ( s >= 0 ) return s;
						break;

					// State 13 maps the same fifteen token types to the same targets as state 0
					// but tests PERIOD last. The types are distinct, so a current PERIOD with a
					// valid marked text still returns N.
					case 13:
						int LA1007_46 = input.LA(1);
						 
						int index1007_46 = input.Index;
						input.Rewind();
						s = -1;
						if ( (LA1007_46 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = NATIONAL_CHAR_STRING_LIT; }

						else if ( (LA1007_46 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 8; }

						else if ( (LA1007_46 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 9; }

						else if ( (LA1007_46 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = B; }

						else if ( (LA1007_46 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BAD; }

						else if ( (LA1007_46 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

						else if ( (LA1007_46 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BIT_STRING_LIT; }

						else if ( (LA1007_46 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = C; }

						else if ( (LA1007_46 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CARRET_OPERATOR_PART; }

						else if ( (LA1007_46 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING; }

						else if ( (LA1007_46 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_F; }

						else if ( (LA1007_46 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL; }

						else if ( (LA1007_46 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL_F; }

						else if ( (LA1007_46 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = COLON; }

						else if ( (LA1007_46 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = N; }

						 
						input.Seek(index1007_46);
						if ( s >= 0 ) return s;
						break;

					// State 14 has the closing-set, REGULAR_ID, PERIOD layout of state 1. Trace: a
					// current COMPRESS with marked text tablespace returns DELIMITED_ID. A current
					// COMPRESS with marked text varray fails, since COMPRESS appears only in the
					// closing set.
					case 14:
						int LA1007_48 = input.LA(1);
						 
						int index1007_48 = input.Index;
						input.Rewind();
						s = -1;
						if ( (LA1007_48 == EOF || LA1007_48 == COMMA || LA1007_48 == PLSQL_RESERVED_COMPRESS || LA1007_48 == PLSQL_RESERVED_NOCOMPRESS || LA1007_48 == RIGHT_PAREN || LA1007_48 == SEMICOLON || LA1007_48 == SOLIDUS || LA1007_48 == SQL92_RESERVED_UPDATE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace")) ) { s = DELIMITED_ID; }

						else if ( (LA1007_48 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = H; }

						else if ( (LA1007_48 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = D; }

						 
						input.Seek(index1007_48);
						if ( s >= 0 ) return s;
						break;

					// State 15 uses the PERIOD-last layout of state 13 and gives the same next
					// state for each token type.
					case 15:
						int LA1007_50 = input.LA(1);
						 
						int index1007_50 = input.Index;
						input.Rewind();
						s = -1;
						// Trace: a current DELIMITED_ID with marked text varray returns 8, a plain
						// number, while the neighbouring branches return named constants. Both
						// kinds are returned the same way, as the next state.
						if ( (LA1007_50 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = NATIONAL_CHAR_STRING_LIT; }

						else if ( (LA1007_50 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 8; }

						else if ( (LA1007_50 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 9; }

						else if ( (LA1007_50 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = B; }

						else if ( (LA1007_50 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BAD; }

						else if ( (LA1007_50 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

						else if ( (LA1007_50 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BIT_STRING_LIT; }

						else if ( (LA1007_50 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = C; }

						else if ( (LA1007_50 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CARRET_OPERATOR_PART; }

						else if ( (LA1007_50 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING; }

						else if ( (LA1007_50 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_F; }

						else if ( (LA1007_50 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL; }

						else if ( (LA1007_50 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL_F; }

						else if ( (LA1007_50 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = COLON; }

						else if ( (LA1007_50 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = N; }

						 
						input.Seek(index1007_50);
						if ( s >= 0 ) return s;
						break;

					// State 16 is identical to state 15, branch for branch and target for target.
					case 16:
						int LA1007_52 = input.LA(1);
						 
						int index1007_52 = input.Index;
						input.Rewind();
						s = -1;
						// Trace: a current SQL92_RESERVED_EXISTS with marked text tablespace
						// returns 9. A current EXISTS with marked text segment matches nothing in
						// this state.
						if ( (LA1007_52 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = NATIONAL_CHAR_STRING_LIT; }

						else if ( (LA1007_52 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 8; }

						else if ( (LA1007_52 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 9; }

						else if ( (LA1007_52 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = B; }

						else if ( (LA1007_52 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BAD; }

						else if ( (LA1007_52 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

						else if ( (LA1007_52 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BIT_STRING_LIT; }

						else if ( (LA1007_52 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = C; }

						else if ( (LA1007_52 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CARRET_OPERATOR_PART; }

						else if ( (LA1007_52 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING; }

						else if ( (LA1007_52 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_F; }

						else if ( (LA1007_52 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL; }

						else if ( (LA1007_52 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL_F; }

						else if ( (LA1007_52 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = COLON; }

						else if ( (LA1007_52 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = N; }

						 
						input.Seek(index1007_52);
						if ( s >= 0 ) return s;
						break;

					// State 17 mixes one typed branch with two text-only ones. A current AS with
					// marked text varray goes to MLCOMMENT_F. Otherwise marked text tablespace
					// goes to DELIMITED_ID, whatever the current token. Otherwise marked text
					// segment goes to MODEL_KEYWORD.
					case 17:
						int LA1007_55 = input.LA(1);
						 
						int index1007_55 = input.Index;
						input.Rewind();
						s = -1;
						// Order matters here, unlike in the purely typed states. A current AS with
						// marked text tablespace fails this branch, which needs varray, and is
						// then caught by the next one. Any other current token with marked text
						// varray matches nothing and fails, because the later branches test only
						// for tablespace or segment.
						if ( (LA1007_55 == SQL92_RESERVED_AS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray"))) ) { s = MLCOMMENT_F; }

						else if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = DELIMITED_ID; }

						else if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"segment"))) ) { s = MODEL_KEYWORD; }

						 
						input.Seek(index1007_55);
						if ( s >= 0 ) return s;
						break;

					// State 18 is the PERIOD-first variant of state 3.
					case 18:
						int LA1007_56 = input.LA(1);
						 
						int index1007_56 = input.Index;
						input.Rewind();
						s = -1;
						// Trace: a current REGULAR_ID with marked text varray skips the PERIOD
						// branch and the closing-set branch on type, then returns H from the last
						// branch.
						if ( (LA1007_56 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = D; }

						else if ( (LA1007_56 == EOF || LA1007_56 == COMMA || LA1007_56 == PLSQL_RESERVED_COMPRESS || LA1007_56 == PLSQL_RESERVED_NOCOMPRESS || LA1007_56 == RIGHT_PAREN || LA1007_56 == SEMICOLON || LA1007_56 == SOLIDUS || LA1007_56 == SQL92_RESERVED_UPDATE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace")) ) { s = DELIMITED_ID; }

						else if ( (LA1007_56 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = H; }

						 
						input.Seek(index1007_56);
						if ( s >= 0 ) return s;
						break;

					// State 19 follows the PERIOD-last layout of state 13.
					case 19:
						int LA1007_57 = input.LA(1);
						 
						int index1007_57 = input.Index;
						input.Rewind();
						s = -1;
						// Trace: a current SQL92_RESERVED_PRIOR with marked text tablespace
						// returns BINDVAR_QUESTION_MARK. The same token with any other marked text
						// fails.
						if ( (LA1007_57 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = NATIONAL_CHAR_STRING_LIT; }

						else if ( (LA1007_57 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 8; }

						else if ( (LA1007_57 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 9; }

						else if ( (LA1007_57 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = B; }

						else if ( (LA1007_57 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BAD; }

						else if ( (LA1007_57 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

						else if ( (LA1007_57 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BIT_STRING_LIT; }

						else if ( (LA1007_57 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = C; }

						else if ( (LA1007_57 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CARRET_OPERATOR_PART; }

						else if ( (LA1007_57 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING; }

						else if ( (LA1007_57 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_F; }

						else if ( (LA1007_57 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL; }

						else if ( (LA1007_57 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL_F; }

						else if ( (LA1007_57 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = COLON; }

						else if ( (LA1007_57 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = N; }

						 
						input.Seek(index1007_57);
						if ( s >= 0 ) return s;
						break;

					// State 20 uses the layout of state 1 again.
					case 20:
						int LA1007_58 = input.LA(1);
						 
						int index1007_58 = input.Index;
						input.Rewind();
						s = -1;
						// Only this first branch can resolve end of input, because EOF appears in
						// its type list and in no other branch of this state.
						if ( (LA1007_58 == EOF || LA1007_58 == COMMA || LA1007_58 == PLSQL_RESERVED_COMPRESS || LA1007_58 == PLSQL_RESERVED_NOCOMPRESS || LA1007_58 == RIGHT_PAREN || LA1007_58 == SEMICOLON || LA1007_58 == SOLIDUS || LA1007_58 == SQL92_RESERVED_UPDATE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace")) ) { s = DELIMITED_ID; }

						else if ( (LA1007_58 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = H; }

						else if ( (LA1007_58 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = D; }

						 
						input.Seek(index1007_58);
						if ( s >= 0 ) return s;
						break;

					// State 21 is another PERIOD-last copy of the fifteen-way mapping.
					case 21:
						int LA1007_59 = input.LA(1);
						 
						int index1007_59 = input.Index;
						input.Rewind();
						s = -1;
						// Trace: a current PLSQL_NON_RESERVED_UNPIVOT with marked text tablespace
						// returns CHAR_STRING_PERL_F, the target that the same type reaches in
						// states 0, 13 and the other copies.
						if ( (LA1007_59 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = NATIONAL_CHAR_STRING_LIT; }

						else if ( (LA1007_59 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 8; }

						else if ( (LA1007_59 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 9; }

						else if ( (LA1007_59 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = B; }

						else if ( (LA1007_59 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BAD; }

						else if ( (LA1007_59 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

						else if ( (LA1007_59 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BIT_STRING_LIT; }

						else if ( (LA1007_59 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = C; }

						else if ( (LA1007_59 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CARRET_OPERATOR_PART; }

						else if ( (LA1007_59 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING; }

						else if ( (LA1007_59 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_F; }

						else if ( (LA1007_59 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL; }

						else if ( (LA1007_59 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL_F; }

						else if ( (LA1007_59 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = COLON; }

						else if ( (LA1007_59 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = N; }

						 
						input.Seek(index1007_59);
						if ( s >= 0 ) return s;
						break;

					// State 22 is the PERIOD-first three-way split. Its local names carry a c22
					// suffix, but the logic is the same as in state 8.
					case 22:
						int LA1007_c22 = input.LA(1);
						 
						int index1007_c22 = input.Index;
						input.Rewind();
						s = -1;
						// Trace: a current SEMICOLON with marked text tablespace fails here on
						// type and returns DELIMITED_ID from the next branch.
						if ( (LA1007_c22 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = D; }

						else if ( (LA1007_c22 == EOF || LA1007_c22 == COMMA || LA1007_c22 == PLSQL_RESERVED_COMPRESS || LA1007_c22 == PLSQL_RESERVED_NOCOMPRESS || LA1007_c22 == RIGHT_PAREN || LA1007_c22 == SEMICOLON || LA1007_c22 == SOLIDUS || LA1007_c22 == SQL92_RESERVED_UPDATE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace")) ) { s = DELIMITED_ID; }

						else if ( (LA1007_c22 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = H; }

						 
						input.Seek(index1007_c22);
						if ( s >= 0 ) return s;
						break;

					// State 23 has the PERIOD-first fifteen-way mapping of state 0.
					case 23:
						int LA1007_c23 = input.LA(1);
						 
						int index1007_c23 = input.Index;
						input.Rewind();
						s = -1;
						// Trace: a current SQL92_RESERVED_TRUE with marked text varray returns
						// CARRET_OPERATOR_PART.
						if ( (LA1007_c23 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = N; }

						else if ( (LA1007_c23 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = NATIONAL_CHAR_STRING_LIT; }

						else if ( (LA1007_c23 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 8; }

						else if ( (LA1007_c23 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 9; }

						else if ( (LA1007_c23 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = B; }

						else if ( (LA1007_c23 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BAD; }

						else if ( (LA1007_c23 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

						else if ( (LA1007_c23 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BIT_STRING_LIT; }

						else if ( (LA1007_c23 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = C; }

						else if ( (LA1007_c23 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CARRET_OPERATOR_PART; }

						else if ( (LA1007_c23 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING; }

						else if ( (LA1007_c23 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_F; }

						else if ( (LA1007_c23 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL; }

						else if ( (LA1007_c23 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL_F; }

						else if ( (LA1007_c23 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = COLON; }

						 
						input.Seek(index1007_c23);
						if ( s >= 0 ) return s;
						break;

					// State 24 has the same mapping as state 23.
					case 24:
						int LA1007_c24 = input.LA(1);
						 
						int index1007_c24 = input.Index;
						input.Rewind();
						s = -1;
						// Trace: a current SQL92_RESERVED_FALSE with marked text tablespace
						// returns CHAR_STRING. A current COMMA, which no branch lists, fails
						// whatever the marked text.
						if ( (LA1007_c24 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = N; }

						else if ( (LA1007_c24 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = NATIONAL_CHAR_STRING_LIT; }

						else if ( (LA1007_c24 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 8; }

						else if ( (LA1007_c24 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 9; }

						else if ( (LA1007_c24 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = B; }

						else if ( (LA1007_c24 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BAD; }

						else if ( (LA1007_c24 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

						else if ( (LA1007_c24 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BIT_STRING_LIT; }

						else if ( (LA1007_c24 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = C; }

						else if ( (LA1007_c24 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CARRET_OPERATOR_PART; }

						else if ( (LA1007_c24 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING; }

						else if ( (LA1007_c24 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_F; }

						else if ( (LA1007_c24 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL; }

						else if ( (LA1007_c24 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL_F; }

						else if ( (LA1007_c24 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = COLON; }

						 
						input.Seek(index1007_c24);
						if ( s >= 0 ) return s;
						break;

					// State 25 repeats states 23 and 24 exactly.
					case 25:
						int LA1007_c25 = input.LA(1);
						 
						int index1007_c25 = input.Index;
						input.Rewind();
						s = -1;
						if ( (LA1007_c25 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = N; }

						else if ( (LA1007_c25 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = NATIONAL_CHAR_STRING_LIT; }

						else if ( (LA1007_c25 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 8; }

						else if ( (LA1007_c25 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 9; }

						else if ( (LA1007_c25 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = B; }

						else if ( (LA1007_c25 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BAD; }

						else if ( (LA1007_c25 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

						else if ( (LA1007_c25 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BIT_STRING_LIT; }

						else if ( (LA1007_c25 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = C; }

						else if ( (LA1007_c25 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CARRET_OPERATOR_PART; }

						else if ( (LA1007_c25 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING; }

						else if ( (LA1007_c25 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_F; }

						else if ( (LA1007_c25 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL; }

						else if ( (LA1007_c25 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL_F; }

						else if ( (LA1007_c25 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = COLON; }

						 
						// Whether or not a branch matched, the stream goes back to the index read
						// before the rewind. After this line the stream stands exactly where it
						// stood on entry to the case.
						input.Seek(index1007_c25);
						if ( s >= 0 ) return s;
						break;

					// State 26 uses the closing-set-first layout.
					case 26:
						int LA1007_c26 = input.LA(1);
						 
						int index1007_c26 = input.Index;
						input.Rewind();
						s = -1;
						// Trace: a current PLSQL_RESERVED_NOCOMPRESS with marked text tablespace
						// returns DELIMITED_ID.
						if ( (LA1007_c26 == EOF || LA1007_c26 == COMMA || LA1007_c26 == PLSQL_RESERVED_COMPRESS || LA1007_c26 == PLSQL_RESERVED_NOCOMPRESS || LA1007_c26 == RIGHT_PAREN || LA1007_c26 == SEMICOLON || LA1007_c26 == SOLIDUS || LA1007_c26 == SQL92_RESERVED_UPDATE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace")) ) { s = DELIMITED_ID; }

						else if ( (LA1007_c26 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = H; }

						else if ( (LA1007_c26 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = D; }

						 
						input.Seek(index1007_c26);
						if ( s >= 0 ) return s;
						break;

					// Same layout as state 26.
					case 27:
						int LA1007_c27 = input.LA(1);
						 
						int index1007_c27 = input.Index;
						input.Rewind();
						s = -1;
						// Trace: a current RIGHT_PAREN with marked text varray fails. The closing
						// branch wants tablespace, and the other two want REGULAR_ID or PERIOD.
						if ( (LA1007_c27 == EOF || LA1007_c27 == COMMA || LA1007_c27 == PLSQL_RESERVED_COMPRESS || LA1007_c27 == PLSQL_RESERVED_NOCOMPRESS || LA1007_c27 == RIGHT_PAREN || LA1007_c27 == SEMICOLON || LA1007_c27 == SOLIDUS || LA1007_c27 == SQL92_RESERVED_UPDATE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace")) ) { s = DELIMITED_ID; }

						else if ( (LA1007_c27 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = H; }

						else if ( (LA1007_c27 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = D; }

						 
						input.Seek(index1007_c27);
						if ( s >= 0 ) return s;
						break;

					// Same layout as states 26 and 27. A current PERIOD with marked text varray
					// returns D from the last branch.
					case 28:
						int LA1007_c28 = input.LA(1);
						 
						int index1007_c28 = input.Index;
						input.Rewind();
						s = -1;
						if ( (LA1007_c28 == EOF || LA1007_c28 == COMMA || LA1007_c28 == PLSQL_RESERVED_COMPRESS || LA1007_c28 == PLSQL_RESERVED_NOCOMPRESS || LA1007_c28 == RIGHT_PAREN || LA1007_c28 == SEMICOLON || LA1007_c28 == SOLIDUS || LA1007_c28 == SQL92_RESERVED_UPDATE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace")) ) { s = DELIMITED_ID; }

						else if ( (LA1007_c28 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = H; }

						else if ( (LA1007_c28 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = D; }

						 
						input.Seek(index1007_c28);
						if ( s >= 0 ) return s;
						break;

					// State 29 is the PERIOD-first fifteen-way mapping.
					case 29:
						int LA1007_c29 = input.LA(1);
						 
						int index1007_c29 = input.Index;
						input.Rewind();
						s = -1;
						// Trace: a current SQL92_RESERVED_EXCEPTION with marked text varray
						// returns CHAR_STRING_F.
						if ( (LA1007_c29 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = N; }

						else if ( (LA1007_c29 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = NATIONAL_CHAR_STRING_LIT; }

						else if ( (LA1007_c29 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 8; }

						else if ( (LA1007_c29 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 9; }

						else if ( (LA1007_c29 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = B; }

						else if ( (LA1007_c29 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BAD; }

						else if ( (LA1007_c29 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

						else if ( (LA1007_c29 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BIT_STRING_LIT; }

						else if ( (LA1007_c29 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = C; }

						else if ( (LA1007_c29 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CARRET_OPERATOR_PART; }

						else if ( (LA1007_c29 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING; }

						else if ( (LA1007_c29 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_F; }

						else if ( (LA1007_c29 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL; }

						else if ( (LA1007_c29 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL_F; }

						else if ( (LA1007_c29 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = COLON; }

						 
						input.Seek(index1007_c29);
						if ( s >= 0 ) return s;
						break;

					// State 30 has two branches. A long list of current token types leads to
					// DELIMITED_ID when the marked text is tablespace, and a current AS leads to
					// MLCOMMENT_F when the marked text is varray.
					case 30:
						int LA1007_c30 = input.LA(1);
						 
						int index1007_c30 = input.Index;
						input.Rewind();
						s = -1;
						// The list mixes named types, inclusive ranges such as
						// PLSQL_NON_RESERVED_PIVOT through PLSQL_NON_RESERVED_UNPIVOT, and bare
						// numbers. The ranges depend on the numeric order of the token constants,
						// and the bare numbers are compared as token types exactly like the named
						// ones. Trace: a current LEFT_PAREN with marked text tablespace returns
						// DELIMITED_ID.
						if ( (LA1007_c30 == EOF || LA1007_c30 == 6 || LA1007_c30 == COMMA || LA1007_c30 == DELIMITED_ID || LA1007_c30 == EXACT_NUM_LIT || LA1007_c30 == INTRODUCER || LA1007_c30 == LEFT_PAREN || (LA1007_c30 >= PLSQL_NON_RESERVED_PIVOT && LA1007_c30 <= PLSQL_NON_RESERVED_UNPIVOT) || LA1007_c30 == 75 || LA1007_c30 == 81 || LA1007_c30 == 84 || LA1007_c30 == 117 || LA1007_c30 == 122 || LA1007_c30 == 125 || LA1007_c30 == 133 || LA1007_c30 == 135 || (LA1007_c30 >= SQL92_RESERVED_CURRENT && LA1007_c30 <= SQL92_RESERVED_CURSOR) || LA1007_c30 == SQL92_RESERVED_DELETE || (LA1007_c30 >= SQL92_RESERVED_EXCEPTION && LA1007_c30 <= SQL92_RESERVED_FETCH) || LA1007_c30 == 183 || LA1007_c30 == 192 || LA1007_c30 == 196 || (LA1007_c30 >= SQL92_RESERVED_UNIQUE && LA1007_c30 <= SQL92_RESERVED_UPDATE) || LA1007_c30 == UNSIGNED_INTEGER) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace")) ) { s = DELIMITED_ID; }

						else if ( (LA1007_c30 == SQL92_RESERVED_AS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray"))) ) { s = MLCOMMENT_F; }

						 
						input.Seek(index1007_c30);
						if ( s >= 0 ) return s;
						break;

					// State 31 is the PERIOD-first three-way split.
					case 31:
						int LA1007_c31 = input.LA(1);
						 
						int index1007_c31 = input.Index;
						input.Rewind();
						s = -1;
						// Trace: a current PERIOD with marked text tablespace returns D. A current
						// PERIOD with marked text segment fails, as do all three branches.
						if ( (LA1007_c31 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = D; }

						else if ( (LA1007_c31 == EOF || LA1007_c31 == COMMA || LA1007_c31 == PLSQL_RESERVED_COMPRESS || LA1007_c31 == PLSQL_RESERVED_NOCOMPRESS || LA1007_c31 == RIGHT_PAREN || LA1007_c31 == SEMICOLON || LA1007_c31 == SOLIDUS || LA1007_c31 == SQL92_RESERVED_UPDATE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace")) ) { s = DELIMITED_ID; }

						else if ( (LA1007_c31 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = H; }

						 
						input.Seek(index1007_c31);
						if ( s >= 0 ) return s;
						break;

					// State 32 is a PERIOD-last copy of the fifteen-way mapping.
					case 32:
						int LA1007_c32 = input.LA(1);
						 
						int index1007_c32 = input.Index;
						input.Rewind();
						s = -1;
						// Trace: a current REGULAR_ID with marked text tablespace returns
						// NATIONAL_CHAR_STRING_LIT at the first branch, without reading the type
						// of any later branch.
						if ( (LA1007_c32 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = NATIONAL_CHAR_STRING_LIT; }

						else if ( (LA1007_c32 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 8; }

						else if ( (LA1007_c32 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 9; }

						else if ( (LA1007_c32 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = B; }

						else if ( (LA1007_c32 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BAD; }

						else if ( (LA1007_c32 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

						else if ( (LA1007_c32 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BIT_STRING_LIT; }

						else if ( (LA1007_c32 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = C; }

						else if ( (LA1007_c32 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CARRET_OPERATOR_PART; }

						else if ( (LA1007_c32 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING; }

						else if ( (LA1007_c32 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_F; }

						else if ( (LA1007_c32 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL; }

						else if ( (LA1007_c32 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL_F; }

						else if ( (LA1007_c32 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = COLON; }

						else if ( (LA1007_c32 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = N; }

						 
						input.Seek(index1007_c32);
						if ( s >= 0 ) return s;
						break;

					// State 33 has the fourteen-branch, no-PERIOD shape of state 12 but its own
					// targets, from HASH_SIGN for REGULAR_ID to MINUS_SIGN for FETCH.
					case 33:
						int LA1007_c33 = input.LA(1);
						 
						int index1007_c33 = input.Index;
						input.Rewind();
						s = -1;
						// Trace: a current SQL92_RESERVED_CURSOR with marked text varray returns
						// J. A current PERIOD fails whatever the marked text, because no branch
						// here lists it.
						if ( (LA1007_c33 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = HASH_SIGN; }

						else if ( (LA1007_c33 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = HEX_STRING_LIT; }

						else if ( (LA1007_c33 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = I; }

						else if ( (LA1007_c33 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = INTRODUCER; }

						else if ( (LA1007_c33 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = J; }

						else if ( (LA1007_c33 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = K; }

						else if ( (LA1007_c33 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = L; }

						else if ( (LA1007_c33 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = LEFT_BRACE; }

						else if ( (LA1007_c33 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = LEFT_BRACKET; }

						else if ( (LA1007_c33 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = LEFT_PAREN; }

						else if ( (LA1007_c33 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = LESS_THAN_OP; }

						else if ( (LA1007_c33 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = LESS_THAN_OR_EQUALS_OP; }

						else if ( (LA1007_c33 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = M; }

						else if ( (LA1007_c33 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = MINUS_SIGN; }

						 
						input.Seek(index1007_c33);
						if ( s >= 0 ) return s;
						break;

					// State 34 is PERIOD-last, with the same targets as state 0.
					case 34:
						int LA1007_c34 = input.LA(1);
						 
						int index1007_c34 = input.Index;
						input.Rewind();
						s = -1;
						// Trace: a current SQL92_RESERVED_DELETE with marked text tablespace
						// returns B.
						if ( (LA1007_c34 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = NATIONAL_CHAR_STRING_LIT; }

						else if ( (LA1007_c34 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 8; }

						else if ( (LA1007_c34 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 9; }

						else if ( (LA1007_c34 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = B; }

						else if ( (LA1007_c34 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BAD; }

						else if ( (LA1007_c34 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

						else if ( (LA1007_c34 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BIT_STRING_LIT; }

						else if ( (LA1007_c34 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = C; }

						else if ( (LA1007_c34 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CARRET_OPERATOR_PART; }

						else if ( (LA1007_c34 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING; }

						else if ( (LA1007_c34 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_F; }

						else if ( (LA1007_c34 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL; }

						else if ( (LA1007_c34 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL_F; }

						else if ( (LA1007_c34 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = COLON; }

						else if ( (LA1007_c34 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = N; }

						 
						input.Seek(index1007_c34);
						if ( s >= 0 ) return s;
						break;

					// PERIOD-first copy of the fifteen-way mapping.
					case 35:
						int LA1007_c35 = input.LA(1);
						 
						int index1007_c35 = input.Index;
						input.Rewind();
						s = -1;
						// Trace: a current SQL92_RESERVED_CURRENT with marked text varray returns
						// C.
						if ( (LA1007_c35 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = N; }

						else if ( (LA1007_c35 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = NATIONAL_CHAR_STRING_LIT; }

						else if ( (LA1007_c35 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 8; }

						else if ( (LA1007_c35 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 9; }

						else if ( (LA1007_c35 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = B; }

						else if ( (LA1007_c35 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BAD; }

						else if ( (LA1007_c35 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

						else if ( (LA1007_c35 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BIT_STRING_LIT; }

						else if ( (LA1007_c35 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = C; }

						else if ( (LA1007_c35 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CARRET_OPERATOR_PART; }

						else if ( (LA1007_c35 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING; }

						else if ( (LA1007_c35 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_F; }

						else if ( (LA1007_c35 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL; }

						else if ( (LA1007_c35 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL_F; }

						else if ( (LA1007_c35 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = COLON; }

						 
						input.Seek(index1007_c35);
						if ( s >= 0 ) return s;
						break;

					// State 36 uses the closing-set-first layout.
					case 36:
						int LA1007_c36 = input.LA(1);
						 
						int index1007_c36 = input.Index;
						input.Rewind();
						s = -1;
						// Trace: end of input as the current token, with marked text tablespace,
						// returns DELIMITED_ID.
						if ( (LA1007_c36 == EOF || LA1007_c36 == COMMA || LA1007_c36 == PLSQL_RESERVED_COMPRESS || LA1007_c36 == PLSQL_RESERVED_NOCOMPRESS || LA1007_c36 == RIGHT_PAREN || LA1007_c36 == SEMICOLON || LA1007_c36 == SOLIDUS || LA1007_c36 == SQL92_RESERVED_UPDATE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace")) ) { s = DELIMITED_ID; }

						else if ( (LA1007_c36 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = H; }

						else if ( (LA1007_c36 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = D; }

						 
						input.Seek(index1007_c36);
						if ( s >= 0 ) return s;
						break;

					// Same three-way layout as state 36.
					case 37:
						int LA1007_c37 = input.LA(1);
						 
						int index1007_c37 = input.Index;
						input.Rewind();
						s = -1;
						// Trace: a current REGULAR_ID with marked text tablespace fails this
						// branch, because REGULAR_ID is not in the closing set, and returns H from
						// the next branch.
						if ( (LA1007_c37 == EOF || LA1007_c37 == COMMA || LA1007_c37 == PLSQL_RESERVED_COMPRESS || LA1007_c37 == PLSQL_RESERVED_NOCOMPRESS || LA1007_c37 == RIGHT_PAREN || LA1007_c37 == SEMICOLON || LA1007_c37 == SOLIDUS || LA1007_c37 == SQL92_RESERVED_UPDATE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace")) ) { s = DELIMITED_ID; }

						else if ( (LA1007_c37 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = H; }

						else if ( (LA1007_c37 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = D; }

						 
						input.Seek(index1007_c37);
						if ( s >= 0 ) return s;
						break;

					// Same layout again. The marked text decides whether any branch may fire, and
					// the current token type picks among DELIMITED_ID, H and D.
					case 38:
						int LA1007_c38 = input.LA(1);
						 
						int index1007_c38 = input.Index;
						input.Rewind();
						s = -1;
						if ( (LA1007_c38 == EOF || LA1007_c38 == COMMA || LA1007_c38 == PLSQL_RESERVED_COMPRESS || LA1007_c38 == PLSQL_RESERVED_NOCOMPRESS || LA1007_c38 == RIGHT_PAREN || LA1007_c38 == SEMICOLON || LA1007_c38 == SOLIDUS || LA1007_c38 == SQL92_RESERVED_UPDATE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace")) ) { s = DELIMITED_ID; }

						else if ( (LA1007_c38 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = H; }

						else if ( (LA1007_c38 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = D; }

						 
						input.Seek(index1007_c38);
						if ( s >= 0 ) return s;
						break;

					// PERIOD-first three-way split, as at state 3.
					case 39:
						int LA1007_c39 = input.LA(1);
						 
						int index1007_c39 = input.Index;
						input.Rewind();
						s = -1;
						// Trace: a current PERIOD with marked text varray returns D. The same
						// PERIOD with marked text lob fails, since lob is accepted only in state
						// 47.
						if ( (LA1007_c39 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = D; }

						else if ( (LA1007_c39 == EOF || LA1007_c39 == COMMA || LA1007_c39 == PLSQL_RESERVED_COMPRESS || LA1007_c39 == PLSQL_RESERVED_NOCOMPRESS || LA1007_c39 == RIGHT_PAREN || LA1007_c39 == SEMICOLON || LA1007_c39 == SOLIDUS || LA1007_c39 == SQL92_RESERVED_UPDATE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace")) ) { s = DELIMITED_ID; }

						else if ( (LA1007_c39 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = H; }

						 
						input.Seek(index1007_c39);
						if ( s >= 0 ) return s;
						break;

					// Same as state 39.
					case 40:
						int LA1007_c40 = input.LA(1);
						 
						int index1007_c40 = input.Index;
						input.Rewind();
						s = -1;
						// Trace: a current PLSQL_RESERVED_COMPRESS with marked text tablespace
						// skips this branch on type and returns DELIMITED_ID from the next.
						if ( (LA1007_c40 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = D; }

						else if ( (LA1007_c40 == EOF || LA1007_c40 == COMMA || LA1007_c40 == PLSQL_RESERVED_COMPRESS || LA1007_c40 == PLSQL_RESERVED_NOCOMPRESS || LA1007_c40 == RIGHT_PAREN || LA1007_c40 == SEMICOLON || LA1007_c40 == SOLIDUS || LA1007_c40 == SQL92_RESERVED_UPDATE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace")) ) { s = DELIMITED_ID; }

						else if ( (LA1007_c40 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = H; }

						 
						input.Seek(index1007_c40);
						if ( s >= 0 ) return s;
						break;

					// PERIOD-first fifteen-way mapping, identical to state 0.
					case 41:
						int LA1007_c41 = input.LA(1);
						 
						int index1007_c41 = input.Index;
						input.Rewind();
						s = -1;
						// Trace: a current PLSQL_NON_RESERVED_PIVOT with marked text tablespace
						// returns CHAR_STRING_PERL.
						if ( (LA1007_c41 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = N; }

						else if ( (LA1007_c41 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = NATIONAL_CHAR_STRING_LIT; }

						else if ( (LA1007_c41 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 8; }

						else if ( (LA1007_c41 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 9; }

						else if ( (LA1007_c41 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = B; }

						else if ( (LA1007_c41 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BAD; }

						else if ( (LA1007_c41 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

						else if ( (LA1007_c41 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BIT_STRING_LIT; }

						else if ( (LA1007_c41 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = C; }

						else if ( (LA1007_c41 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CARRET_OPERATOR_PART; }

						else if ( (LA1007_c41 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING; }

						else if ( (LA1007_c41 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_F; }

						else if ( (LA1007_c41 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL; }

						else if ( (LA1007_c41 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL_F; }

						else if ( (LA1007_c41 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = COLON; }

						 
						input.Seek(index1007_c41);
						if ( s >= 0 ) return s;
						break;

					// Closing-set-first three-way layout.
					case 42:
						int LA1007_c42 = input.LA(1);
						 
						int index1007_c42 = input.Index;
						input.Rewind();
						s = -1;
						// Trace: a current COMMA with marked text tablespace returns DELIMITED_ID.
						// The same COMMA with marked text varray fails.
						if ( (LA1007_c42 == EOF || LA1007_c42 == COMMA || LA1007_c42 == PLSQL_RESERVED_COMPRESS || LA1007_c42 == PLSQL_RESERVED_NOCOMPRESS || LA1007_c42 == RIGHT_PAREN || LA1007_c42 == SEMICOLON || LA1007_c42 == SOLIDUS || LA1007_c42 == SQL92_RESERVED_UPDATE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace")) ) { s = DELIMITED_ID; }

						else if ( (LA1007_c42 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = H; }

						else if ( (LA1007_c42 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = D; }

						 
						input.Seek(index1007_c42);
						if ( s >= 0 ) return s;
						break;

					// PERIOD-first three-way layout.
					case 43:
						int LA1007_c43 = input.LA(1);
						 
						int index1007_c43 = input.Index;
						input.Rewind();
						s = -1;
						if ( (LA1007_c43 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = D; }

						else if ( (LA1007_c43 == EOF || LA1007_c43 == COMMA || LA1007_c43 == PLSQL_RESERVED_COMPRESS || LA1007_c43 == PLSQL_RESERVED_NOCOMPRESS || LA1007_c43 == RIGHT_PAREN || LA1007_c43 == SEMICOLON || LA1007_c43 == SOLIDUS || LA1007_c43 == SQL92_RESERVED_UPDATE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace")) ) { s = DELIMITED_ID; }

						else if ( (LA1007_c43 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = H; }

						 
						input.Seek(index1007_c43);
						if ( s >= 0 ) return s;
						break;

					// PERIOD-first fifteen-way mapping, as in state 0.
					case 44:
						int LA1007_c44 = input.LA(1);
						 
						int index1007_c44 = input.Index;
						input.Rewind();
						s = -1;
						// Trace: a current SQL92_RESERVED_FETCH with marked text varray returns
						// COLON.
						if ( (LA1007_c44 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = N; }

						else if ( (LA1007_c44 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = NATIONAL_CHAR_STRING_LIT; }

						else if ( (LA1007_c44 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 8; }

						else if ( (LA1007_c44 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 9; }

						else if ( (LA1007_c44 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = B; }

						else if ( (LA1007_c44 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BAD; }

						else if ( (LA1007_c44 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

						else if ( (LA1007_c44 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BIT_STRING_LIT; }

						else if ( (LA1007_c44 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = C; }

						else if ( (LA1007_c44 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CARRET_OPERATOR_PART; }

						else if ( (LA1007_c44 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING; }

						else if ( (LA1007_c44 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_F; }

						else if ( (LA1007_c44 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL; }

						else if ( (LA1007_c44 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL_F; }

						else if ( (LA1007_c44 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = COLON; }

						 
						input.Seek(index1007_c44);
						if ( s >= 0 ) return s;
						break;

					// Same mapping as state 44.
					case 45:
						int LA1007_c45 = input.LA(1);
						 
						int index1007_c45 = input.Index;
						input.Rewind();
						s = -1;
						if ( (LA1007_c45 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = N; }

						else if ( (LA1007_c45 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = NATIONAL_CHAR_STRING_LIT; }

						else if ( (LA1007_c45 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 8; }

						else if ( (LA1007_c45 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 9; }

						else if ( (LA1007_c45 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = B; }

						else if ( (LA1007_c45 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BAD; }

						else if ( (LA1007_c45 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

						else if ( (LA1007_c45 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BIT_STRING_LIT; }

						else if ( (LA1007_c45 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = C; }

						else if ( (LA1007_c45 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CARRET_OPERATOR_PART; }

						else if ( (LA1007_c45 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING; }

						else if ( (LA1007_c45 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_F; }

						else if ( (LA1007_c45 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL; }

						else if ( (LA1007_c45 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL_F; }

						else if ( (LA1007_c45 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = COLON; }

						 
						input.Seek(index1007_c45);
						if ( s >= 0 ) return s;
						break;

					// Same mapping as states 44 and 45.
					case 46:
						int LA1007_c46 = input.LA(1);
						 
						int index1007_c46 = input.Index;
						input.Rewind();
						s = -1;
						if ( (LA1007_c46 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = N; }

						else if ( (LA1007_c46 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = NATIONAL_CHAR_STRING_LIT; }

						else if ( (LA1007_c46 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 8; }

						else if ( (LA1007_c46 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 9; }

						else if ( (LA1007_c46 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = B; }

						else if ( (LA1007_c46 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BAD; }

						else if ( (LA1007_c46 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

						else if ( (LA1007_c46 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BIT_STRING_LIT; }

						else if ( (LA1007_c46 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = C; }

						else if ( (LA1007_c46 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CARRET_OPERATOR_PART; }

						else if ( (LA1007_c46 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING; }

						else if ( (LA1007_c46 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_F; }

						else if ( (LA1007_c46 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL; }

						else if ( (LA1007_c46 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL_F; }

						else if ( (LA1007_c46 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = COLON; }

						 
						// The restore runs before the sentinel check, so a failed state 46 also
						// leaves the stream at its entry position.
						input.Seek(index1007_c46);
						if ( s >= 0 ) return s;
						break;

					// State 47 has the widest choice in this method. REGULAR_ID alone leads to 5,
					// LEFT_PAREN with marked text lob leads to 6, and INTRODUCER with varray or
					// tablespace leads to 7. Then come the DELIMITED_ID and keyword mappings of
					// state 0 without PERIOD, and finally text-only branches for overflow, for
					// inmemory or no (guarded by synpred165), and for a set of words leading to 1.
					case 47:
						int LA1007_c47 = input.LA(1);
						 
						int index1007_c47 = input.Index;
						input.Rewind();
						s = -1;
						// REGULAR_ID is tested first and has no text test. A current REGULAR_ID
						// therefore returns 5 even when the marked text is overflow or parallel;
						// the later text-only branches are only reached by other token types.
						if ( (LA1007_c47 == REGULAR_ID) ) { s = 5; }

						else if ( (LA1007_c47 == LEFT_PAREN) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"lob"))) ) { s = 6; }

						else if ( (LA1007_c47 == INTRODUCER) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 7; }

						else if ( (LA1007_c47 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 8; }

						else if ( (LA1007_c47 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 9; }

						else if ( (LA1007_c47 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = B; }

						else if ( (LA1007_c47 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BAD; }

						else if ( (LA1007_c47 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

						else if ( (LA1007_c47 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BIT_STRING_LIT; }

						else if ( (LA1007_c47 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = C; }

						else if ( (LA1007_c47 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CARRET_OPERATOR_PART; }

						else if ( (LA1007_c47 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING; }

						else if ( (LA1007_c47 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_F; }

						else if ( (LA1007_c47 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL; }

						else if ( (LA1007_c47 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL_F; }

						else if ( (LA1007_c47 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = COLON; }

						else if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"overflow"))) ) { s = COMMA; }

						else if ( (EvaluatePredicate(synpred165_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred165_PLSQLALLV1_fragment)) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"inmemory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"no"))) ) { s = COMMENT; }

						else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"parallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"invalidate") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"dependent")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"enable")) ) { s = 1; }

						 
						input.Seek(index1007_c47);
						if ( s >= 0 ) return s;
						break;

					// PERIOD-first three-way split.
					case 48:
						int LA1007_c48 = input.LA(1);
						 
						int index1007_c48 = input.Index;
						input.Rewind();
						s = -1;
						if ( (LA1007_c48 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = D; }

						else if ( (LA1007_c48 == EOF || LA1007_c48 == COMMA || LA1007_c48 == PLSQL_RESERVED_COMPRESS || LA1007_c48 == PLSQL_RESERVED_NOCOMPRESS || LA1007_c48 == RIGHT_PAREN || LA1007_c48 == SEMICOLON || LA1007_c48 == SOLIDUS || LA1007_c48 == SQL92_RESERVED_UPDATE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace")) ) { s = DELIMITED_ID; }

						else if ( (LA1007_c48 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = H; }

						 
						input.Seek(index1007_c48);
						if ( s >= 0 ) return s;
						break;

					// Same as state 48.
					case 49:
						int LA1007_c49 = input.LA(1);
						 
						int index1007_c49 = input.Index;
						input.Rewind();
						s = -1;
						// Trace: a current REGULAR_ID with marked text varray returns H from the
						// last branch. A current SOLIDUS with the same text fails, since closing
						// tokens need tablespace.
						if ( (LA1007_c49 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = D; }

						else if ( (LA1007_c49 == EOF || LA1007_c49 == COMMA || LA1007_c49 == PLSQL_RESERVED_COMPRESS || LA1007_c49 == PLSQL_RESERVED_NOCOMPRESS || LA1007_c49 == RIGHT_PAREN || LA1007_c49 == SEMICOLON || LA1007_c49 == SOLIDUS || LA1007_c49 == SQL92_RESERVED_UPDATE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace")) ) { s = DELIMITED_ID; }

						else if ( (LA1007_c49 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = H; }

						 
						input.Seek(index1007_c49);
						if ( s >= 0 ) return s;
						break;

					// State 50 is the third fourteen-branch, no-PERIOD variant, with targets from
					// DOUBLE_ASTERISK for REGULAR_ID to GREATER_THAN_OR_EQUALS_OP for FETCH.
					case 50:
						int LA1007_c50 = input.LA(1);
						 
						int index1007_c50 = input.Index;
						input.Rewind();
						s = -1;
						// Trace: a current SQL92_RESERVED_PRIOR with marked text tablespace
						// returns EQUALS_OP. A current PERIOD fails, as in states 12 and 33.
						if ( (LA1007_c50 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = DOUBLE_ASTERISK; }

						else if ( (LA1007_c50 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = DOUBLE_AT_SIGN; }

						else if ( (LA1007_c50 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = DOUBLE_PERIOD; }

						else if ( (LA1007_c50 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = DQUOTE; }

						else if ( (LA1007_c50 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = E; }

						else if ( (LA1007_c50 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = EQUALS_OP; }

						else if ( (LA1007_c50 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = EXACT_NUM_LIT; }

						else if ( (LA1007_c50 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = EXCEPTION_KEYWORD; }

						else if ( (LA1007_c50 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = EXCLAMATION_OPERATOR_PART; }

						else if ( (LA1007_c50 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = F; }

						else if ( (LA1007_c50 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = FOR_NOTATION; }

						else if ( (LA1007_c50 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = G; }

						else if ( (LA1007_c50 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = GREATER_THAN_OP; }

						else if ( (LA1007_c50 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = GREATER_THAN_OR_EQUALS_OP; }

						 
						input.Seek(index1007_c50);
						if ( s >= 0 ) return s;
						break;

					// PERIOD-first fifteen-way mapping.
					case 51:
						int LA1007_c51 = input.LA(1);
						 
						int index1007_c51 = input.Index;
						input.Rewind();
						s = -1;
						if ( (LA1007_c51 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = N; }

						else if ( (LA1007_c51 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = NATIONAL_CHAR_STRING_LIT; }

						else if ( (LA1007_c51 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 8; }

						else if ( (LA1007_c51 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 9; }

						else if ( (LA1007_c51 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = B; }

						else if ( (LA1007_c51 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BAD; }

						else if ( (LA1007_c51 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

						else if ( (LA1007_c51 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BIT_STRING_LIT; }

						else if ( (LA1007_c51 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = C; }

						else if ( (LA1007_c51 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CARRET_OPERATOR_PART; }

						else if ( (LA1007_c51 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING; }

						else if ( (LA1007_c51 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_F; }

						else if ( (LA1007_c51 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL; }

						else if ( (LA1007_c51 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL_F; }

						else if ( (LA1007_c51 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = COLON; }

						 
						input.Seek(index1007_c51);
						if ( s >= 0 ) return s;
						break;

					// State 52 tests no token types at all. Marked text tablespace returns
					// DELIMITED_ID. Otherwise, if the synpred164 fragment succeeds and the marked
					// text is column or row, the result is 4.
					case 52:
						int LA1007_c52 = input.LA(1);
						 
						int index1007_c52 = input.Index;
						input.Rewind();
						s = -1;
						// With no type test, this branch matches for any current token, including
						// end of input, once the marked text is tablespace.
						if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = DELIMITED_ID; }

						else if ( (EvaluatePredicate(synpred164_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred164_PLSQLALLV1_fragment)) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"column") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"row"))) ) { s = 4; }

						 
						input.Seek(index1007_c52);
						if ( s >= 0 ) return s;
						break;

					// PERIOD-last fifteen-way mapping.
					case 53:
						int LA1007_c53 = input.LA(1);
						 
						int index1007_c53 = input.Index;
						input.Rewind();
						s = -1;
						// Trace: a current REGULAR_ID with marked text varray returns
						// NATIONAL_CHAR_STRING_LIT.
						if ( (LA1007_c53 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = NATIONAL_CHAR_STRING_LIT; }

						else if ( (LA1007_c53 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 8; }

						else if ( (LA1007_c53 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 9; }

						else if ( (LA1007_c53 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = B; }

						else if ( (LA1007_c53 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BAD; }

						else if ( (LA1007_c53 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

						else if ( (LA1007_c53 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BIT_STRING_LIT; }

						else if ( (LA1007_c53 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = C; }

						else if ( (LA1007_c53 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CARRET_OPERATOR_PART; }

						else if ( (LA1007_c53 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING; }

						else if ( (LA1007_c53 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_F; }

						else if ( (LA1007_c53 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL; }

						else if ( (LA1007_c53 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL_F; }

						else if ( (LA1007_c53 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = COLON; }

						else if ( (LA1007_c53 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = N; }

						 
						input.Seek(index1007_c53);
						if ( s >= 0 ) return s;
						break;

					// Same mapping as state 53.
					case 54:
						int LA1007_c54 = input.LA(1);
						 
						int index1007_c54 = input.Index;
						input.Rewind();
						s = -1;
						if ( (LA1007_c54 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = NATIONAL_CHAR_STRING_LIT; }

						else if ( (LA1007_c54 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 8; }

						else if ( (LA1007_c54 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 9; }

						else if ( (LA1007_c54 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = B; }

						else if ( (LA1007_c54 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BAD; }

						else if ( (LA1007_c54 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

						else if ( (LA1007_c54 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BIT_STRING_LIT; }

						else if ( (LA1007_c54 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = C; }

						else if ( (LA1007_c54 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CARRET_OPERATOR_PART; }

						else if ( (LA1007_c54 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING; }

						else if ( (LA1007_c54 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_F; }

						else if ( (LA1007_c54 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL; }

						else if ( (LA1007_c54 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL_F; }

						else if ( (LA1007_c54 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = COLON; }

						else if ( (LA1007_c54 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = N; }

						 
						input.Seek(index1007_c54);
						if ( s >= 0 ) return s;
						break;

					// PERIOD-first fifteen-way mapping.
					case 55:
						int LA1007_c55 = input.LA(1);
						 
						int index1007_c55 = input.Index;
						input.Rewind();
						s = -1;
						if ( (LA1007_c55 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = N; }

						else if ( (LA1007_c55 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = NATIONAL_CHAR_STRING_LIT; }

						else if ( (LA1007_c55 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 8; }

						else if ( (LA1007_c55 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 9; }

						else if ( (LA1007_c55 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = B; }

						else if ( (LA1007_c55 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BAD; }

						else if ( (LA1007_c55 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

						else if ( (LA1007_c55 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BIT_STRING_LIT; }

						else if ( (LA1007_c55 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = C; }

						else if ( (LA1007_c55 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CARRET_OPERATOR_PART; }

						else if ( (LA1007_c55 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING; }

						else if ( (LA1007_c55 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_F; }

						else if ( (LA1007_c55 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL; }

						else if ( (LA1007_c55 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL_F; }

						else if ( (LA1007_c55 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = COLON; }

						 
						input.Seek(index1007_c55);
						if ( s >= 0 ) return s;
						break;

					// PERIOD-last fifteen-way mapping.
					case 56:
						int LA1007_c56 = input.LA(1);
						 
						int index1007_c56 = input.Index;
						input.Rewind();
						s = -1;
						if ( (LA1007_c56 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = NATIONAL_CHAR_STRING_LIT; }

						else if ( (LA1007_c56 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 8; }

						else if ( (LA1007_c56 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 9; }

						else if ( (LA1007_c56 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = B; }

						else if ( (LA1007_c56 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BAD; }

						else if ( (LA1007_c56 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

						else if ( (LA1007_c56 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BIT_STRING_LIT; }

						else if ( (LA1007_c56 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = C; }

						else if ( (LA1007_c56 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CARRET_OPERATOR_PART; }

						else if ( (LA1007_c56 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING; }

						else if ( (LA1007_c56 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_F; }

						else if ( (LA1007_c56 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL; }

						else if ( (LA1007_c56 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL_F; }

						else if ( (LA1007_c56 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = COLON; }

						else if ( (LA1007_c56 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = N; }

						 
						input.Seek(index1007_c56);
						if ( s >= 0 ) return s;
						break;

					// PERIOD-last fifteen-way mapping, identical to state 56.
					case 57:
						int LA1007_c57 = input.LA(1);
						 
						int index1007_c57 = input.Index;
						input.Rewind();
						s = -1;
						if ( (LA1007_c57 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = NATIONAL_CHAR_STRING_LIT; }

						else if ( (LA1007_c57 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 8; }

						else if ( (LA1007_c57 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 9; }

						else if ( (LA1007_c57 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = B; }

						else if ( (LA1007_c57 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BAD; }

						else if ( (LA1007_c57 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

						else if ( (LA1007_c57 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BIT_STRING_LIT; }

						else if ( (LA1007_c57 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = C; }

						else if ( (LA1007_c57 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CARRET_OPERATOR_PART; }

						else if ( (LA1007_c57 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING; }

						else if ( (LA1007_c57 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_F; }

						else if ( (LA1007_c57 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL; }

						else if ( (LA1007_c57 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL_F; }

						else if ( (LA1007_c57 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = COLON; }

						else if ( (LA1007_c57 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = N; }

						 
						input.Seek(index1007_c57);
						if ( s >= 0 ) return s;
						break;

					// PERIOD-first three-way split.
					case 58:
						int LA1007_c58 = input.LA(1);
						 
						int index1007_c58 = input.Index;
						input.Rewind();
						s = -1;
						if ( (LA1007_c58 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = D; }

						else if ( (LA1007_c58 == EOF || LA1007_c58 == COMMA || LA1007_c58 == PLSQL_RESERVED_COMPRESS || LA1007_c58 == PLSQL_RESERVED_NOCOMPRESS || LA1007_c58 == RIGHT_PAREN || LA1007_c58 == SEMICOLON || LA1007_c58 == SOLIDUS || LA1007_c58 == SQL92_RESERVED_UPDATE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace")) ) { s = DELIMITED_ID; }

						else if ( (LA1007_c58 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = H; }

						 
						input.Seek(index1007_c58);
						if ( s >= 0 ) return s;
						break;

					// Closing-set-first three-way layout.
					case 59:
						int LA1007_c59 = input.LA(1);
						 
						int index1007_c59 = input.Index;
						input.Rewind();
						s = -1;
						if ( (LA1007_c59 == EOF || LA1007_c59 == COMMA || LA1007_c59 == PLSQL_RESERVED_COMPRESS || LA1007_c59 == PLSQL_RESERVED_NOCOMPRESS || LA1007_c59 == RIGHT_PAREN || LA1007_c59 == SEMICOLON || LA1007_c59 == SOLIDUS || LA1007_c59 == SQL92_RESERVED_UPDATE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace")) ) { s = DELIMITED_ID; }

						else if ( (LA1007_c59 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = H; }

						else if ( (LA1007_c59 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = D; }

						 
						input.Seek(index1007_c59);
						if ( s >= 0 ) return s;
						break;

					// State 60 differs from the other three-way splits in two ways. COMPRESS is
					// left out of the closing set and has its own branch leading to DOLLAR_SIGN,
					// and REGULAR_ID leads to DELIMITED_ID_F with no text test.
					case 60:
						int LA1007_c60 = input.LA(1);
						 
						int index1007_c60 = input.Index;
						input.Rewind();
						s = -1;
						if ( (LA1007_c60 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = D; }

						else if ( (LA1007_c60 == EOF || LA1007_c60 == COMMA || LA1007_c60 == PLSQL_RESERVED_NOCOMPRESS || LA1007_c60 == RIGHT_PAREN || LA1007_c60 == SEMICOLON || LA1007_c60 == SOLIDUS || LA1007_c60 == SQL92_RESERVED_UPDATE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace")) ) { s = DELIMITED_ID; }

						else if ( (LA1007_c60 == REGULAR_ID) ) { s = DELIMITED_ID_F; }

						else if ( (LA1007_c60 == PLSQL_RESERVED_COMPRESS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace")) ) { s = DOLLAR_SIGN; }

						 
						input.Seek(index1007_c60);
						if ( s >= 0 ) return s;
						break;

					// PERIOD-first three-way split.
					case 61:
						int LA1007_c61 = input.LA(1);
						 
						int index1007_c61 = input.Index;
						input.Rewind();
						s = -1;
						if ( (LA1007_c61 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = D; }

						else if ( (LA1007_c61 == EOF || LA1007_c61 == COMMA || LA1007_c61 == PLSQL_RESERVED_COMPRESS || LA1007_c61 == PLSQL_RESERVED_NOCOMPRESS || LA1007_c61 == RIGHT_PAREN || LA1007_c61 == SEMICOLON || LA1007_c61 == SOLIDUS || LA1007_c61 == SQL92_RESERVED_UPDATE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace")) ) { s = DELIMITED_ID; }

						else if ( (LA1007_c61 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = H; }

						 
						input.Seek(index1007_c61);
						if ( s >= 0 ) return s;
						break;

					// PERIOD-last fifteen-way mapping.
					case 62:
						int LA1007_c62 = input.LA(1);
						 
						int index1007_c62 = input.Index;
						input.Rewind();
						s = -1;
						if ( (LA1007_c62 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = NATIONAL_CHAR_STRING_LIT; }

						else if ( (LA1007_c62 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 8; }

						else if ( (LA1007_c62 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 9; }

						else if ( (LA1007_c62 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = B; }

						else if ( (LA1007_c62 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BAD; }

						else if ( (LA1007_c62 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

						else if ( (LA1007_c62 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BIT_STRING_LIT; }

						else if ( (LA1007_c62 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = C; }

						else if ( (LA1007_c62 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CARRET_OPERATOR_PART; }

						else if ( (LA1007_c62 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING; }

						else if ( (LA1007_c62 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_F; }

						else if ( (LA1007_c62 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL; }

						else if ( (LA1007_c62 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL_F; }

						else if ( (LA1007_c62 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = COLON; }

						else if ( (LA1007_c62 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = N; }

						 
						input.Seek(index1007_c62);
						if ( s >= 0 ) return s;
						break;

					// PERIOD-last fifteen-way mapping.
					case 63:
						int LA1007_c63 = input.LA(1);
						 
						int index1007_c63 = input.Index;
						input.Rewind();
						s = -1;
						if ( (LA1007_c63 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = NATIONAL_CHAR_STRING_LIT; }

						else if ( (LA1007_c63 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 8; }

						else if ( (LA1007_c63 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 9; }

						else if ( (LA1007_c63 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = B; }

						else if ( (LA1007_c63 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BAD; }

						else if ( (LA1007_c63 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

						else if ( (LA1007_c63 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BIT_STRING_LIT; }

						else if ( (LA1007_c63 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = C; }

						else if ( (LA1007_c63 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CARRET_OPERATOR_PART; }

						else if ( (LA1007_c63 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING; }

						else if ( (LA1007_c63 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_F; }

						else if ( (LA1007_c63 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL; }

						else if ( (LA1007_c63 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL_F; }

						else if ( (LA1007_c63 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = COLON; }

						else if ( (LA1007_c63 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = N; }

						 
						input.Seek(index1007_c63);
						if ( s >= 0 ) return s;
						break;

					// PERIOD-last fifteen-way mapping.
					case 64:
						int LA1007_c64 = input.LA(1);
						 
						int index1007_c64 = input.Index;
						input.Rewind();
						s = -1;
						// Trace: a current SQL92_RESERVED_EXISTS with marked text tablespace
						// returns 9. A current COMMA matches none of the fifteen typed branches
						// and fails.
						if ( (LA1007_c64 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = NATIONAL_CHAR_STRING_LIT; }

						else if ( (LA1007_c64 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 8; }

						else if ( (LA1007_c64 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 9; }

						else if ( (LA1007_c64 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = B; }

						else if ( (LA1007_c64 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BAD; }

						else if ( (LA1007_c64 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

						else if ( (LA1007_c64 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = BIT_STRING_LIT; }

						else if ( (LA1007_c64 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = C; }

						else if ( (LA1007_c64 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CARRET_OPERATOR_PART; }

						else if ( (LA1007_c64 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING; }

						else if ( (LA1007_c64 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_F; }

						else if ( (LA1007_c64 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL; }

						else if ( (LA1007_c64 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = CHAR_STRING_PERL_F; }

						else if ( (LA1007_c64 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = COLON; }

						else if ( (LA1007_c64 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = N; }

						 
						input.Seek(index1007_c64);
						if ( s >= 0 ) return s;
						break;

				}
				// While the parser is backtracking, a dead end is reported by setting state.failed
				// and returning -1 rather than throwing. This also covers a state number outside 0
				// to 64.
				if (state.backtracking > 0) {state.failed = true; return -1;}
				// The exception records the DFA description, the decision number 1018 and _s, the
				// state the method was called with. It does not record the -1 left in s, so the
				// report names the state that had no viable branch.
				NoViableAltException nvae1018 =
					new NoViableAltException(dfa.Description, 1018, _s, input);
				// The exception is passed to dfa.Error before it is thrown, and the throw then
				// carries it to the caller of the prediction.
				dfa.Error(nvae1018);
				throw nvae1018;
	}

	#endregion
}
}
