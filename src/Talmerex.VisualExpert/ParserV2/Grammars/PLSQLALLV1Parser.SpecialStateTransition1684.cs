/*
 * Resolves one ANTLR prediction decision in the PL/SQL parser, where the outcome depends on the
 * isTableAlias semantic predicate rather than on token types. When prediction reaches any special
 * state from 0 through 410, the method rewinds the token stream to the last mark and evaluates the
 * predicate there. It then seeks back to where lookahead stood and returns next state 2 if the
 * predicate holds, or 5 otherwise. The stream position on return is therefore the same as on
 * entry. A state outside that range either sets a failure flag during backtracking or throws a
 * NoViableAltException.
 */
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class PLSQLALLV1Parser : BaseParser
{
  /// <summary>
  /// The DFA calls this when prediction lands on a special state s, and the return value is the DFA
  /// state that prediction moves to next. Every listed state resolves through the same predicate
  /// test, so the result depends only on isTableAlias and never on which of the 411 states was
  /// entered. For example, s = 0 with the predicate true returns 2, and s = 410 with it false
  /// returns 5.
  /// </summary>
  private int SpecialStateTransition1684(Antlr.Runtime.DFA dfa, int s, Antlr.Runtime.IIntStream _input)  {
		// Views the DFA's stream as a token stream; an explicit cast like this throws
		// InvalidCastException if the DFA is driving a stream that is not an ITokenStream.
		Antlr.Runtime.ITokenStream input = (Antlr.Runtime.ITokenStream)_input;
		// _s keeps the incoming state because every case overwrites s with -1 and then 2 or 5. The
		// exception after the switch reports _s, so an unmatched state such as 411 is reported as
		// 411 and not as a reassigned value.
		int _s = s;
			// The cases cover states 0 through 410 only. Any other s matches no case and falls
			// through to the backtracking check and exception after the switch.
			switch ( s )
			{
			// State 0 is the first of 411 identical blocks (0 to 410). Each sets s to 2 or 5 and
			// returns it, so a new state would need a copy of this block under its own case
			// number.
			case 0: 
				// LA(1) peeks at the type of the next token without consuming it, so this read
				// leaves the stream position unchanged.
				int LA291_0 = input.LA(1);

				 
				// Index is the position the DFA reached while scanning lookahead. It must be saved
				// before Rewind moves the stream, otherwise the Seek below could not put the
				// stream back.
				int index291_0 = input.Index;
				// Rewind with no argument returns the stream to the most recent mark, which
				// ANTLR's DFA prediction sets at the decision start. This lets isTableAlias judge
				// the identifier from the start of the construct, not from wherever lookahead
				// stopped.
				input.Rewind(); 
				// Setting s to -1 means no choice has been made yet. s is reused as the result,
				// which is why the incoming state was copied into _s beforehand.
				s = -1;
				// A true predicate selects state 2, and the else-if (true) branch makes state 5
				// the unconditional fallback, so s is always 2 or 5 after these lines. Example:
				// entering with s = 0 and isTableAlias() false yields 5.
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				// Seek restores the position saved before the rewind, so the rewind and any reads
				// by the predicate leave no trace on the stream the DFA keeps reading.
				input.Seek(index291_0);
				// Because one branch always assigns 2 or 5, this return is always taken for states
				// 0 to 410, and the code after the switch is never reached from any listed state.
				if ( s >= 0 ) return s;
				// This break would only run if s were still negative, which the branches above
				// rule out.
				break;

			// State 1 repeats the rewind, predicate and seek sequence and always returns 2 or 5.
			case 1: 
				int LA291_1 = input.LA(1);

				 
				int index291_1 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_1);
				if ( s >= 0 ) return s;
				break;

			// State 2: because of the else-if (true) fallback, a false predicate still returns 5.
			case 2: 
				int LA291_2 = input.LA(1);

				 
				int index291_2 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_2);
				if ( s >= 0 ) return s;
				break;

			// State 3 never reaches the error code after the switch; s leaves here as 2 or 5.
			case 3: 
				int LA291_3 = input.LA(1);

				 
				int index291_3 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_3);
				if ( s >= 0 ) return s;
				break;

			// State 4 rewinds first so the predicate sees the decision start, then seeks back.
			case 4: 
				int LA291_4 = input.LA(1);

				 
				int index291_4 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_4);
				if ( s >= 0 ) return s;
				break;

			// State 5: with isTableAlias() true it returns 2, leaving the stream where lookahead
			// stopped.
			case 5: 
				int LA291_5 = input.LA(1);

				 
				int index291_5 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_5);
				if ( s >= 0 ) return s;
				break;

			// State 6 behaves like state 0; the predicate, not the next token type, picks the
			// result.
			case 6: 
				int LA291_6 = input.LA(1);

				 
				int index291_6 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_6);
				if ( s >= 0 ) return s;
				break;

			// State 7 saves Index before Rewind so that Seek can undo the predicate's movement.
			case 7: 
				int LA291_7 = input.LA(1);

				 
				int index291_7 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_7);
				if ( s >= 0 ) return s;
				break;

			// State 8: a true isTableAlias gives 2 and a false one gives 5, with the position
			// restored.
			case 8: 
				int LA291_8 = input.LA(1);

				 
				int index291_8 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_8);
				if ( s >= 0 ) return s;
				break;

			// State 9 repeats the rewind, predicate and seek sequence and always returns 2 or 5.
			case 9: 
				int LA291_9 = input.LA(1);

				 
				int index291_9 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_9);
				if ( s >= 0 ) return s;
				break;

			// State 10: because of the else-if (true) fallback, a false predicate still returns 5.
			case 10: 
				int LA291_10 = input.LA(1);

				 
				int index291_10 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_10);
				if ( s >= 0 ) return s;
				break;

			// State 11 never reaches the error code after the switch; s leaves here as 2 or 5.
			case 11: 
				int LA291_11 = input.LA(1);

				 
				int index291_11 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_11);
				if ( s >= 0 ) return s;
				break;

			// State 12 rewinds first so the predicate sees the decision start, then seeks back.
			case 12: 
				int LA291_12 = input.LA(1);

				 
				int index291_12 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_12);
				if ( s >= 0 ) return s;
				break;

			// State 13: with isTableAlias() true it returns 2, leaving the stream where lookahead
			// stopped.
			case 13: 
				int LA291_13 = input.LA(1);

				 
				int index291_13 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_13);
				if ( s >= 0 ) return s;
				break;

			// State 14 behaves like state 0; the predicate, not the next token type, picks the
			// result.
			case 14: 
				int LA291_14 = input.LA(1);

				 
				int index291_14 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_14);
				if ( s >= 0 ) return s;
				break;

			// State 15 saves Index before Rewind so that Seek can undo the predicate's movement.
			case 15: 
				int LA291_15 = input.LA(1);

				 
				int index291_15 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_15);
				if ( s >= 0 ) return s;
				break;

			// State 16: a true isTableAlias gives 2 and a false one gives 5, with the position
			// restored.
			case 16: 
				int LA291_16 = input.LA(1);

				 
				int index291_16 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_16);
				if ( s >= 0 ) return s;
				break;

			// State 17 repeats the rewind, predicate and seek sequence and always returns 2 or 5.
			case 17: 
				int LA291_17 = input.LA(1);

				 
				int index291_17 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_17);
				if ( s >= 0 ) return s;
				break;

			// State 18: because of the else-if (true) fallback, a false predicate still returns 5.
			case 18: 
				int LA291_18 = input.LA(1);

				 
				int index291_18 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_18);
				if ( s >= 0 ) return s;
				break;

			// State 19 never reaches the error code after the switch; s leaves here as 2 or 5.
			case 19: 
				int LA291_19 = input.LA(1);

				 
				int index291_19 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_19);
				if ( s >= 0 ) return s;
				break;

			// State 20 rewinds first so the predicate sees the decision start, then seeks back.
			case 20: 
				int LA291_20 = input.LA(1);

				 
				int index291_20 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_20);
				if ( s >= 0 ) return s;
				break;

			// State 21: with isTableAlias() true it returns 2, leaving the stream where lookahead
			// stopped.
			case 21: 
				int LA291_21 = input.LA(1);

				 
				int index291_21 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_21);
				if ( s >= 0 ) return s;
				break;

			// State 22 behaves like state 0; the predicate, not the next token type, picks the
			// result.
			case 22: 
				int LA291_22 = input.LA(1);

				 
				int index291_22 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_22);
				if ( s >= 0 ) return s;
				break;

			// State 23 saves Index before Rewind so that Seek can undo the predicate's movement.
			case 23: 
				int LA291_23 = input.LA(1);

				 
				int index291_23 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_23);
				if ( s >= 0 ) return s;
				break;

			// State 24: a true isTableAlias gives 2 and a false one gives 5, with the position
			// restored.
			case 24: 
				int LA291_24 = input.LA(1);

				 
				int index291_24 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_24);
				if ( s >= 0 ) return s;
				break;

			// State 25 repeats the rewind, predicate and seek sequence and always returns 2 or 5.
			case 25: 
				int LA291_25 = input.LA(1);

				 
				int index291_25 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_25);
				if ( s >= 0 ) return s;
				break;

			// State 26: because of the else-if (true) fallback, a false predicate still returns 5.
			case 26: 
				int LA291_26 = input.LA(1);

				 
				int index291_26 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_26);
				if ( s >= 0 ) return s;
				break;

			// State 27 never reaches the error code after the switch; s leaves here as 2 or 5.
			case 27: 
				int LA291_27 = input.LA(1);

				 
				int index291_27 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_27);
				if ( s >= 0 ) return s;
				break;

			// State 28 rewinds first so the predicate sees the decision start, then seeks back.
			case 28: 
				int LA291_28 = input.LA(1);

				 
				int index291_28 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_28);
				if ( s >= 0 ) return s;
				break;

			// State 29: with isTableAlias() true it returns 2, leaving the stream where lookahead
			// stopped.
			case 29: 
				int LA291_29 = input.LA(1);

				 
				int index291_29 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_29);
				if ( s >= 0 ) return s;
				break;

			// State 30 behaves like state 0; the predicate, not the next token type, picks the
			// result.
			case 30: 
				int LA291_30 = input.LA(1);

				 
				int index291_30 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_30);
				if ( s >= 0 ) return s;
				break;

			// State 31 saves Index before Rewind so that Seek can undo the predicate's movement.
			case 31: 
				int LA291_31 = input.LA(1);

				 
				int index291_31 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_31);
				if ( s >= 0 ) return s;
				break;

			// State 32: a true isTableAlias gives 2 and a false one gives 5, with the position
			// restored.
			case 32: 
				int LA291_32 = input.LA(1);

				 
				int index291_32 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_32);
				if ( s >= 0 ) return s;
				break;

			// State 33 repeats the rewind, predicate and seek sequence and always returns 2 or 5.
			case 33: 
				int LA291_33 = input.LA(1);

				 
				int index291_33 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_33);
				if ( s >= 0 ) return s;
				break;

			// State 34: because of the else-if (true) fallback, a false predicate still returns 5.
			case 34: 
				int LA291_34 = input.LA(1);

				 
				int index291_34 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_34);
				if ( s >= 0 ) return s;
				break;

			// State 35 never reaches the error code after the switch; s leaves here as 2 or 5.
			case 35: 
				int LA291_35 = input.LA(1);

				 
				int index291_35 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_35);
				if ( s >= 0 ) return s;
				break;

			// State 36 rewinds first so the predicate sees the decision start, then seeks back.
			case 36: 
				int LA291_36 = input.LA(1);

				 
				int index291_36 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_36);
				if ( s >= 0 ) return s;
				break;

			// State 37: with isTableAlias() true it returns 2, leaving the stream where lookahead
			// stopped.
			case 37: 
				int LA291_37 = input.LA(1);

				 
				int index291_37 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_37);
				if ( s >= 0 ) return s;
				break;

			// State 38 behaves like state 0; the predicate, not the next token type, picks the
			// result.
			case 38: 
				int LA291_38 = input.LA(1);

				 
				int index291_38 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_38);
				if ( s >= 0 ) return s;
				break;

			// State 39 saves Index before Rewind so that Seek can undo the predicate's movement.
			case 39: 
				int LA291_39 = input.LA(1);

				 
				int index291_39 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_39);
				if ( s >= 0 ) return s;
				break;

			// State 40: a true isTableAlias gives 2 and a false one gives 5, with the position
			// restored.
			case 40: 
				int LA291_40 = input.LA(1);

				 
				int index291_40 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_40);
				if ( s >= 0 ) return s;
				break;

			// State 41 repeats the rewind, predicate and seek sequence and always returns 2 or 5.
			case 41: 
				int LA291_41 = input.LA(1);

				 
				int index291_41 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_41);
				if ( s >= 0 ) return s;
				break;

			// State 42: because of the else-if (true) fallback, a false predicate still returns 5.
			case 42: 
				int LA291_42 = input.LA(1);

				 
				int index291_42 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_42);
				if ( s >= 0 ) return s;
				break;

			// State 43 never reaches the error code after the switch; s leaves here as 2 or 5.
			case 43: 
				int LA291_43 = input.LA(1);

				 
				int index291_43 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_43);
				if ( s >= 0 ) return s;
				break;

			// State 44 rewinds first so the predicate sees the decision start, then seeks back.
			case 44: 
				int LA291_44 = input.LA(1);

				 
				int index291_44 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_44);
				if ( s >= 0 ) return s;
				break;

			// State 45: with isTableAlias() true it returns 2, leaving the stream where lookahead
			// stopped.
			case 45: 
				int LA291_45 = input.LA(1);

				 
				int index291_45 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_45);
				if ( s >= 0 ) return s;
				break;

			// State 46 behaves like state 0; the predicate, not the next token type, picks the
			// result.
			case 46: 
				int LA291_46 = input.LA(1);

				 
				int index291_46 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_46);
				if ( s >= 0 ) return s;
				break;

			// State 47 saves Index before Rewind so that Seek can undo the predicate's movement.
			case 47: 
				int LA291_47 = input.LA(1);

				 
				int index291_47 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_47);
				if ( s >= 0 ) return s;
				break;

			// State 48: a true isTableAlias gives 2 and a false one gives 5, with the position
			// restored.
			case 48: 
				int LA291_48 = input.LA(1);

				 
				int index291_48 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_48);
				if ( s >= 0 ) return s;
				break;

			// State 49 repeats the rewind, predicate and seek sequence and always returns 2 or 5.
			case 49: 
				int LA291_49 = input.LA(1);

				 
				int index291_49 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_49);
				if ( s >= 0 ) return s;
				break;

			// State 50: because of the else-if (true) fallback, a false predicate still returns 5.
			case 50: 
				int LA291_50 = input.LA(1);

				 
				int index291_50 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_50);
				if ( s >= 0 ) return s;
				break;

			// State 51 never reaches the error code after the switch; s leaves here as 2 or 5.
			case 51: 
				int LA291_51 = input.LA(1);

				 
				int index291_51 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_51);
				if ( s >= 0 ) return s;
				break;

			// State 52 rewinds first so the predicate sees the decision start, then seeks back.
			case 52: 
				int LA291_52 = input.LA(1);

				 
				int index291_52 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_52);
				if ( s >= 0 ) return s;
				break;

			// State 53: with isTableAlias() true it returns 2, leaving the stream where lookahead
			// stopped.
			case 53: 
				int LA291_53 = input.LA(1);

				 
				int index291_53 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_53);
				if ( s >= 0 ) return s;
				break;

			// State 54 behaves like state 0; the predicate, not the next token type, picks the
			// result.
			case 54: 
				int LA291_54 = input.LA(1);

				 
				int index291_54 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_54);
				if ( s >= 0 ) return s;
				break;

			// State 55 saves Index before Rewind so that Seek can undo the predicate's movement.
			case 55: 
				int LA291_55 = input.LA(1);

				 
				int index291_55 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_55);
				if ( s >= 0 ) return s;
				break;

			// State 56: a true isTableAlias gives 2 and a false one gives 5, with the position
			// restored.
			case 56: 
				int LA291_56 = input.LA(1);

				 
				int index291_56 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_56);
				if ( s >= 0 ) return s;
				break;

			// State 57 repeats the rewind, predicate and seek sequence and always returns 2 or 5.
			case 57: 
				int LA291_57 = input.LA(1);

				 
				int index291_57 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_57);
				if ( s >= 0 ) return s;
				break;

			// State 58: because of the else-if (true) fallback, a false predicate still returns 5.
			case 58: 
				int LA291_58 = input.LA(1);

				 
				int index291_58 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_58);
				if ( s >= 0 ) return s;
				break;

			// State 59 never reaches the error code after the switch; s leaves here as 2 or 5.
			case 59: 
				int LA291_59 = input.LA(1);

				 
				int index291_59 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_59);
				if ( s >= 0 ) return s;
				break;

			// State 60 rewinds first so the predicate sees the decision start, then seeks back.
			case 60: 
				int LA291_60 = input.LA(1);

				 
				int index291_60 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_60);
				if ( s >= 0 ) return s;
				break;

			// State 61: with isTableAlias() true it returns 2, leaving the stream where lookahead
			// stopped.
			case 61: 
				int LA291_61 = input.LA(1);

				 
				int index291_61 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_61);
				if ( s >= 0 ) return s;
				break;

			// State 62 behaves like state 0; the predicate, not the next token type, picks the
			// result.
			case 62: 
				int LA291_62 = input.LA(1);

				 
				int index291_62 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_62);
				if ( s >= 0 ) return s;
				break;

			// State 63 saves Index before Rewind so that Seek can undo the predicate's movement.
			case 63: 
				int LA291_63 = input.LA(1);

				 
				int index291_63 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_63);
				if ( s >= 0 ) return s;
				break;

			// State 64: a true isTableAlias gives 2 and a false one gives 5, with the position
			// restored.
			case 64: 
				int LA291_64 = input.LA(1);

				 
				int index291_64 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_64);
				if ( s >= 0 ) return s;
				break;

			// State 65 repeats the rewind, predicate and seek sequence and always returns 2 or 5.
			case 65: 
				int LA291_65 = input.LA(1);

				 
				int index291_65 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_65);
				if ( s >= 0 ) return s;
				break;

			// State 66: because of the else-if (true) fallback, a false predicate still returns 5.
			case 66: 
				int LA291_66 = input.LA(1);

				 
				int index291_66 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_66);
				if ( s >= 0 ) return s;
				break;

			// State 67 never reaches the error code after the switch; s leaves here as 2 or 5.
			case 67: 
				int LA291_67 = input.LA(1);

				 
				int index291_67 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_67);
				if ( s >= 0 ) return s;
				break;

			// State 68 rewinds first so the predicate sees the decision start, then seeks back.
			case 68: 
				int LA291_68 = input.LA(1);

				 
				int index291_68 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_68);
				if ( s >= 0 ) return s;
				break;

			// State 69: with isTableAlias() true it returns 2, leaving the stream where lookahead
			// stopped.
			case 69: 
				int LA291_69 = input.LA(1);

				 
				int index291_69 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_69);
				if ( s >= 0 ) return s;
				break;

			// State 70 behaves like state 0; the predicate, not the next token type, picks the
			// result.
			case 70: 
				int LA291_70 = input.LA(1);

				 
				int index291_70 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_70);
				if ( s >= 0 ) return s;
				break;

			// State 71 saves Index before Rewind so that Seek can undo the predicate's movement.
			case 71: 
				int LA291_71 = input.LA(1);

				 
				int index291_71 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_71);
				if ( s >= 0 ) return s;
				break;

			// State 72: a true isTableAlias gives 2 and a false one gives 5, with the position
			// restored.
			case 72: 
				int LA291_72 = input.LA(1);

				 
				int index291_72 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_72);
				if ( s >= 0 ) return s;
				break;

			// State 73 repeats the rewind, predicate and seek sequence and always returns 2 or 5.
			case 73: 
				int LA291_73 = input.LA(1);

				 
				int index291_73 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_73);
				if ( s >= 0 ) return s;
				break;

			// State 74: because of the else-if (true) fallback, a false predicate still returns 5.
			case 74: 
				int LA291_74 = input.LA(1);

				 
				int index291_74 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_74);
				if ( s >= 0 ) return s;
				break;

			// State 75 never reaches the error code after the switch; s leaves here as 2 or 5.
			case 75: 
				int LA291_75 = input.LA(1);

				 
				int index291_75 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_75);
				if ( s >= 0 ) return s;
				break;

			// State 76 rewinds first so the predicate sees the decision start, then seeks back.
			case 76: 
				int LA291_76 = input.LA(1);

				 
				int index291_76 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_76);
				if ( s >= 0 ) return s;
				break;

			// State 77: with isTableAlias() true it returns 2, leaving the stream where lookahead
			// stopped.
			case 77: 
				int LA291_77 = input.LA(1);

				 
				int index291_77 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_77);
				if ( s >= 0 ) return s;
				break;

			// State 78 behaves like state 0; the predicate, not the next token type, picks the
			// result.
			case 78: 
				int LA291_78 = input.LA(1);

				 
				int index291_78 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_78);
				if ( s >= 0 ) return s;
				break;

			// State 79 saves Index before Rewind so that Seek can undo the predicate's movement.
			case 79: 
				int LA291_79 = input.LA(1);

				 
				int index291_79 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_79);
				if ( s >= 0 ) return s;
				break;

			// State 80: a true isTableAlias gives 2 and a false one gives 5, with the position
			// restored.
			case 80: 
				int LA291_80 = input.LA(1);

				 
				int index291_80 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_80);
				if ( s >= 0 ) return s;
				break;

			// State 81 repeats the rewind, predicate and seek sequence and always returns 2 or 5.
			case 81: 
				int LA291_81 = input.LA(1);

				 
				int index291_81 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_81);
				if ( s >= 0 ) return s;
				break;

			// State 82: because of the else-if (true) fallback, a false predicate still returns 5.
			case 82: 
				int LA291_82 = input.LA(1);

				 
				int index291_82 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_82);
				if ( s >= 0 ) return s;
				break;

			// State 83 never reaches the error code after the switch; s leaves here as 2 or 5.
			case 83: 
				int LA291_83 = input.LA(1);

				 
				int index291_83 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_83);
				if ( s >= 0 ) return s;
				break;

			// State 84 rewinds first so the predicate sees the decision start, then seeks back.
			case 84: 
				int LA291_84 = input.LA(1);

				 
				int index291_84 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_84);
				if ( s >= 0 ) return s;
				break;

			// State 85: with isTableAlias() true it returns 2, leaving the stream where lookahead
			// stopped.
			case 85: 
				int LA291_85 = input.LA(1);

				 
				int index291_85 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_85);
				if ( s >= 0 ) return s;
				break;

			// State 86 behaves like state 0; the predicate, not the next token type, picks the
			// result.
			case 86: 
				int LA291_86 = input.LA(1);

				 
				int index291_86 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_86);
				if ( s >= 0 ) return s;
				break;

			// State 87 saves Index before Rewind so that Seek can undo the predicate's movement.
			case 87: 
				int LA291_87 = input.LA(1);

				 
				int index291_87 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_87);
				if ( s >= 0 ) return s;
				break;

			// State 88: a true isTableAlias gives 2 and a false one gives 5, with the position
			// restored.
			case 88: 
				int LA291_88 = input.LA(1);

				 
				int index291_88 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_88);
				if ( s >= 0 ) return s;
				break;

			// State 89 repeats the rewind, predicate and seek sequence and always returns 2 or 5.
			case 89: 
				int LA291_89 = input.LA(1);

				 
				int index291_89 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_89);
				if ( s >= 0 ) return s;
				break;

			// State 90: because of the else-if (true) fallback, a false predicate still returns 5.
			case 90: 
				int LA291_90 = input.LA(1);

				 
				int index291_90 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_90);
				if ( s >= 0 ) return s;
				break;

			// State 91 never reaches the error code after the switch; s leaves here as 2 or 5.
			case 91: 
				int LA291_91 = input.LA(1);

				 
				int index291_91 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_91);
				if ( s >= 0 ) return s;
				break;

			// State 92 rewinds first so the predicate sees the decision start, then seeks back.
			case 92: 
				int LA291_92 = input.LA(1);

				 
				int index291_92 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_92);
				if ( s >= 0 ) return s;
				break;

			// State 93: with isTableAlias() true it returns 2, leaving the stream where lookahead
			// stopped.
			case 93: 
				int LA291_93 = input.LA(1);

				 
				int index291_93 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_93);
				if ( s >= 0 ) return s;
				break;

			// State 94 behaves like state 0; the predicate, not the next token type, picks the
			// result.
			case 94: 
				int LA291_94 = input.LA(1);

				 
				int index291_94 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_94);
				if ( s >= 0 ) return s;
				break;

			// State 95 saves Index before Rewind so that Seek can undo the predicate's movement.
			case 95: 
				int LA291_95 = input.LA(1);

				 
				int index291_95 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_95);
				if ( s >= 0 ) return s;
				break;

			// State 96: a true isTableAlias gives 2 and a false one gives 5, with the position
			// restored.
			case 96: 
				int LA291_96 = input.LA(1);

				 
				int index291_96 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_96);
				if ( s >= 0 ) return s;
				break;

			// State 97 repeats the rewind, predicate and seek sequence and always returns 2 or 5.
			case 97: 
				int LA291_97 = input.LA(1);

				 
				int index291_97 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_97);
				if ( s >= 0 ) return s;
				break;

			// State 98: because of the else-if (true) fallback, a false predicate still returns 5.
			case 98: 
				int LA291_98 = input.LA(1);

				 
				int index291_98 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_98);
				if ( s >= 0 ) return s;
				break;

			// State 99 never reaches the error code after the switch; s leaves here as 2 or 5.
			case 99: 
				int LA291_99 = input.LA(1);

				 
				int index291_99 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_99);
				if ( s >= 0 ) return s;
				break;

			// State 100 rewinds first so the predicate sees the decision start, then seeks back.
			case 100: 
				int LA291_100 = input.LA(1);

				 
				int index291_100 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_100);
				if ( s >= 0 ) return s;
				break;

			// State 101: with isTableAlias() true it returns 2, leaving the stream where lookahead
			// stopped.
			case 101: 
				int LA291_101 = input.LA(1);

				 
				int index291_101 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_101);
				if ( s >= 0 ) return s;
				break;

			// State 102 behaves like state 0; the predicate, not the next token type, picks the
			// result.
			case 102: 
				int LA291_102 = input.LA(1);

				 
				int index291_102 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_102);
				if ( s >= 0 ) return s;
				break;

			// State 103 saves Index before Rewind so that Seek can undo the predicate's movement.
			case 103: 
				int LA291_103 = input.LA(1);

				 
				int index291_103 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_103);
				if ( s >= 0 ) return s;
				break;

			// State 104: a true isTableAlias gives 2 and a false one gives 5, with the position
			// restored.
			case 104: 
				int LA291_104 = input.LA(1);

				 
				int index291_104 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_104);
				if ( s >= 0 ) return s;
				break;

			// State 105 repeats the rewind, predicate and seek sequence and always returns 2 or 5.
			case 105: 
				int LA291_105 = input.LA(1);

				 
				int index291_105 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_105);
				if ( s >= 0 ) return s;
				break;

			// State 106: because of the else-if (true) fallback, a false predicate still returns
			// 5.
			case 106: 
				int LA291_106 = input.LA(1);

				 
				int index291_106 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_106);
				if ( s >= 0 ) return s;
				break;

			// State 107 never reaches the error code after the switch; s leaves here as 2 or 5.
			case 107: 
				int LA291_107 = input.LA(1);

				 
				int index291_107 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_107);
				if ( s >= 0 ) return s;
				break;

			// State 108 rewinds first so the predicate sees the decision start, then seeks back.
			case 108: 
				int LA291_108 = input.LA(1);

				 
				int index291_108 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_108);
				if ( s >= 0 ) return s;
				break;

			// State 109: with isTableAlias() true it returns 2, leaving the stream where lookahead
			// stopped.
			case 109: 
				int LA291_109 = input.LA(1);

				 
				int index291_109 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_109);
				if ( s >= 0 ) return s;
				break;

			// State 110 behaves like state 0; the predicate, not the next token type, picks the
			// result.
			case 110: 
				int LA291_110 = input.LA(1);

				 
				int index291_110 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_110);
				if ( s >= 0 ) return s;
				break;

			// State 111 saves Index before Rewind so that Seek can undo the predicate's movement.
			case 111: 
				int LA291_111 = input.LA(1);

				 
				int index291_111 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_111);
				if ( s >= 0 ) return s;
				break;

			// State 112: a true isTableAlias gives 2 and a false one gives 5, with the position
			// restored.
			case 112: 
				int LA291_112 = input.LA(1);

				 
				int index291_112 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_112);
				if ( s >= 0 ) return s;
				break;

			// State 113 repeats the rewind, predicate and seek sequence and always returns 2 or 5.
			case 113: 
				int LA291_113 = input.LA(1);

				 
				int index291_113 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_113);
				if ( s >= 0 ) return s;
				break;

			// State 114: because of the else-if (true) fallback, a false predicate still returns
			// 5.
			case 114: 
				int LA291_114 = input.LA(1);

				 
				int index291_114 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_114);
				if ( s >= 0 ) return s;
				break;

			// State 115 never reaches the error code after the switch; s leaves here as 2 or 5.
			case 115: 
				int LA291_115 = input.LA(1);

				 
				int index291_115 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_115);
				if ( s >= 0 ) return s;
				break;

			// State 116 rewinds first so the predicate sees the decision start, then seeks back.
			case 116: 
				int LA291_116 = input.LA(1);

				 
				int index291_116 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_116);
				if ( s >= 0 ) return s;
				break;

			// State 117: with isTableAlias() true it returns 2, leaving the stream where lookahead
			// stopped.
			case 117: 
				int LA291_117 = input.LA(1);

				 
				int index291_117 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_117);
				if ( s >= 0 ) return s;
				break;

			// State 118 behaves like state 0; the predicate, not the next token type, picks the
			// result.
			case 118: 
				int LA291_118 = input.LA(1);

				 
				int index291_118 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_118);
				if ( s >= 0 ) return s;
				break;

			// State 119 saves Index before Rewind so that Seek can undo the predicate's movement.
			case 119: 
				int LA291_119 = input.LA(1);

				 
				int index291_119 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_119);
				if ( s >= 0 ) return s;
				break;

			// State 120: a true isTableAlias gives 2 and a false one gives 5, with the position
			// restored.
			case 120: 
				int LA291_120 = input.LA(1);

				 
				int index291_120 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_120);
				if ( s >= 0 ) return s;
				break;

			// State 121 repeats the rewind, predicate and seek sequence and always returns 2 or 5.
			case 121: 
				int LA291_121 = input.LA(1);

				 
				int index291_121 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_121);
				if ( s >= 0 ) return s;
				break;

			// State 122: because of the else-if (true) fallback, a false predicate still returns
			// 5.
			case 122: 
				int LA291_122 = input.LA(1);

				 
				int index291_122 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_122);
				if ( s >= 0 ) return s;
				break;

			// State 123 never reaches the error code after the switch; s leaves here as 2 or 5.
			case 123: 
				int LA291_123 = input.LA(1);

				 
				int index291_123 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_123);
				if ( s >= 0 ) return s;
				break;

			// State 124 rewinds first so the predicate sees the decision start, then seeks back.
			case 124: 
				int LA291_124 = input.LA(1);

				 
				int index291_124 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_124);
				if ( s >= 0 ) return s;
				break;

			// State 125: with isTableAlias() true it returns 2, leaving the stream where lookahead
			// stopped.
			case 125: 
				int LA291_125 = input.LA(1);

				 
				int index291_125 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_125);
				if ( s >= 0 ) return s;
				break;

			// State 126 behaves like state 0; the predicate, not the next token type, picks the
			// result.
			case 126: 
				int LA291_126 = input.LA(1);

				 
				int index291_126 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_126);
				if ( s >= 0 ) return s;
				break;

			// State 127 saves Index before Rewind so that Seek can undo the predicate's movement.
			case 127: 
				int LA291_127 = input.LA(1);

				 
				int index291_127 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_127);
				if ( s >= 0 ) return s;
				break;

			// State 128: a true isTableAlias gives 2 and a false one gives 5, with the position
			// restored.
			case 128: 
				int LA291_128 = input.LA(1);

				 
				int index291_128 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_128);
				if ( s >= 0 ) return s;
				break;

			// State 129 repeats the rewind, predicate and seek sequence and always returns 2 or 5.
			case 129: 
				int LA291_129 = input.LA(1);

				 
				int index291_129 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_129);
				if ( s >= 0 ) return s;
				break;

			// State 130: because of the else-if (true) fallback, a false predicate still returns
			// 5.
			case 130: 
				int LA291_130 = input.LA(1);

				 
				int index291_130 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_130);
				if ( s >= 0 ) return s;
				break;

			// State 131 never reaches the error code after the switch; s leaves here as 2 or 5.
			case 131: 
				int LA291_131 = input.LA(1);

				 
				int index291_131 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_131);
				if ( s >= 0 ) return s;
				break;

			// State 132 rewinds first so the predicate sees the decision start, then seeks back.
			case 132: 
				int LA291_132 = input.LA(1);

				 
				int index291_132 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_132);
				if ( s >= 0 ) return s;
				break;

			// State 133: with isTableAlias() true it returns 2, leaving the stream where lookahead
			// stopped.
			case 133: 
				int LA291_133 = input.LA(1);

				 
				int index291_133 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_133);
				if ( s >= 0 ) return s;
				break;

			// State 134 behaves like state 0; the predicate, not the next token type, picks the
			// result.
			case 134: 
				int LA291_134 = input.LA(1);

				 
				int index291_134 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_134);
				if ( s >= 0 ) return s;
				break;

			// State 135 saves Index before Rewind so that Seek can undo the predicate's movement.
			case 135: 
				int LA291_135 = input.LA(1);

				 
				int index291_135 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_135);
				if ( s >= 0 ) return s;
				break;

			// State 136: a true isTableAlias gives 2 and a false one gives 5, with the position
			// restored.
			case 136: 
				int LA291_136 = input.LA(1);

				 
				int index291_136 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_136);
				if ( s >= 0 ) return s;
				break;

			// State 137 repeats the rewind, predicate and seek sequence and always returns 2 or 5.
			case 137: 
				int LA291_137 = input.LA(1);

				 
				int index291_137 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_137);
				if ( s >= 0 ) return s;
				break;

			// State 138: because of the else-if (true) fallback, a false predicate still returns
			// 5.
			case 138: 
				int LA291_138 = input.LA(1);

				 
				int index291_138 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_138);
				if ( s >= 0 ) return s;
				break;

			// State 139 never reaches the error code after the switch; s leaves here as 2 or 5.
			case 139: 
				int LA291_139 = input.LA(1);

				 
				int index291_139 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_139);
				if ( s >= 0 ) return s;
				break;

			// State 140 rewinds first so the predicate sees the decision start, then seeks back.
			case 140: 
				int LA291_140 = input.LA(1);

				 
				int index291_140 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_140);
				if ( s >= 0 ) return s;
				break;

			// State 141: with isTableAlias() true it returns 2, leaving the stream where lookahead
			// stopped.
			case 141: 
				int LA291_141 = input.LA(1);

				 
				int index291_141 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_141);
				if ( s >= 0 ) return s;
				break;

			// State 142 behaves like state 0; the predicate, not the next token type, picks the
			// result.
			case 142: 
				int LA291_142 = input.LA(1);

				 
				int index291_142 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_142);
				if ( s >= 0 ) return s;
				break;

			// State 143 saves Index before Rewind so that Seek can undo the predicate's movement.
			case 143: 
				int LA291_143 = input.LA(1);

				 
				int index291_143 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_143);
				if ( s >= 0 ) return s;
				break;

			// State 144: a true isTableAlias gives 2 and a false one gives 5, with the position
			// restored.
			case 144: 
				int LA291_144 = input.LA(1);

				 
				int index291_144 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_144);
				if ( s >= 0 ) return s;
				break;

			// State 145 repeats the rewind, predicate and seek sequence and always returns 2 or 5.
			case 145: 
				int LA291_145 = input.LA(1);

				 
				int index291_145 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_145);
				if ( s >= 0 ) return s;
				break;

			// State 146: because of the else-if (true) fallback, a false predicate still returns
			// 5.
			case 146: 
				int LA291_146 = input.LA(1);

				 
				int index291_146 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_146);
				if ( s >= 0 ) return s;
				break;

			// State 147 never reaches the error code after the switch; s leaves here as 2 or 5.
			case 147: 
				int LA291_147 = input.LA(1);

				 
				int index291_147 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_147);
				if ( s >= 0 ) return s;
				break;

			// State 148 rewinds first so the predicate sees the decision start, then seeks back.
			case 148: 
				int LA291_148 = input.LA(1);

				 
				int index291_148 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_148);
				if ( s >= 0 ) return s;
				break;

			// State 149: with isTableAlias() true it returns 2, leaving the stream where lookahead
			// stopped.
			case 149: 
				int LA291_149 = input.LA(1);

				 
				int index291_149 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_149);
				if ( s >= 0 ) return s;
				break;

			// State 150 behaves like state 0; the predicate, not the next token type, picks the
			// result.
			case 150: 
				int LA291_150 = input.LA(1);

				 
				int index291_150 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_150);
				if ( s >= 0 ) return s;
				break;

			// State 151 saves Index before Rewind so that Seek can undo the predicate's movement.
			case 151: 
				int LA291_151 = input.LA(1);

				 
				int index291_151 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_151);
				if ( s >= 0 ) return s;
				break;

			// State 152: a true isTableAlias gives 2 and a false one gives 5, with the position
			// restored.
			case 152: 
				int LA291_152 = input.LA(1);

				 
				int index291_152 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_152);
				if ( s >= 0 ) return s;
				break;

			// State 153 repeats the rewind, predicate and seek sequence and always returns 2 or 5.
			case 153: 
				int LA291_153 = input.LA(1);

				 
				int index291_153 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_153);
				if ( s >= 0 ) return s;
				break;

			// State 154: because of the else-if (true) fallback, a false predicate still returns
			// 5.
			case 154: 
				int LA291_154 = input.LA(1);

				 
				int index291_154 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_154);
				if ( s >= 0 ) return s;
				break;

			// State 155 never reaches the error code after the switch; s leaves here as 2 or 5.
			case 155: 
				int LA291_155 = input.LA(1);

				 
				int index291_155 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_155);
				if ( s >= 0 ) return s;
				break;

			// State 156 rewinds first so the predicate sees the decision start, then seeks back.
			case 156: 
				int LA291_156 = input.LA(1);

				 
				int index291_156 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_156);
				if ( s >= 0 ) return s;
				break;

			// State 157: with isTableAlias() true it returns 2, leaving the stream where lookahead
			// stopped.
			case 157: 
				int LA291_157 = input.LA(1);

				 
				int index291_157 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_157);
				if ( s >= 0 ) return s;
				break;

			// State 158 behaves like state 0; the predicate, not the next token type, picks the
			// result.
			case 158: 
				int LA291_158 = input.LA(1);

				 
				int index291_158 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_158);
				if ( s >= 0 ) return s;
				break;

			// State 159 saves Index before Rewind so that Seek can undo the predicate's movement.
			case 159: 
				int LA291_159 = input.LA(1);

				 
				int index291_159 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_159);
				if ( s >= 0 ) return s;
				break;

			// State 160: a true isTableAlias gives 2 and a false one gives 5, with the position
			// restored.
			case 160: 
				int LA291_160 = input.LA(1);

				 
				int index291_160 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_160);
				if ( s >= 0 ) return s;
				break;

			// State 161 repeats the rewind, predicate and seek sequence and always returns 2 or 5.
			case 161: 
				int LA291_161 = input.LA(1);

				 
				int index291_161 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_161);
				if ( s >= 0 ) return s;
				break;

			// State 162: because of the else-if (true) fallback, a false predicate still returns
			// 5.
			case 162: 
				int LA291_162 = input.LA(1);

				 
				int index291_162 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_162);
				if ( s >= 0 ) return s;
				break;

			// State 163 never reaches the error code after the switch; s leaves here as 2 or 5.
			case 163: 
				int LA291_163 = input.LA(1);

				 
				int index291_163 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_163);
				if ( s >= 0 ) return s;
				break;

			// State 164 rewinds first so the predicate sees the decision start, then seeks back.
			case 164: 
				int LA291_164 = input.LA(1);

				 
				int index291_164 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_164);
				if ( s >= 0 ) return s;
				break;

			// State 165: with isTableAlias() true it returns 2, leaving the stream where lookahead
			// stopped.
			case 165: 
				int LA291_165 = input.LA(1);

				 
				int index291_165 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_165);
				if ( s >= 0 ) return s;
				break;

			// State 166 behaves like state 0; the predicate, not the next token type, picks the
			// result.
			case 166: 
				int LA291_166 = input.LA(1);

				 
				int index291_166 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_166);
				if ( s >= 0 ) return s;
				break;

			// State 167 saves Index before Rewind so that Seek can undo the predicate's movement.
			case 167: 
				int LA291_167 = input.LA(1);

				 
				int index291_167 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_167);
				if ( s >= 0 ) return s;
				break;

			// State 168: a true isTableAlias gives 2 and a false one gives 5, with the position
			// restored.
			case 168: 
				int LA291_168 = input.LA(1);

				 
				int index291_168 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_168);
				if ( s >= 0 ) return s;
				break;

			// State 169 repeats the rewind, predicate and seek sequence and always returns 2 or 5.
			case 169: 
				int LA291_169 = input.LA(1);

				 
				int index291_169 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_169);
				if ( s >= 0 ) return s;
				break;

			// State 170: because of the else-if (true) fallback, a false predicate still returns
			// 5.
			case 170: 
				int LA291_170 = input.LA(1);

				 
				int index291_170 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_170);
				if ( s >= 0 ) return s;
				break;

			// State 171 never reaches the error code after the switch; s leaves here as 2 or 5.
			case 171: 
				int LA291_171 = input.LA(1);

				 
				int index291_171 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_171);
				if ( s >= 0 ) return s;
				break;

			// State 172 rewinds first so the predicate sees the decision start, then seeks back.
			case 172: 
				int LA291_172 = input.LA(1);

				 
				int index291_172 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_172);
				if ( s >= 0 ) return s;
				break;

			// State 173: with isTableAlias() true it returns 2, leaving the stream where lookahead
			// stopped.
			case 173: 
				int LA291_173 = input.LA(1);

				 
				int index291_173 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_173);
				if ( s >= 0 ) return s;
				break;

			// State 174 behaves like state 0; the predicate, not the next token type, picks the
			// result.
			case 174: 
				int LA291_174 = input.LA(1);

				 
				int index291_174 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_174);
				if ( s >= 0 ) return s;
				break;

			// State 175 saves Index before Rewind so that Seek can undo the predicate's movement.
			case 175: 
				int LA291_175 = input.LA(1);

				 
				int index291_175 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_175);
				if ( s >= 0 ) return s;
				break;

			// State 176: a true isTableAlias gives 2 and a false one gives 5, with the position
			// restored.
			case 176: 
				int LA291_176 = input.LA(1);

				 
				int index291_176 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_176);
				if ( s >= 0 ) return s;
				break;

			// State 177 repeats the rewind, predicate and seek sequence and always returns 2 or 5.
			case 177: 
				int LA291_177 = input.LA(1);

				 
				int index291_177 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_177);
				if ( s >= 0 ) return s;
				break;

			// State 178: because of the else-if (true) fallback, a false predicate still returns
			// 5.
			case 178: 
				int LA291_178 = input.LA(1);

				 
				int index291_178 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_178);
				if ( s >= 0 ) return s;
				break;

			// State 179 never reaches the error code after the switch; s leaves here as 2 or 5.
			case 179: 
				int LA291_179 = input.LA(1);

				 
				int index291_179 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_179);
				if ( s >= 0 ) return s;
				break;

			// State 180 rewinds first so the predicate sees the decision start, then seeks back.
			case 180: 
				int LA291_180 = input.LA(1);

				 
				int index291_180 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_180);
				if ( s >= 0 ) return s;
				break;

			// State 181: with isTableAlias() true it returns 2, leaving the stream where lookahead
			// stopped.
			case 181: 
				int LA291_181 = input.LA(1);

				 
				int index291_181 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_181);
				if ( s >= 0 ) return s;
				break;

			// State 182 behaves like state 0; the predicate, not the next token type, picks the
			// result.
			case 182: 
				int LA291_182 = input.LA(1);

				 
				int index291_182 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_182);
				if ( s >= 0 ) return s;
				break;

			// State 183 saves Index before Rewind so that Seek can undo the predicate's movement.
			case 183: 
				int LA291_183 = input.LA(1);

				 
				int index291_183 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_183);
				if ( s >= 0 ) return s;
				break;

			// State 184: a true isTableAlias gives 2 and a false one gives 5, with the position
			// restored.
			case 184: 
				int LA291_184 = input.LA(1);

				 
				int index291_184 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_184);
				if ( s >= 0 ) return s;
				break;

			// State 185 repeats the rewind, predicate and seek sequence and always returns 2 or 5.
			case 185: 
				int LA291_185 = input.LA(1);

				 
				int index291_185 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_185);
				if ( s >= 0 ) return s;
				break;

			// State 186: because of the else-if (true) fallback, a false predicate still returns
			// 5.
			case 186: 
				int LA291_186 = input.LA(1);

				 
				int index291_186 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_186);
				if ( s >= 0 ) return s;
				break;

			// State 187 never reaches the error code after the switch; s leaves here as 2 or 5.
			case 187: 
				int LA291_187 = input.LA(1);

				 
				int index291_187 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_187);
				if ( s >= 0 ) return s;
				break;

			// State 188 rewinds first so the predicate sees the decision start, then seeks back.
			case 188: 
				int LA291_188 = input.LA(1);

				 
				int index291_188 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_188);
				if ( s >= 0 ) return s;
				break;

			// State 189: with isTableAlias() true it returns 2, leaving the stream where lookahead
			// stopped.
			case 189: 
				int LA291_189 = input.LA(1);

				 
				int index291_189 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_189);
				if ( s >= 0 ) return s;
				break;

			// State 190 behaves like state 0; the predicate, not the next token type, picks the
			// result.
			case 190: 
				int LA291_190 = input.LA(1);

				 
				int index291_190 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_190);
				if ( s >= 0 ) return s;
				break;

			// State 191 saves Index before Rewind so that Seek can undo the predicate's movement.
			case 191: 
				int LA291_191 = input.LA(1);

				 
				int index291_191 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_191);
				if ( s >= 0 ) return s;
				break;

			// State 192: a true isTableAlias gives 2 and a false one gives 5, with the position
			// restored.
			case 192: 
				int LA291_192 = input.LA(1);

				 
				int index291_192 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_192);
				if ( s >= 0 ) return s;
				break;

			// State 193 repeats the rewind, predicate and seek sequence and always returns 2 or 5.
			case 193: 
				int LA291_193 = input.LA(1);

				 
				int index291_193 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_193);
				if ( s >= 0 ) return s;
				break;

			// State 194: because of the else-if (true) fallback, a false predicate still returns
			// 5.
			case 194: 
				int LA291_194 = input.LA(1);

				 
				int index291_194 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_194);
				if ( s >= 0 ) return s;
				break;

			// State 195 never reaches the error code after the switch; s leaves here as 2 or 5.
			case 195: 
				int LA291_195 = input.LA(1);

				 
				int index291_195 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_195);
				if ( s >= 0 ) return s;
				break;

			// State 196 rewinds first so the predicate sees the decision start, then seeks back.
			case 196: 
				int LA291_196 = input.LA(1);

				 
				int index291_196 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_196);
				if ( s >= 0 ) return s;
				break;

			// State 197: with isTableAlias() true it returns 2, leaving the stream where lookahead
			// stopped.
			case 197: 
				int LA291_197 = input.LA(1);

				 
				int index291_197 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_197);
				if ( s >= 0 ) return s;
				break;

			// State 198 behaves like state 0; the predicate, not the next token type, picks the
			// result.
			case 198: 
				int LA291_198 = input.LA(1);

				 
				int index291_198 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_198);
				if ( s >= 0 ) return s;
				break;

			// State 199 saves Index before Rewind so that Seek can undo the predicate's movement.
			case 199: 
				int LA291_199 = input.LA(1);

				 
				int index291_199 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_199);
				if ( s >= 0 ) return s;
				break;

			// State 200: a true isTableAlias gives 2 and a false one gives 5, with the position
			// restored.
			case 200: 
				int LA291_200 = input.LA(1);

				 
				int index291_200 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_200);
				if ( s >= 0 ) return s;
				break;

			// State 201 repeats the rewind, predicate and seek sequence and always returns 2 or 5.
			case 201: 
				int LA291_201 = input.LA(1);

				 
				int index291_201 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_201);
				if ( s >= 0 ) return s;
				break;

			// State 202: because of the else-if (true) fallback, a false predicate still returns
			// 5.
			case 202: 
				int LA291_202 = input.LA(1);

				 
				int index291_202 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_202);
				if ( s >= 0 ) return s;
				break;

			// State 203 never reaches the error code after the switch; s leaves here as 2 or 5.
			case 203: 
				int LA291_203 = input.LA(1);

				 
				int index291_203 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_203);
				if ( s >= 0 ) return s;
				break;

			// State 204 rewinds first so the predicate sees the decision start, then seeks back.
			case 204: 
				int LA291_204 = input.LA(1);

				 
				int index291_204 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_204);
				if ( s >= 0 ) return s;
				break;

			// State 205: with isTableAlias() true it returns 2, leaving the stream where lookahead
			// stopped.
			case 205: 
				int LA291_205 = input.LA(1);

				 
				int index291_205 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_205);
				if ( s >= 0 ) return s;
				break;

			// State 206 behaves like state 0; the predicate, not the next token type, picks the
			// result.
			case 206: 
				int LA291_206 = input.LA(1);

				 
				int index291_206 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_206);
				if ( s >= 0 ) return s;
				break;

			// State 207 saves Index before Rewind so that Seek can undo the predicate's movement.
			case 207: 
				int LA291_207 = input.LA(1);

				 
				int index291_207 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_207);
				if ( s >= 0 ) return s;
				break;

			// State 208: a true isTableAlias gives 2 and a false one gives 5, with the position
			// restored.
			case 208: 
				int LA291_208 = input.LA(1);

				 
				int index291_208 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_208);
				if ( s >= 0 ) return s;
				break;

			// State 209 repeats the rewind, predicate and seek sequence and always returns 2 or 5.
			case 209: 
				int LA291_209 = input.LA(1);

				 
				int index291_209 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_209);
				if ( s >= 0 ) return s;
				break;

			// State 210: because of the else-if (true) fallback, a false predicate still returns
			// 5.
			case 210: 
				int LA291_210 = input.LA(1);

				 
				int index291_210 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_210);
				if ( s >= 0 ) return s;
				break;

			// State 211 never reaches the error code after the switch; s leaves here as 2 or 5.
			case 211: 
				int LA291_211 = input.LA(1);

				 
				int index291_211 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_211);
				if ( s >= 0 ) return s;
				break;

			// State 212 rewinds first so the predicate sees the decision start, then seeks back.
			case 212: 
				int LA291_212 = input.LA(1);

				 
				int index291_212 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_212);
				if ( s >= 0 ) return s;
				break;

			// State 213: with isTableAlias() true it returns 2, leaving the stream where lookahead
			// stopped.
			case 213: 
				int LA291_213 = input.LA(1);

				 
				int index291_213 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_213);
				if ( s >= 0 ) return s;
				break;

			// State 214 behaves like state 0; the predicate, not the next token type, picks the
			// result.
			case 214: 
				int LA291_214 = input.LA(1);

				 
				int index291_214 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_214);
				if ( s >= 0 ) return s;
				break;

			// State 215 saves Index before Rewind so that Seek can undo the predicate's movement.
			case 215: 
				int LA291_215 = input.LA(1);

				 
				int index291_215 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_215);
				if ( s >= 0 ) return s;
				break;

			// State 216: a true isTableAlias gives 2 and a false one gives 5, with the position
			// restored.
			case 216: 
				int LA291_216 = input.LA(1);

				 
				int index291_216 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_216);
				if ( s >= 0 ) return s;
				break;

			// State 217 repeats the rewind, predicate and seek sequence and always returns 2 or 5.
			case 217: 
				int LA291_217 = input.LA(1);

				 
				int index291_217 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_217);
				if ( s >= 0 ) return s;
				break;

			// State 218: because of the else-if (true) fallback, a false predicate still returns
			// 5.
			case 218: 
				int LA291_218 = input.LA(1);

				 
				int index291_218 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_218);
				if ( s >= 0 ) return s;
				break;

			// State 219 never reaches the error code after the switch; s leaves here as 2 or 5.
			case 219: 
				int LA291_219 = input.LA(1);

				 
				int index291_219 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_219);
				if ( s >= 0 ) return s;
				break;

			// State 220 rewinds first so the predicate sees the decision start, then seeks back.
			case 220: 
				int LA291_220 = input.LA(1);

				 
				int index291_220 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_220);
				if ( s >= 0 ) return s;
				break;

			// State 221: with isTableAlias() true it returns 2, leaving the stream where lookahead
			// stopped.
			case 221: 
				int LA291_221 = input.LA(1);

				 
				int index291_221 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_221);
				if ( s >= 0 ) return s;
				break;

			// State 222 behaves like state 0; the predicate, not the next token type, picks the
			// result.
			case 222: 
				int LA291_222 = input.LA(1);

				 
				int index291_222 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_222);
				if ( s >= 0 ) return s;
				break;

			// State 223 saves Index before Rewind so that Seek can undo the predicate's movement.
			case 223: 
				int LA291_223 = input.LA(1);

				 
				int index291_223 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_223);
				if ( s >= 0 ) return s;
				break;

			// State 224: a true isTableAlias gives 2 and a false one gives 5, with the position
			// restored.
			case 224: 
				int LA291_224 = input.LA(1);

				 
				int index291_224 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_224);
				if ( s >= 0 ) return s;
				break;

			// State 225 repeats the rewind, predicate and seek sequence and always returns 2 or 5.
			case 225: 
				int LA291_225 = input.LA(1);

				 
				int index291_225 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_225);
				if ( s >= 0 ) return s;
				break;

			// State 226: because of the else-if (true) fallback, a false predicate still returns
			// 5.
			case 226: 
				int LA291_226 = input.LA(1);

				 
				int index291_226 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_226);
				if ( s >= 0 ) return s;
				break;

			// State 227 never reaches the error code after the switch; s leaves here as 2 or 5.
			case 227: 
				int LA291_227 = input.LA(1);

				 
				int index291_227 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_227);
				if ( s >= 0 ) return s;
				break;

			// State 228 rewinds first so the predicate sees the decision start, then seeks back.
			case 228: 
				int LA291_228 = input.LA(1);

				 
				int index291_228 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_228);
				if ( s >= 0 ) return s;
				break;

			// State 229: with isTableAlias() true it returns 2, leaving the stream where lookahead
			// stopped.
			case 229: 
				int LA291_229 = input.LA(1);

				 
				int index291_229 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_229);
				if ( s >= 0 ) return s;
				break;

			// State 230 behaves like state 0; the predicate, not the next token type, picks the
			// result.
			case 230: 
				int LA291_230 = input.LA(1);

				 
				int index291_230 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_230);
				if ( s >= 0 ) return s;
				break;

			// State 231 saves Index before Rewind so that Seek can undo the predicate's movement.
			case 231: 
				int LA291_231 = input.LA(1);

				 
				int index291_231 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_231);
				if ( s >= 0 ) return s;
				break;

			// State 232: a true isTableAlias gives 2 and a false one gives 5, with the position
			// restored.
			case 232: 
				int LA291_232 = input.LA(1);

				 
				int index291_232 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_232);
				if ( s >= 0 ) return s;
				break;

			// State 233 repeats the rewind, predicate and seek sequence and always returns 2 or 5.
			case 233: 
				int LA291_233 = input.LA(1);

				 
				int index291_233 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_233);
				if ( s >= 0 ) return s;
				break;

			// State 234: because of the else-if (true) fallback, a false predicate still returns
			// 5.
			case 234: 
				int LA291_234 = input.LA(1);

				 
				int index291_234 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_234);
				if ( s >= 0 ) return s;
				break;

			// State 235 never reaches the error code after the switch; s leaves here as 2 or 5.
			case 235: 
				int LA291_235 = input.LA(1);

				 
				int index291_235 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_235);
				if ( s >= 0 ) return s;
				break;

			// State 236 rewinds first so the predicate sees the decision start, then seeks back.
			case 236: 
				int LA291_236 = input.LA(1);

				 
				int index291_236 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_236);
				if ( s >= 0 ) return s;
				break;

			// State 237: with isTableAlias() true it returns 2, leaving the stream where lookahead
			// stopped.
			case 237: 
				int LA291_237 = input.LA(1);

				 
				int index291_237 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_237);
				if ( s >= 0 ) return s;
				break;

			// State 238 behaves like state 0; the predicate, not the next token type, picks the
			// result.
			case 238: 
				int LA291_238 = input.LA(1);

				 
				int index291_238 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_238);
				if ( s >= 0 ) return s;
				break;

			// State 239 saves Index before Rewind so that Seek can undo the predicate's movement.
			case 239: 
				int LA291_239 = input.LA(1);

				 
				int index291_239 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_239);
				if ( s >= 0 ) return s;
				break;

			// State 240: a true isTableAlias gives 2 and a false one gives 5, with the position
			// restored.
			case 240: 
				int LA291_240 = input.LA(1);

				 
				int index291_240 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_240);
				if ( s >= 0 ) return s;
				break;

			// State 241 repeats the rewind, predicate and seek sequence and always returns 2 or 5.
			case 241: 
				int LA291_241 = input.LA(1);

				 
				int index291_241 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_241);
				if ( s >= 0 ) return s;
				break;

			// State 242: because of the else-if (true) fallback, a false predicate still returns
			// 5.
			case 242: 
				int LA291_242 = input.LA(1);

				 
				int index291_242 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_242);
				if ( s >= 0 ) return s;
				break;

			// State 243 never reaches the error code after the switch; s leaves here as 2 or 5.
			case 243: 
				int LA291_243 = input.LA(1);

				 
				int index291_243 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_243);
				if ( s >= 0 ) return s;
				break;

			// State 244 rewinds first so the predicate sees the decision start, then seeks back.
			case 244: 
				int LA291_244 = input.LA(1);

				 
				int index291_244 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_244);
				if ( s >= 0 ) return s;
				break;

			// State 245: with isTableAlias() true it returns 2, leaving the stream where lookahead
			// stopped.
			case 245: 
				int LA291_245 = input.LA(1);

				 
				int index291_245 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_245);
				if ( s >= 0 ) return s;
				break;

			// State 246 behaves like state 0; the predicate, not the next token type, picks the
			// result.
			case 246: 
				int LA291_246 = input.LA(1);

				 
				int index291_246 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_246);
				if ( s >= 0 ) return s;
				break;

			// State 247 saves Index before Rewind so that Seek can undo the predicate's movement.
			case 247: 
				int LA291_247 = input.LA(1);

				 
				int index291_247 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_247);
				if ( s >= 0 ) return s;
				break;

			// State 248: a true isTableAlias gives 2 and a false one gives 5, with the position
			// restored.
			case 248: 
				int LA291_248 = input.LA(1);

				 
				int index291_248 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_248);
				if ( s >= 0 ) return s;
				break;

			// State 249 repeats the rewind, predicate and seek sequence and always returns 2 or 5.
			case 249: 
				int LA291_249 = input.LA(1);

				 
				int index291_249 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_249);
				if ( s >= 0 ) return s;
				break;

			// State 250: because of the else-if (true) fallback, a false predicate still returns
			// 5.
			case 250: 
				int LA291_250 = input.LA(1);

				 
				int index291_250 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_250);
				if ( s >= 0 ) return s;
				break;

			// State 251 never reaches the error code after the switch; s leaves here as 2 or 5.
			case 251: 
				int LA291_251 = input.LA(1);

				 
				int index291_251 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_251);
				if ( s >= 0 ) return s;
				break;

			// State 252 rewinds first so the predicate sees the decision start, then seeks back.
			case 252: 
				int LA291_252 = input.LA(1);

				 
				int index291_252 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_252);
				if ( s >= 0 ) return s;
				break;

			// State 253: with isTableAlias() true it returns 2, leaving the stream where lookahead
			// stopped.
			case 253: 
				int LA291_253 = input.LA(1);

				 
				int index291_253 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_253);
				if ( s >= 0 ) return s;
				break;

			// State 254 behaves like state 0; the predicate, not the next token type, picks the
			// result.
			case 254: 
				int LA291_254 = input.LA(1);

				 
				int index291_254 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_254);
				if ( s >= 0 ) return s;
				break;

			// State 255 saves Index before Rewind so that Seek can undo the predicate's movement.
			case 255: 
				int LA291_255 = input.LA(1);

				 
				int index291_255 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_255);
				if ( s >= 0 ) return s;
				break;

			// State 256: a true isTableAlias gives 2 and a false one gives 5, with the position
			// restored.
			case 256: 
				int LA291_256 = input.LA(1);

				 
				int index291_256 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_256);
				if ( s >= 0 ) return s;
				break;

			// State 257 repeats the rewind, predicate and seek sequence and always returns 2 or 5.
			case 257: 
				int LA291_257 = input.LA(1);

				 
				int index291_257 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_257);
				if ( s >= 0 ) return s;
				break;

			// State 258: because of the else-if (true) fallback, a false predicate still returns
			// 5.
			case 258: 
				int LA291_258 = input.LA(1);

				 
				int index291_258 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_258);
				if ( s >= 0 ) return s;
				break;

			// State 259 never reaches the error code after the switch; s leaves here as 2 or 5.
			case 259: 
				int LA291_259 = input.LA(1);

				 
				int index291_259 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_259);
				if ( s >= 0 ) return s;
				break;

			// State 260 rewinds first so the predicate sees the decision start, then seeks back.
			case 260: 
				int LA291_260 = input.LA(1);

				 
				int index291_260 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_260);
				if ( s >= 0 ) return s;
				break;

			// State 261: with isTableAlias() true it returns 2, leaving the stream where lookahead
			// stopped.
			case 261: 
				int LA291_261 = input.LA(1);

				 
				int index291_261 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_261);
				if ( s >= 0 ) return s;
				break;

			// State 262 behaves like state 0; the predicate, not the next token type, picks the
			// result.
			case 262: 
				int LA291_262 = input.LA(1);

				 
				int index291_262 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_262);
				if ( s >= 0 ) return s;
				break;

			// State 263 saves Index before Rewind so that Seek can undo the predicate's movement.
			case 263: 
				int LA291_263 = input.LA(1);

				 
				int index291_263 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_263);
				if ( s >= 0 ) return s;
				break;

			// State 264: a true isTableAlias gives 2 and a false one gives 5, with the position
			// restored.
			case 264: 
				int LA291_264 = input.LA(1);

				 
				int index291_264 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_264);
				if ( s >= 0 ) return s;
				break;

			// State 265 repeats the rewind, predicate and seek sequence and always returns 2 or 5.
			case 265: 
				int LA291_265 = input.LA(1);

				 
				int index291_265 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_265);
				if ( s >= 0 ) return s;
				break;

			// State 266: because of the else-if (true) fallback, a false predicate still returns
			// 5.
			case 266: 
				int LA291_266 = input.LA(1);

				 
				int index291_266 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_266);
				if ( s >= 0 ) return s;
				break;

			// State 267 never reaches the error code after the switch; s leaves here as 2 or 5.
			case 267: 
				int LA291_267 = input.LA(1);

				 
				int index291_267 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_267);
				if ( s >= 0 ) return s;
				break;

			// State 268 rewinds first so the predicate sees the decision start, then seeks back.
			case 268: 
				int LA291_268 = input.LA(1);

				 
				int index291_268 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_268);
				if ( s >= 0 ) return s;
				break;

			// State 269: with isTableAlias() true it returns 2, leaving the stream where lookahead
			// stopped.
			case 269: 
				int LA291_269 = input.LA(1);

				 
				int index291_269 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_269);
				if ( s >= 0 ) return s;
				break;

			// State 270 behaves like state 0; the predicate, not the next token type, picks the
			// result.
			case 270: 
				int LA291_270 = input.LA(1);

				 
				int index291_270 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_270);
				if ( s >= 0 ) return s;
				break;

			// State 271 saves Index before Rewind so that Seek can undo the predicate's movement.
			case 271: 
				int LA291_271 = input.LA(1);

				 
				int index291_271 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_271);
				if ( s >= 0 ) return s;
				break;

			// State 272: a true isTableAlias gives 2 and a false one gives 5, with the position
			// restored.
			case 272: 
				int LA291_272 = input.LA(1);

				 
				int index291_272 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_272);
				if ( s >= 0 ) return s;
				break;

			// State 273 repeats the rewind, predicate and seek sequence and always returns 2 or 5.
			case 273: 
				int LA291_273 = input.LA(1);

				 
				int index291_273 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_273);
				if ( s >= 0 ) return s;
				break;

			// State 274: because of the else-if (true) fallback, a false predicate still returns
			// 5.
			case 274: 
				int LA291_274 = input.LA(1);

				 
				int index291_274 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_274);
				if ( s >= 0 ) return s;
				break;

			// State 275 never reaches the error code after the switch; s leaves here as 2 or 5.
			case 275: 
				int LA291_275 = input.LA(1);

				 
				int index291_275 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_275);
				if ( s >= 0 ) return s;
				break;

			// State 276 rewinds first so the predicate sees the decision start, then seeks back.
			case 276: 
				int LA291_276 = input.LA(1);

				 
				int index291_276 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_276);
				if ( s >= 0 ) return s;
				break;

			// State 277: with isTableAlias() true it returns 2, leaving the stream where lookahead
			// stopped.
			case 277: 
				int LA291_277 = input.LA(1);

				 
				int index291_277 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_277);
				if ( s >= 0 ) return s;
				break;

			// State 278 behaves like state 0; the predicate, not the next token type, picks the
			// result.
			case 278: 
				int LA291_278 = input.LA(1);

				 
				int index291_278 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_278);
				if ( s >= 0 ) return s;
				break;

			// State 279 saves Index before Rewind so that Seek can undo the predicate's movement.
			case 279: 
				int LA291_279 = input.LA(1);

				 
				int index291_279 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_279);
				if ( s >= 0 ) return s;
				break;

			// State 280: a true isTableAlias gives 2 and a false one gives 5, with the position
			// restored.
			case 280: 
				int LA291_280 = input.LA(1);

				 
				int index291_280 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_280);
				if ( s >= 0 ) return s;
				break;

			// State 281 repeats the rewind, predicate and seek sequence and always returns 2 or 5.
			case 281: 
				int LA291_281 = input.LA(1);

				 
				int index291_281 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_281);
				if ( s >= 0 ) return s;
				break;

			// State 282: because of the else-if (true) fallback, a false predicate still returns
			// 5.
			case 282: 
				int LA291_282 = input.LA(1);

				 
				int index291_282 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_282);
				if ( s >= 0 ) return s;
				break;

			// State 283 never reaches the error code after the switch; s leaves here as 2 or 5.
			case 283: 
				int LA291_283 = input.LA(1);

				 
				int index291_283 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_283);
				if ( s >= 0 ) return s;
				break;

			// State 284 rewinds first so the predicate sees the decision start, then seeks back.
			case 284: 
				int LA291_284 = input.LA(1);

				 
				int index291_284 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_284);
				if ( s >= 0 ) return s;
				break;

			// State 285: with isTableAlias() true it returns 2, leaving the stream where lookahead
			// stopped.
			case 285: 
				int LA291_285 = input.LA(1);

				 
				int index291_285 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_285);
				if ( s >= 0 ) return s;
				break;

			// State 286 behaves like state 0; the predicate, not the next token type, picks the
			// result.
			case 286: 
				int LA291_286 = input.LA(1);

				 
				int index291_286 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_286);
				if ( s >= 0 ) return s;
				break;

			// State 287 saves Index before Rewind so that Seek can undo the predicate's movement.
			case 287: 
				int LA291_287 = input.LA(1);

				 
				int index291_287 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_287);
				if ( s >= 0 ) return s;
				break;

			// State 288: a true isTableAlias gives 2 and a false one gives 5, with the position
			// restored.
			case 288: 
				int LA291_288 = input.LA(1);

				 
				int index291_288 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_288);
				if ( s >= 0 ) return s;
				break;

			// State 289 repeats the rewind, predicate and seek sequence and always returns 2 or 5.
			case 289: 
				int LA291_289 = input.LA(1);

				 
				int index291_289 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_289);
				if ( s >= 0 ) return s;
				break;

			// State 290: because of the else-if (true) fallback, a false predicate still returns
			// 5.
			case 290: 
				int LA291_290 = input.LA(1);

				 
				int index291_290 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_290);
				if ( s >= 0 ) return s;
				break;

			// State 291 never reaches the error code after the switch; s leaves here as 2 or 5.
			case 291: 
				int LA291_291 = input.LA(1);

				 
				int index291_291 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_291);
				if ( s >= 0 ) return s;
				break;

			// State 292 rewinds first so the predicate sees the decision start, then seeks back.
			case 292: 
				int LA291_292 = input.LA(1);

				 
				int index291_292 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_292);
				if ( s >= 0 ) return s;
				break;

			// State 293: with isTableAlias() true it returns 2, leaving the stream where lookahead
			// stopped.
			case 293: 
				int LA291_293 = input.LA(1);

				 
				int index291_293 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_293);
				if ( s >= 0 ) return s;
				break;

			// State 294 behaves like state 0; the predicate, not the next token type, picks the
			// result.
			case 294: 
				int LA291_294 = input.LA(1);

				 
				int index291_294 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_294);
				if ( s >= 0 ) return s;
				break;

			// State 295 saves Index before Rewind so that Seek can undo the predicate's movement.
			case 295: 
				int LA291_295 = input.LA(1);

				 
				int index291_295 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_295);
				if ( s >= 0 ) return s;
				break;

			// State 296: a true isTableAlias gives 2 and a false one gives 5, with the position
			// restored.
			case 296: 
				int LA291_296 = input.LA(1);

				 
				int index291_296 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_296);
				if ( s >= 0 ) return s;
				break;

			// State 297 repeats the rewind, predicate and seek sequence and always returns 2 or 5.
			case 297: 
				int LA291_297 = input.LA(1);

				 
				int index291_297 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_297);
				if ( s >= 0 ) return s;
				break;

			// State 298: because of the else-if (true) fallback, a false predicate still returns
			// 5.
			case 298: 
				int LA291_298 = input.LA(1);

				 
				int index291_298 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_298);
				if ( s >= 0 ) return s;
				break;

			// State 299 never reaches the error code after the switch; s leaves here as 2 or 5.
			case 299: 
				int LA291_299 = input.LA(1);

				 
				int index291_299 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_299);
				if ( s >= 0 ) return s;
				break;

			// State 300 rewinds first so the predicate sees the decision start, then seeks back.
			case 300: 
				int LA291_300 = input.LA(1);

				 
				int index291_300 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_300);
				if ( s >= 0 ) return s;
				break;

			// State 301: with isTableAlias() true it returns 2, leaving the stream where lookahead
			// stopped.
			case 301: 
				int LA291_301 = input.LA(1);

				 
				int index291_301 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_301);
				if ( s >= 0 ) return s;
				break;

			// State 302 behaves like state 0; the predicate, not the next token type, picks the
			// result.
			case 302: 
				int LA291_302 = input.LA(1);

				 
				int index291_302 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_302);
				if ( s >= 0 ) return s;
				break;

			// State 303 saves Index before Rewind so that Seek can undo the predicate's movement.
			case 303: 
				int LA291_303 = input.LA(1);

				 
				int index291_303 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_303);
				if ( s >= 0 ) return s;
				break;

			// State 304: a true isTableAlias gives 2 and a false one gives 5, with the position
			// restored.
			case 304: 
				int LA291_304 = input.LA(1);

				 
				int index291_304 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_304);
				if ( s >= 0 ) return s;
				break;

			// State 305 repeats the rewind, predicate and seek sequence and always returns 2 or 5.
			case 305: 
				int LA291_305 = input.LA(1);

				 
				int index291_305 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_305);
				if ( s >= 0 ) return s;
				break;

			// State 306: because of the else-if (true) fallback, a false predicate still returns
			// 5.
			case 306: 
				int LA291_306 = input.LA(1);

				 
				int index291_306 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_306);
				if ( s >= 0 ) return s;
				break;

			// State 307 never reaches the error code after the switch; s leaves here as 2 or 5.
			case 307: 
				int LA291_307 = input.LA(1);

				 
				int index291_307 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_307);
				if ( s >= 0 ) return s;
				break;

			// State 308 rewinds first so the predicate sees the decision start, then seeks back.
			case 308: 
				int LA291_308 = input.LA(1);

				 
				int index291_308 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_308);
				if ( s >= 0 ) return s;
				break;

			// State 309: with isTableAlias() true it returns 2, leaving the stream where lookahead
			// stopped.
			case 309: 
				int LA291_309 = input.LA(1);

				 
				int index291_309 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_309);
				if ( s >= 0 ) return s;
				break;

			// State 310 behaves like state 0; the predicate, not the next token type, picks the
			// result.
			case 310: 
				int LA291_310 = input.LA(1);

				 
				int index291_310 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_310);
				if ( s >= 0 ) return s;
				break;

			// State 311 saves Index before Rewind so that Seek can undo the predicate's movement.
			case 311: 
				int LA291_311 = input.LA(1);

				 
				int index291_311 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_311);
				if ( s >= 0 ) return s;
				break;

			// State 312: a true isTableAlias gives 2 and a false one gives 5, with the position
			// restored.
			case 312: 
				int LA291_312 = input.LA(1);

				 
				int index291_312 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_312);
				if ( s >= 0 ) return s;
				break;

			// State 313 repeats the rewind, predicate and seek sequence and always returns 2 or 5.
			case 313: 
				int LA291_313 = input.LA(1);

				 
				int index291_313 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_313);
				if ( s >= 0 ) return s;
				break;

			// State 314: because of the else-if (true) fallback, a false predicate still returns
			// 5.
			case 314: 
				int LA291_314 = input.LA(1);

				 
				int index291_314 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_314);
				if ( s >= 0 ) return s;
				break;

			// State 315 never reaches the error code after the switch; s leaves here as 2 or 5.
			case 315: 
				int LA291_315 = input.LA(1);

				 
				int index291_315 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_315);
				if ( s >= 0 ) return s;
				break;

			// State 316 rewinds first so the predicate sees the decision start, then seeks back.
			case 316: 
				int LA291_316 = input.LA(1);

				 
				int index291_316 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_316);
				if ( s >= 0 ) return s;
				break;

			// State 317: with isTableAlias() true it returns 2, leaving the stream where lookahead
			// stopped.
			case 317: 
				int LA291_317 = input.LA(1);

				 
				int index291_317 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_317);
				if ( s >= 0 ) return s;
				break;

			// State 318 behaves like state 0; the predicate, not the next token type, picks the
			// result.
			case 318: 
				int LA291_318 = input.LA(1);

				 
				int index291_318 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_318);
				if ( s >= 0 ) return s;
				break;

			// State 319 saves Index before Rewind so that Seek can undo the predicate's movement.
			case 319: 
				int LA291_319 = input.LA(1);

				 
				int index291_319 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_319);
				if ( s >= 0 ) return s;
				break;

			// State 320: a true isTableAlias gives 2 and a false one gives 5, with the position
			// restored.
			case 320: 
				int LA291_320 = input.LA(1);

				 
				int index291_320 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_320);
				if ( s >= 0 ) return s;
				break;

			// State 321 repeats the rewind, predicate and seek sequence and always returns 2 or 5.
			case 321: 
				int LA291_321 = input.LA(1);

				 
				int index291_321 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_321);
				if ( s >= 0 ) return s;
				break;

			// State 322: because of the else-if (true) fallback, a false predicate still returns
			// 5.
			case 322: 
				int LA291_322 = input.LA(1);

				 
				int index291_322 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_322);
				if ( s >= 0 ) return s;
				break;

			// State 323 never reaches the error code after the switch; s leaves here as 2 or 5.
			case 323: 
				int LA291_323 = input.LA(1);

				 
				int index291_323 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_323);
				if ( s >= 0 ) return s;
				break;

			// State 324 rewinds first so the predicate sees the decision start, then seeks back.
			case 324: 
				int LA291_324 = input.LA(1);

				 
				int index291_324 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_324);
				if ( s >= 0 ) return s;
				break;

			// State 325: with isTableAlias() true it returns 2, leaving the stream where lookahead
			// stopped.
			case 325: 
				int LA291_325 = input.LA(1);

				 
				int index291_325 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_325);
				if ( s >= 0 ) return s;
				break;

			// State 326 behaves like state 0; the predicate, not the next token type, picks the
			// result.
			case 326: 
				int LA291_326 = input.LA(1);

				 
				int index291_326 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_326);
				if ( s >= 0 ) return s;
				break;

			// State 327 saves Index before Rewind so that Seek can undo the predicate's movement.
			case 327: 
				int LA291_327 = input.LA(1);

				 
				int index291_327 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_327);
				if ( s >= 0 ) return s;
				break;

			// State 328: a true isTableAlias gives 2 and a false one gives 5, with the position
			// restored.
			case 328: 
				int LA291_328 = input.LA(1);

				 
				int index291_328 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_328);
				if ( s >= 0 ) return s;
				break;

			// State 329 repeats the rewind, predicate and seek sequence and always returns 2 or 5.
			case 329: 
				int LA291_329 = input.LA(1);

				 
				int index291_329 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_329);
				if ( s >= 0 ) return s;
				break;

			// State 330: because of the else-if (true) fallback, a false predicate still returns
			// 5.
			case 330: 
				int LA291_330 = input.LA(1);

				 
				int index291_330 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_330);
				if ( s >= 0 ) return s;
				break;

			// State 331 never reaches the error code after the switch; s leaves here as 2 or 5.
			case 331: 
				int LA291_331 = input.LA(1);

				 
				int index291_331 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_331);
				if ( s >= 0 ) return s;
				break;

			// State 332 rewinds first so the predicate sees the decision start, then seeks back.
			case 332: 
				int LA291_332 = input.LA(1);

				 
				int index291_332 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_332);
				if ( s >= 0 ) return s;
				break;

			// State 333: with isTableAlias() true it returns 2, leaving the stream where lookahead
			// stopped.
			case 333: 
				int LA291_333 = input.LA(1);

				 
				int index291_333 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_333);
				if ( s >= 0 ) return s;
				break;

			// State 334 behaves like state 0; the predicate, not the next token type, picks the
			// result.
			case 334: 
				int LA291_334 = input.LA(1);

				 
				int index291_334 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_334);
				if ( s >= 0 ) return s;
				break;

			// State 335 saves Index before Rewind so that Seek can undo the predicate's movement.
			case 335: 
				int LA291_335 = input.LA(1);

				 
				int index291_335 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_335);
				if ( s >= 0 ) return s;
				break;

			// State 336: a true isTableAlias gives 2 and a false one gives 5, with the position
			// restored.
			case 336: 
				int LA291_336 = input.LA(1);

				 
				int index291_336 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_336);
				if ( s >= 0 ) return s;
				break;

			// State 337 repeats the rewind, predicate and seek sequence and always returns 2 or 5.
			case 337: 
				int LA291_337 = input.LA(1);

				 
				int index291_337 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_337);
				if ( s >= 0 ) return s;
				break;

			// State 338: because of the else-if (true) fallback, a false predicate still returns
			// 5.
			case 338: 
				int LA291_338 = input.LA(1);

				 
				int index291_338 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_338);
				if ( s >= 0 ) return s;
				break;

			// State 339 never reaches the error code after the switch; s leaves here as 2 or 5.
			case 339: 
				int LA291_339 = input.LA(1);

				 
				int index291_339 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_339);
				if ( s >= 0 ) return s;
				break;

			// State 340 rewinds first so the predicate sees the decision start, then seeks back.
			case 340: 
				int LA291_340 = input.LA(1);

				 
				int index291_340 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_340);
				if ( s >= 0 ) return s;
				break;

			// State 341: with isTableAlias() true it returns 2, leaving the stream where lookahead
			// stopped.
			case 341: 
				int LA291_341 = input.LA(1);

				 
				int index291_341 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_341);
				if ( s >= 0 ) return s;
				break;

			// State 342 behaves like state 0; the predicate, not the next token type, picks the
			// result.
			case 342: 
				int LA291_342 = input.LA(1);

				 
				int index291_342 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_342);
				if ( s >= 0 ) return s;
				break;

			// State 343 saves Index before Rewind so that Seek can undo the predicate's movement.
			case 343: 
				int LA291_343 = input.LA(1);

				 
				int index291_343 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_343);
				if ( s >= 0 ) return s;
				break;

			// State 344: a true isTableAlias gives 2 and a false one gives 5, with the position
			// restored.
			case 344: 
				int LA291_344 = input.LA(1);

				 
				int index291_344 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_344);
				if ( s >= 0 ) return s;
				break;

			// State 345 repeats the rewind, predicate and seek sequence and always returns 2 or 5.
			case 345: 
				int LA291_345 = input.LA(1);

				 
				int index291_345 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_345);
				if ( s >= 0 ) return s;
				break;

			// State 346: because of the else-if (true) fallback, a false predicate still returns
			// 5.
			case 346: 
				int LA291_346 = input.LA(1);

				 
				int index291_346 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_346);
				if ( s >= 0 ) return s;
				break;

			// State 347 never reaches the error code after the switch; s leaves here as 2 or 5.
			case 347: 
				int LA291_347 = input.LA(1);

				 
				int index291_347 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_347);
				if ( s >= 0 ) return s;
				break;

			// State 348 rewinds first so the predicate sees the decision start, then seeks back.
			case 348: 
				int LA291_348 = input.LA(1);

				 
				int index291_348 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_348);
				if ( s >= 0 ) return s;
				break;

			// State 349: with isTableAlias() true it returns 2, leaving the stream where lookahead
			// stopped.
			case 349: 
				int LA291_349 = input.LA(1);

				 
				int index291_349 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_349);
				if ( s >= 0 ) return s;
				break;

			// State 350 behaves like state 0; the predicate, not the next token type, picks the
			// result.
			case 350: 
				int LA291_350 = input.LA(1);

				 
				int index291_350 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_350);
				if ( s >= 0 ) return s;
				break;

			// State 351 saves Index before Rewind so that Seek can undo the predicate's movement.
			case 351: 
				int LA291_351 = input.LA(1);

				 
				int index291_351 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_351);
				if ( s >= 0 ) return s;
				break;

			// State 352: a true isTableAlias gives 2 and a false one gives 5, with the position
			// restored.
			case 352: 
				int LA291_352 = input.LA(1);

				 
				int index291_352 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_352);
				if ( s >= 0 ) return s;
				break;

			// State 353 repeats the rewind, predicate and seek sequence and always returns 2 or 5.
			case 353: 
				int LA291_353 = input.LA(1);

				 
				int index291_353 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_353);
				if ( s >= 0 ) return s;
				break;

			// State 354: because of the else-if (true) fallback, a false predicate still returns
			// 5.
			case 354: 
				int LA291_354 = input.LA(1);

				 
				int index291_354 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_354);
				if ( s >= 0 ) return s;
				break;

			// State 355 never reaches the error code after the switch; s leaves here as 2 or 5.
			case 355: 
				int LA291_355 = input.LA(1);

				 
				int index291_355 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_355);
				if ( s >= 0 ) return s;
				break;

			// State 356 rewinds first so the predicate sees the decision start, then seeks back.
			case 356: 
				int LA291_356 = input.LA(1);

				 
				int index291_356 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_356);
				if ( s >= 0 ) return s;
				break;

			// State 357: with isTableAlias() true it returns 2, leaving the stream where lookahead
			// stopped.
			case 357: 
				int LA291_357 = input.LA(1);

				 
				int index291_357 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_357);
				if ( s >= 0 ) return s;
				break;

			// State 358 behaves like state 0; the predicate, not the next token type, picks the
			// result.
			case 358: 
				int LA291_358 = input.LA(1);

				 
				int index291_358 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_358);
				if ( s >= 0 ) return s;
				break;

			// State 359 saves Index before Rewind so that Seek can undo the predicate's movement.
			case 359: 
				int LA291_359 = input.LA(1);

				 
				int index291_359 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_359);
				if ( s >= 0 ) return s;
				break;

			// State 360: a true isTableAlias gives 2 and a false one gives 5, with the position
			// restored.
			case 360: 
				int LA291_360 = input.LA(1);

				 
				int index291_360 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_360);
				if ( s >= 0 ) return s;
				break;

			// State 361 repeats the rewind, predicate and seek sequence and always returns 2 or 5.
			case 361: 
				int LA291_361 = input.LA(1);

				 
				int index291_361 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_361);
				if ( s >= 0 ) return s;
				break;

			// State 362: because of the else-if (true) fallback, a false predicate still returns
			// 5.
			case 362: 
				int LA291_362 = input.LA(1);

				 
				int index291_362 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_362);
				if ( s >= 0 ) return s;
				break;

			// State 363 never reaches the error code after the switch; s leaves here as 2 or 5.
			case 363: 
				int LA291_363 = input.LA(1);

				 
				int index291_363 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_363);
				if ( s >= 0 ) return s;
				break;

			// State 364 rewinds first so the predicate sees the decision start, then seeks back.
			case 364: 
				int LA291_364 = input.LA(1);

				 
				int index291_364 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_364);
				if ( s >= 0 ) return s;
				break;

			// State 365: with isTableAlias() true it returns 2, leaving the stream where lookahead
			// stopped.
			case 365: 
				int LA291_365 = input.LA(1);

				 
				int index291_365 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_365);
				if ( s >= 0 ) return s;
				break;

			// State 366 behaves like state 0; the predicate, not the next token type, picks the
			// result.
			case 366: 
				int LA291_366 = input.LA(1);

				 
				int index291_366 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_366);
				if ( s >= 0 ) return s;
				break;

			// State 367 saves Index before Rewind so that Seek can undo the predicate's movement.
			case 367: 
				int LA291_367 = input.LA(1);

				 
				int index291_367 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_367);
				if ( s >= 0 ) return s;
				break;

			// State 368: a true isTableAlias gives 2 and a false one gives 5, with the position
			// restored.
			case 368: 
				int LA291_368 = input.LA(1);

				 
				int index291_368 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_368);
				if ( s >= 0 ) return s;
				break;

			// State 369 repeats the rewind, predicate and seek sequence and always returns 2 or 5.
			case 369: 
				int LA291_369 = input.LA(1);

				 
				int index291_369 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_369);
				if ( s >= 0 ) return s;
				break;

			// State 370: because of the else-if (true) fallback, a false predicate still returns
			// 5.
			case 370: 
				int LA291_370 = input.LA(1);

				 
				int index291_370 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_370);
				if ( s >= 0 ) return s;
				break;

			// State 371 never reaches the error code after the switch; s leaves here as 2 or 5.
			case 371: 
				int LA291_371 = input.LA(1);

				 
				int index291_371 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_371);
				if ( s >= 0 ) return s;
				break;

			// State 372 rewinds first so the predicate sees the decision start, then seeks back.
			case 372: 
				int LA291_372 = input.LA(1);

				 
				int index291_372 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_372);
				if ( s >= 0 ) return s;
				break;

			// State 373: with isTableAlias() true it returns 2, leaving the stream where lookahead
			// stopped.
			case 373: 
				int LA291_373 = input.LA(1);

				 
				int index291_373 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_373);
				if ( s >= 0 ) return s;
				break;

			// State 374 behaves like state 0; the predicate, not the next token type, picks the
			// result.
			case 374: 
				int LA291_374 = input.LA(1);

				 
				int index291_374 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_374);
				if ( s >= 0 ) return s;
				break;

			// State 375 saves Index before Rewind so that Seek can undo the predicate's movement.
			case 375: 
				int LA291_375 = input.LA(1);

				 
				int index291_375 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_375);
				if ( s >= 0 ) return s;
				break;

			// State 376: a true isTableAlias gives 2 and a false one gives 5, with the position
			// restored.
			case 376: 
				int LA291_376 = input.LA(1);

				 
				int index291_376 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_376);
				if ( s >= 0 ) return s;
				break;

			// State 377 repeats the rewind, predicate and seek sequence and always returns 2 or 5.
			case 377: 
				int LA291_377 = input.LA(1);

				 
				int index291_377 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_377);
				if ( s >= 0 ) return s;
				break;

			// State 378: because of the else-if (true) fallback, a false predicate still returns
			// 5.
			case 378: 
				int LA291_378 = input.LA(1);

				 
				int index291_378 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_378);
				if ( s >= 0 ) return s;
				break;

			// State 379 never reaches the error code after the switch; s leaves here as 2 or 5.
			case 379: 
				int LA291_379 = input.LA(1);

				 
				int index291_379 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_379);
				if ( s >= 0 ) return s;
				break;

			// State 380 rewinds first so the predicate sees the decision start, then seeks back.
			case 380: 
				int LA291_380 = input.LA(1);

				 
				int index291_380 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_380);
				if ( s >= 0 ) return s;
				break;

			// State 381: with isTableAlias() true it returns 2, leaving the stream where lookahead
			// stopped.
			case 381: 
				int LA291_381 = input.LA(1);

				 
				int index291_381 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_381);
				if ( s >= 0 ) return s;
				break;

			// State 382 behaves like state 0; the predicate, not the next token type, picks the
			// result.
			case 382: 
				int LA291_382 = input.LA(1);

				 
				int index291_382 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_382);
				if ( s >= 0 ) return s;
				break;

			// State 383 saves Index before Rewind so that Seek can undo the predicate's movement.
			case 383: 
				int LA291_383 = input.LA(1);

				 
				int index291_383 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_383);
				if ( s >= 0 ) return s;
				break;

			// State 384: a true isTableAlias gives 2 and a false one gives 5, with the position
			// restored.
			case 384: 
				int LA291_384 = input.LA(1);

				 
				int index291_384 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_384);
				if ( s >= 0 ) return s;
				break;

			// State 385 repeats the rewind, predicate and seek sequence and always returns 2 or 5.
			case 385: 
				int LA291_385 = input.LA(1);

				 
				int index291_385 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_385);
				if ( s >= 0 ) return s;
				break;

			// State 386: because of the else-if (true) fallback, a false predicate still returns
			// 5.
			case 386: 
				int LA291_386 = input.LA(1);

				 
				int index291_386 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_386);
				if ( s >= 0 ) return s;
				break;

			// State 387 never reaches the error code after the switch; s leaves here as 2 or 5.
			case 387: 
				int LA291_387 = input.LA(1);

				 
				int index291_387 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_387);
				if ( s >= 0 ) return s;
				break;

			// State 388 rewinds first so the predicate sees the decision start, then seeks back.
			case 388: 
				int LA291_388 = input.LA(1);

				 
				int index291_388 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_388);
				if ( s >= 0 ) return s;
				break;

			// State 389: with isTableAlias() true it returns 2, leaving the stream where lookahead
			// stopped.
			case 389: 
				int LA291_389 = input.LA(1);

				 
				int index291_389 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_389);
				if ( s >= 0 ) return s;
				break;

			// State 390 behaves like state 0; the predicate, not the next token type, picks the
			// result.
			case 390: 
				int LA291_390 = input.LA(1);

				 
				int index291_390 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_390);
				if ( s >= 0 ) return s;
				break;

			// State 391 saves Index before Rewind so that Seek can undo the predicate's movement.
			case 391: 
				int LA291_391 = input.LA(1);

				 
				int index291_391 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_391);
				if ( s >= 0 ) return s;
				break;

			// State 392: a true isTableAlias gives 2 and a false one gives 5, with the position
			// restored.
			case 392: 
				int LA291_392 = input.LA(1);

				 
				int index291_392 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_392);
				if ( s >= 0 ) return s;
				break;

			// State 393 repeats the rewind, predicate and seek sequence and always returns 2 or 5.
			case 393: 
				int LA291_393 = input.LA(1);

				 
				int index291_393 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_393);
				if ( s >= 0 ) return s;
				break;

			// State 394: because of the else-if (true) fallback, a false predicate still returns
			// 5.
			case 394: 
				int LA291_394 = input.LA(1);

				 
				int index291_394 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_394);
				if ( s >= 0 ) return s;
				break;

			// State 395 never reaches the error code after the switch; s leaves here as 2 or 5.
			case 395: 
				int LA291_395 = input.LA(1);

				 
				int index291_395 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_395);
				if ( s >= 0 ) return s;
				break;

			// State 396 rewinds first so the predicate sees the decision start, then seeks back.
			case 396: 
				int LA291_396 = input.LA(1);

				 
				int index291_396 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_396);
				if ( s >= 0 ) return s;
				break;

			// State 397: with isTableAlias() true it returns 2, leaving the stream where lookahead
			// stopped.
			case 397: 
				int LA291_397 = input.LA(1);

				 
				int index291_397 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_397);
				if ( s >= 0 ) return s;
				break;

			// State 398 behaves like state 0; the predicate, not the next token type, picks the
			// result.
			case 398: 
				int LA291_398 = input.LA(1);

				 
				int index291_398 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_398);
				if ( s >= 0 ) return s;
				break;

			// State 399 saves Index before Rewind so that Seek can undo the predicate's movement.
			case 399: 
				int LA291_399 = input.LA(1);

				 
				int index291_399 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_399);
				if ( s >= 0 ) return s;
				break;

			// State 400: a true isTableAlias gives 2 and a false one gives 5, with the position
			// restored.
			case 400: 
				int LA291_400 = input.LA(1);

				 
				int index291_400 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_400);
				if ( s >= 0 ) return s;
				break;

			// State 401 repeats the rewind, predicate and seek sequence and always returns 2 or 5.
			case 401: 
				int LA291_401 = input.LA(1);

				 
				int index291_401 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_401);
				if ( s >= 0 ) return s;
				break;

			// State 402: because of the else-if (true) fallback, a false predicate still returns
			// 5.
			case 402: 
				int LA291_402 = input.LA(1);

				 
				int index291_402 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_402);
				if ( s >= 0 ) return s;
				break;

			// State 403 never reaches the error code after the switch; s leaves here as 2 or 5.
			case 403: 
				int LA291_403 = input.LA(1);

				 
				int index291_403 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_403);
				if ( s >= 0 ) return s;
				break;

			// State 404 rewinds first so the predicate sees the decision start, then seeks back.
			case 404: 
				int LA291_404 = input.LA(1);

				 
				int index291_404 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_404);
				if ( s >= 0 ) return s;
				break;

			// State 405: with isTableAlias() true it returns 2, leaving the stream where lookahead
			// stopped.
			case 405: 
				int LA291_405 = input.LA(1);

				 
				int index291_405 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_405);
				if ( s >= 0 ) return s;
				break;

			// State 406 behaves like state 0; the predicate, not the next token type, picks the
			// result.
			case 406: 
				int LA291_406 = input.LA(1);

				 
				int index291_406 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_406);
				if ( s >= 0 ) return s;
				break;

			// State 407 saves Index before Rewind so that Seek can undo the predicate's movement.
			case 407: 
				int LA291_407 = input.LA(1);

				 
				int index291_407 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_407);
				if ( s >= 0 ) return s;
				break;

			// State 408: a true isTableAlias gives 2 and a false one gives 5, with the position
			// restored.
			case 408: 
				int LA291_408 = input.LA(1);

				 
				int index291_408 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_408);
				if ( s >= 0 ) return s;
				break;

			// State 409 repeats the rewind, predicate and seek sequence and always returns 2 or 5.
			case 409: 
				int LA291_409 = input.LA(1);

				 
				int index291_409 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				input.Seek(index291_409);
				if ( s >= 0 ) return s;
				break;

			// State 410 is the highest listed state; any larger s, such as 411, skips the switch
			// and reaches the failure handling below.
			case 410: 
				int LA291_410 = input.LA(1);

				 
				int index291_410 = input.Index;
				input.Rewind(); 
				s = -1;
				if ( (isTableAlias()) ) { s = 2; }

				else if ( (true) ) { s = 5; }

				 
				// Seeking back here, as in every state, means the caller sees the same stream
				// position on return as when prediction handed over.
				input.Seek(index291_410);
				if ( s >= 0 ) return s;
				break;
			}
			// Only states with no matching case get here. While backtracking, the failure is
			// signalled by setting state.failed and returning -1 instead of throwing, so a
			// speculative parse attempt can fail without an exception.
			if (state.backtracking > 0) {state.failed = true; return -1;}
			// Outside backtracking, the exception records the DFA description, decision number
			// 1684 (the same number as in the method name), the original state _s and the stream,
			// so the error can report where parsing stood.
			Antlr.Runtime.NoViableAltException nvae =
				new Antlr.Runtime.NoViableAltException(dfa.Description, 1684, _s, input);
			// The DFA's Error hook receives the exception before it is thrown, so it can act on
			// the failure first.
			dfa.Error(nvae);
			// Example: s = 411 with backtracking at 0 matches no case, skips the -1 return and
			// ends here, so the exception propagates to whoever requested the prediction.
			throw nvae;
	}
}}
