/*
 * Resolves the predicated states of parsing decision 292 by looking one token ahead. Given a state
 * number, the method reads the next token's type, calls Rewind, and walks an ordered chain of
 * tests. Each test pairs one token type with a case-insensitive check that the next token's text
 * is "subpartition". The first test that holds names the state to move to. Each case then seeks
 * back to the index it recorded on entry before returning. When no test holds, or the state has no
 * case, control reaches the shared tail after the switch, which either flags a backtracking
 * failure or reports and throws NoViableAltException.
 */
using System;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;

namespace Talmerex.VisualExpert.ParserV2.Grammars {
	public partial class PLSQLALLV1Parser : BaseParser
	{
		/// <summary>
		/// Called with the DFA state s that needs a predicate, the DFA that owns decision 292, and
		/// the stream being parsed. It returns the next state number, or -1 when a speculative
		/// parse fails. It shares the parser's state object: it reads state.backtracking and may
		/// set state.failed. The token-type and state constants it compares and assigns are
		/// referenced unqualified, so they come from this class or its base. All tests here look
		/// only at the single next token, never further ahead.
		/// </summary>
		private int SpecialStateTransition292(DFA dfa, int s, IIntStream _input)
		{
		    // The cast goes through object so that it compiles whatever the static relationship
		    // between the two interfaces. The token stream is needed because the tests fetch token
		    // text through LT(1). If the stream passed in is not an ITokenStream, the cast throws
		    // InvalidCastException before any state is examined.
		    ITokenStream input = (ITokenStream)(object)_input;
			// The entry state is kept in _s because every case overwrites s with -1 and then with
			// its chosen target. The exception at the end reports _s, so the error names the state
			// that was entered rather than -1 or a half-chosen target.
			int _s = s;
			// Cases run from 0 to 61 with no gaps. A state number outside that range has no case,
			// goes straight to the error tail, and never touches the stream, so there is no Rewind
			// or Seek on that path.
			switch (s)
			{
				// State 0 chooses among fifteen targets, with PERIOD tested first. Trace: the next
				// token has type SQL92_RESERVED_DELETE and text "SubPartition". The PERIOD,
				// REGULAR_ID, DELIMITED_ID and SQL92_RESERVED_EXISTS tests fail on type, and the
				// SQL92_RESERVED_DELETE test passes both checks. s becomes 6, the stream seeks
				// back, and 6 is returned.
				case 0: 
					// The token type is read at the position the caller left the stream in, before
					// Rewind runs.
					int LA292_88 = input.LA(1);
					// Records the position so the Seek at the end of the case can restore it,
					// whatever Rewind changes in between.
					int index292_88 = input.Index;
					// Under the ANTLR IIntStream contract, Rewind with no argument moves back to
					// the stream's last mark. The LT(1) calls in the tests below read from
					// wherever the stream stands after this call.
					input.Rewind();
					// -1 means "no state chosen". It survives to the check below only if every
					// test in the chain fails.
					s = -1;
					
					    				// Tests run top to bottom and the first hit wins. Because
					    				// && short-circuits, LT(1) and the text comparison run
					    				// only for a test whose token type already matches. A
					    				// token of any other type costs just integer comparisons.
					    				if ( LA292_88==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EXCLAMATION_OPERATOR_PART;
					    } else if ( LA292_88==REGULAR_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 3;
					    } else if ( LA292_88==DELIMITED_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 4;
					    } else if ( LA292_88==SQL92_RESERVED_EXISTS && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 5;
					    } else if ( LA292_88==SQL92_RESERVED_DELETE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 6;
					    } else if ( LA292_88==SQL92_RESERVED_CURSOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 7;
					    } else if ( LA292_88==SQL92_RESERVED_PRIOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 8;
					    } else if ( LA292_88==PLSQL_RESERVED_LOCK && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 9;
					    } else if ( LA292_88==SQL92_RESERVED_CURRENT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = B;
					    } else if ( LA292_88==SQL92_RESERVED_TRUE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BAD;
					    } else if ( LA292_88==SQL92_RESERVED_FALSE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BINDVAR_QUESTION_MARK;
					    } else if ( LA292_88==SQL92_RESERVED_EXCEPTION && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BIT_STRING_LIT;
					    } else if ( LA292_88==PLSQL_NON_RESERVED_PIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = C;
					    } else if ( LA292_88==PLSQL_NON_RESERVED_UNPIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CARRET_OPERATOR_PART;
					    } else if ( LA292_88==SQL92_RESERVED_FETCH && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING;
					    }
					    
					// Seek runs whether or not a test matched. The caller's stream position is
					// therefore restored both before a state is returned and before the error tail
					// runs.
					input.Seek(index292_88);
					// Only non-negative values are states. The -1 marker falls through to the
					// break.
					if ( s >= 0 ) return s;
					// Leaving the switch leads to the shared failure code, with s still -1.
					break;
				// State 1 uses the same fifteen-way chain as state 0, with the same targets and
				// PERIOD first. Trace: a REGULAR_ID token with text "subpartition" passes the
				// second test and yields 3. The same type with text "partition" fails every test,
				// leaves s at -1, and ends in the tail.
				case 1: 
					int LA292_121 = input.LA(1);
					int index292_121 = input.Index;
					input.Rewind();
					s = -1;
					
					    				// A token whose text matches but whose type is none of the
					    				// fifteen listed here, such as LEFT_PAREN, also ends at
					    				// -1. The text check alone never chooses a state.
					    				if ( LA292_121==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EXCLAMATION_OPERATOR_PART;
					    } else if ( LA292_121==REGULAR_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 3;
					    } else if ( LA292_121==DELIMITED_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 4;
					    } else if ( LA292_121==SQL92_RESERVED_EXISTS && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 5;
					    } else if ( LA292_121==SQL92_RESERVED_DELETE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 6;
					    } else if ( LA292_121==SQL92_RESERVED_CURSOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 7;
					    } else if ( LA292_121==SQL92_RESERVED_PRIOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 8;
					    } else if ( LA292_121==PLSQL_RESERVED_LOCK && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 9;
					    } else if ( LA292_121==SQL92_RESERVED_CURRENT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = B;
					    } else if ( LA292_121==SQL92_RESERVED_TRUE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BAD;
					    } else if ( LA292_121==SQL92_RESERVED_FALSE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BINDVAR_QUESTION_MARK;
					    } else if ( LA292_121==SQL92_RESERVED_EXCEPTION && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BIT_STRING_LIT;
					    } else if ( LA292_121==PLSQL_NON_RESERVED_PIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = C;
					    } else if ( LA292_121==PLSQL_NON_RESERVED_UNPIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CARRET_OPERATOR_PART;
					    } else if ( LA292_121==SQL92_RESERVED_FETCH && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING;
					    }
					    
					input.Seek(index292_121);
					if ( s >= 0 ) return s;
					break;
				// State 2 has two exits, each still gated on the "subpartition" text: PERIOD leads
				// to EQUALS_OP and SQL92_RESERVED_VALUES leads to CHAR_STRING_F. Trace: type
				// SQL92_RESERVED_VALUES with text "SUBPARTITION" fails the first test on type and
				// passes the second, so CHAR_STRING_F is returned after the seek.
				case 2: 
					int LA292_237 = input.LA(1);
					int index292_237 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_237==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EQUALS_OP;
					    } else if ( LA292_237==SQL92_RESERVED_VALUES && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING_F;
					    }
					    
					input.Seek(index292_237);
					if ( s >= 0 ) return s;
					break;
				// State 3 tests fourteen token types, from REGULAR_ID to SQL92_RESERVED_FETCH,
				// without PERIOD. It maps them to a different set of targets from state 0,
				// starting with CHAR_STRING_PERL for REGULAR_ID and CHAR_STRING_PERL_F for
				// DELIMITED_ID. A PERIOD token here leaves s at -1 whatever its text.
				case 3: 
					int LA292_24 = input.LA(1);
					int index292_24 = input.Index;
					input.Rewind();
					s = -1;
					
					    				// Trace: type SQL92_RESERVED_CURSOR with text
					    				// "subpartition" fails the first four type checks and
					    				// passes the fifth, so s becomes COMMENT and is returned
					    				// once the stream is back at its recorded index.
					    				if ( LA292_24==REGULAR_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING_PERL;
					    } else if ( LA292_24==DELIMITED_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING_PERL_F;
					    } else if ( LA292_24==SQL92_RESERVED_EXISTS && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = COLON;
					    } else if ( LA292_24==SQL92_RESERVED_DELETE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = COMMA;
					    } else if ( LA292_24==SQL92_RESERVED_CURSOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = COMMENT;
					    } else if ( LA292_24==SQL92_RESERVED_PRIOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = D;
					    } else if ( LA292_24==PLSQL_RESERVED_LOCK && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = DELIMITED_ID;
					    } else if ( LA292_24==SQL92_RESERVED_CURRENT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = DELIMITED_ID_F;
					    } else if ( LA292_24==SQL92_RESERVED_TRUE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = DOLLAR_SIGN;
					    } else if ( LA292_24==SQL92_RESERVED_FALSE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = DOUBLE_ASTERISK;
					    } else if ( LA292_24==SQL92_RESERVED_EXCEPTION && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = DOUBLE_AT_SIGN;
					    } else if ( LA292_24==PLSQL_NON_RESERVED_PIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = DOUBLE_PERIOD;
					    } else if ( LA292_24==PLSQL_NON_RESERVED_UNPIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = DQUOTE;
					    } else if ( LA292_24==SQL92_RESERVED_FETCH && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = E;
					    }
					    
					input.Seek(index292_24);
					if ( s >= 0 ) return s;
					break;
				// State 4 has the same two exits as state 2 but tests SQL92_RESERVED_VALUES before
				// PERIOD. A token has one type, so as long as the two constants differ the order
				// cannot change which target is chosen. Trace: PERIOD with text "Subpartition"
				// misses the first test and yields EQUALS_OP.
				case 4: 
					int LA292_229 = input.LA(1);
					int index292_229 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_229==SQL92_RESERVED_VALUES && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING_F;
					    } else if ( LA292_229==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EQUALS_OP;
					    }
					    
					input.Seek(index292_229);
					if ( s >= 0 ) return s;
					break;
				// State 5 repeats state 4's order and targets. If LA(1) is neither
				// SQL92_RESERVED_VALUES nor PERIOD, no text comparison is made at all, and the
				// case ends at -1.
				case 5: 
					int LA292_228 = input.LA(1);
					int index292_228 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_228==SQL92_RESERVED_VALUES && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING_F;
					    } else if ( LA292_228==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EQUALS_OP;
					    }
					    
					input.Seek(index292_228);
					if ( s >= 0 ) return s;
					break;
				// State 6 is the only case that tests LEFT_PAREN as a token type. REGULAR_ID leads
				// to EXACT_NUM_LIT and LEFT_PAREN to EXCEPTION_KEYWORD, both requiring the
				// "subpartition" text. Trace: REGULAR_ID with text "subPARTITION" passes the first
				// test because the comparison ignores case, so EXACT_NUM_LIT is returned.
				case 6: 
					// The _6 suffix keeps this local distinct from the one in state 2. All switch
					// sections in C# share a single declaration space, so reusing LA292_237 here
					// would not compile.
					int LA292_237_6 = input.LA(1);
					int index292_237_6 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_237_6==REGULAR_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EXACT_NUM_LIT;
					    } else if ( LA292_237_6==LEFT_PAREN && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EXCEPTION_KEYWORD;
					    }
					    
					input.Seek(index292_237_6);
					if ( s >= 0 ) return s;
					break;
				// State 7 shares state 0's chain exactly. Trace: type PLSQL_RESERVED_LOCK with
				// text "subpartition" is matched by the eighth test and yields 9. A DELIMITED_ID
				// with the same text stops earlier, at the third test, and yields 4.
				case 7: 
					// As in state 6, the suffix only keeps the name unique within the switch. The
					// value is read exactly as in state 0.
					int LA292_88_7 = input.LA(1);
					int index292_88_7 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_88_7==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EXCLAMATION_OPERATOR_PART;
					    } else if ( LA292_88_7==REGULAR_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 3;
					    } else if ( LA292_88_7==DELIMITED_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 4;
					    } else if ( LA292_88_7==SQL92_RESERVED_EXISTS && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 5;
					    } else if ( LA292_88_7==SQL92_RESERVED_DELETE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 6;
					    } else if ( LA292_88_7==SQL92_RESERVED_CURSOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 7;
					    } else if ( LA292_88_7==SQL92_RESERVED_PRIOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 8;
					    } else if ( LA292_88_7==PLSQL_RESERVED_LOCK && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 9;
					    } else if ( LA292_88_7==SQL92_RESERVED_CURRENT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = B;
					    } else if ( LA292_88_7==SQL92_RESERVED_TRUE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BAD;
					    } else if ( LA292_88_7==SQL92_RESERVED_FALSE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BINDVAR_QUESTION_MARK;
					    } else if ( LA292_88_7==SQL92_RESERVED_EXCEPTION && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BIT_STRING_LIT;
					    } else if ( LA292_88_7==PLSQL_NON_RESERVED_PIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = C;
					    } else if ( LA292_88_7==PLSQL_NON_RESERVED_UNPIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CARRET_OPERATOR_PART;
					    } else if ( LA292_88_7==SQL92_RESERVED_FETCH && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING;
					    }
					    
					// The tests only assign s, and the return waits until after this Seek. A match
					// therefore cannot leave the stream at the position Rewind moved it to.
					input.Seek(index292_88_7);
					if ( s >= 0 ) return s;
					break;
				// State 8 uses the PERIOD-first fifteen-way chain. Trace: SQL92_RESERVED_EXCEPTION
				// with text "subpartition" passes the twelfth test and gives BIT_STRING_LIT. If
				// the same type carries any other text, the test fails, and no later test can
				// match because they all check other types.
				case 8: 
					int LA292_119 = input.LA(1);
					int index292_119 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_119==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EXCLAMATION_OPERATOR_PART;
					    } else if ( LA292_119==REGULAR_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 3;
					    } else if ( LA292_119==DELIMITED_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 4;
					    } else if ( LA292_119==SQL92_RESERVED_EXISTS && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 5;
					    } else if ( LA292_119==SQL92_RESERVED_DELETE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 6;
					    } else if ( LA292_119==SQL92_RESERVED_CURSOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 7;
					    } else if ( LA292_119==SQL92_RESERVED_PRIOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 8;
					    } else if ( LA292_119==PLSQL_RESERVED_LOCK && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 9;
					    } else if ( LA292_119==SQL92_RESERVED_CURRENT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = B;
					    } else if ( LA292_119==SQL92_RESERVED_TRUE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BAD;
					    } else if ( LA292_119==SQL92_RESERVED_FALSE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BINDVAR_QUESTION_MARK;
					    } else if ( LA292_119==SQL92_RESERVED_EXCEPTION && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BIT_STRING_LIT;
					    } else if ( LA292_119==PLSQL_NON_RESERVED_PIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = C;
					    } else if ( LA292_119==PLSQL_NON_RESERVED_UNPIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CARRET_OPERATOR_PART;
					    } else if ( LA292_119==SQL92_RESERVED_FETCH && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING;
					    }
					    
					input.Seek(index292_119);
					if ( s >= 0 ) return s;
					break;
				// State 9 tests the same fifteen token types with the same targets as state 0, but
				// checks PERIOD last rather than first. Trace: PERIOD with text "subpartition"
				// fails the fourteen earlier type checks and then yields
				// EXCLAMATION_OPERATOR_PART, the same target state 0 gives it.
				case 9: 
					int LA292_70 = input.LA(1);
					int index292_70 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_70==REGULAR_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 3;
					    } else if ( LA292_70==DELIMITED_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 4;
					    } else if ( LA292_70==SQL92_RESERVED_EXISTS && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 5;
					    } else if ( LA292_70==SQL92_RESERVED_DELETE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 6;
					    } else if ( LA292_70==SQL92_RESERVED_CURSOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 7;
					    } else if ( LA292_70==SQL92_RESERVED_PRIOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 8;
					    } else if ( LA292_70==PLSQL_RESERVED_LOCK && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 9;
					    } else if ( LA292_70==SQL92_RESERVED_CURRENT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = B;
					    } else if ( LA292_70==SQL92_RESERVED_TRUE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BAD;
					    } else if ( LA292_70==SQL92_RESERVED_FALSE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BINDVAR_QUESTION_MARK;
					    } else if ( LA292_70==SQL92_RESERVED_EXCEPTION && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BIT_STRING_LIT;
					    } else if ( LA292_70==PLSQL_NON_RESERVED_PIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = C;
					    } else if ( LA292_70==PLSQL_NON_RESERVED_UNPIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CARRET_OPERATOR_PART;
					    } else if ( LA292_70==SQL92_RESERVED_FETCH && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING;
					    } else if ( LA292_70==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EXCLAMATION_OPERATOR_PART;
					    }
					    
					input.Seek(index292_70);
					if ( s >= 0 ) return s;
					break;
				// State 10 matches state 9, PERIOD last. Trace: PLSQL_NON_RESERVED_UNPIVOT with
				// text "subpartition" passes the thirteenth test, and CARRET_OPERATOR_PART is
				// returned after the seek.
				case 10: 
					int LA292_273 = input.LA(1);
					int index292_273 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_273==REGULAR_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 3;
					    } else if ( LA292_273==DELIMITED_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 4;
					    } else if ( LA292_273==SQL92_RESERVED_EXISTS && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 5;
					    } else if ( LA292_273==SQL92_RESERVED_DELETE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 6;
					    } else if ( LA292_273==SQL92_RESERVED_CURSOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 7;
					    } else if ( LA292_273==SQL92_RESERVED_PRIOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 8;
					    } else if ( LA292_273==PLSQL_RESERVED_LOCK && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 9;
					    } else if ( LA292_273==SQL92_RESERVED_CURRENT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = B;
					    } else if ( LA292_273==SQL92_RESERVED_TRUE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BAD;
					    } else if ( LA292_273==SQL92_RESERVED_FALSE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BINDVAR_QUESTION_MARK;
					    } else if ( LA292_273==SQL92_RESERVED_EXCEPTION && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BIT_STRING_LIT;
					    } else if ( LA292_273==PLSQL_NON_RESERVED_PIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = C;
					    } else if ( LA292_273==PLSQL_NON_RESERVED_UNPIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CARRET_OPERATOR_PART;
					    } else if ( LA292_273==SQL92_RESERVED_FETCH && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING;
					    } else if ( LA292_273==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EXCLAMATION_OPERATOR_PART;
					    }
					    
					input.Seek(index292_273);
					if ( s >= 0 ) return s;
					break;
				// State 11 uses the PERIOD-last chain. When nothing matches and state.backtracking
				// is above zero, the caller gets -1 with state.failed set rather than an
				// exception, and the stream is already back at the index recorded here.
				case 11: 
					int LA292_30 = input.LA(1);
					int index292_30 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_30==REGULAR_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 3;
					    } else if ( LA292_30==DELIMITED_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 4;
					    } else if ( LA292_30==SQL92_RESERVED_EXISTS && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 5;
					    } else if ( LA292_30==SQL92_RESERVED_DELETE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 6;
					    } else if ( LA292_30==SQL92_RESERVED_CURSOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 7;
					    } else if ( LA292_30==SQL92_RESERVED_PRIOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 8;
					    } else if ( LA292_30==PLSQL_RESERVED_LOCK && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 9;
					    } else if ( LA292_30==SQL92_RESERVED_CURRENT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = B;
					    } else if ( LA292_30==SQL92_RESERVED_TRUE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BAD;
					    } else if ( LA292_30==SQL92_RESERVED_FALSE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BINDVAR_QUESTION_MARK;
					    } else if ( LA292_30==SQL92_RESERVED_EXCEPTION && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BIT_STRING_LIT;
					    } else if ( LA292_30==PLSQL_NON_RESERVED_PIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = C;
					    } else if ( LA292_30==PLSQL_NON_RESERVED_UNPIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CARRET_OPERATOR_PART;
					    } else if ( LA292_30==SQL92_RESERVED_FETCH && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING;
					    } else if ( LA292_30==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EXCLAMATION_OPERATOR_PART;
					    }
					    
					input.Seek(index292_30);
					if ( s >= 0 ) return s;
					break;
				// State 12 uses the PERIOD-last chain. Trace: SQL92_RESERVED_TRUE with text
				// "subpartition" gives BAD. SQL92_RESERVED_FALSE with the same text gives
				// BINDVAR_QUESTION_MARK, one test further down.
				case 12: 
					int LA292_229_12 = input.LA(1);
					int index292_229_12 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_229_12==REGULAR_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 3;
					    } else if ( LA292_229_12==DELIMITED_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 4;
					    } else if ( LA292_229_12==SQL92_RESERVED_EXISTS && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 5;
					    } else if ( LA292_229_12==SQL92_RESERVED_DELETE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 6;
					    } else if ( LA292_229_12==SQL92_RESERVED_CURSOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 7;
					    } else if ( LA292_229_12==SQL92_RESERVED_PRIOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 8;
					    } else if ( LA292_229_12==PLSQL_RESERVED_LOCK && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 9;
					    } else if ( LA292_229_12==SQL92_RESERVED_CURRENT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = B;
					    } else if ( LA292_229_12==SQL92_RESERVED_TRUE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BAD;
					    } else if ( LA292_229_12==SQL92_RESERVED_FALSE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BINDVAR_QUESTION_MARK;
					    } else if ( LA292_229_12==SQL92_RESERVED_EXCEPTION && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BIT_STRING_LIT;
					    } else if ( LA292_229_12==PLSQL_NON_RESERVED_PIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = C;
					    } else if ( LA292_229_12==PLSQL_NON_RESERVED_UNPIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CARRET_OPERATOR_PART;
					    } else if ( LA292_229_12==SQL92_RESERVED_FETCH && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING;
					    } else if ( LA292_229_12==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EXCLAMATION_OPERATOR_PART;
					    }
					    
					input.Seek(index292_229_12);
					if ( s >= 0 ) return s;
					break;
				// State 13 has two exits with PERIOD tested first: PERIOD to EQUALS_OP and
				// SQL92_RESERVED_VALUES to CHAR_STRING_F.
				case 13: 
					int LA292_229_13 = input.LA(1);
					int index292_229_13 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_229_13==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EQUALS_OP;
					    } else if ( LA292_229_13==SQL92_RESERVED_VALUES && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING_F;
					    }
					    
					input.Seek(index292_229_13);
					if ( s >= 0 ) return s;
					break;
				// State 14 is identical to state 13. Trace: SQL92_RESERVED_VALUES with text
				// "values" fails the text check, so s stays -1 even though the type matches, and
				// the tail runs with _s equal to 14.
				case 14: 
					int LA292_229_14 = input.LA(1);
					int index292_229_14 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_229_14==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EQUALS_OP;
					    } else if ( LA292_229_14==SQL92_RESERVED_VALUES && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING_F;
					    }
					    
					input.Seek(index292_229_14);
					if ( s >= 0 ) return s;
					break;
				// State 15 tests SQL92_RESERVED_VALUES first, then PERIOD, with the same two
				// targets as states 2, 4 and 13.
				case 15: 
					int LA292_71 = input.LA(1);
					int index292_71 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_71==SQL92_RESERVED_VALUES && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING_F;
					    } else if ( LA292_71==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EQUALS_OP;
					    }
					    
					input.Seek(index292_71);
					if ( s >= 0 ) return s;
					break;
				// State 16 uses the PERIOD-last fifteen-way chain. Trace: DELIMITED_ID with text
				// "SUBPARTITION" passes the second test and yields 4.
				case 16: 
					int LA292_237_16 = input.LA(1);
					int index292_237_16 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_237_16==REGULAR_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 3;
					    } else if ( LA292_237_16==DELIMITED_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 4;
					    } else if ( LA292_237_16==SQL92_RESERVED_EXISTS && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 5;
					    } else if ( LA292_237_16==SQL92_RESERVED_DELETE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 6;
					    } else if ( LA292_237_16==SQL92_RESERVED_CURSOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 7;
					    } else if ( LA292_237_16==SQL92_RESERVED_PRIOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 8;
					    } else if ( LA292_237_16==PLSQL_RESERVED_LOCK && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 9;
					    } else if ( LA292_237_16==SQL92_RESERVED_CURRENT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = B;
					    } else if ( LA292_237_16==SQL92_RESERVED_TRUE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BAD;
					    } else if ( LA292_237_16==SQL92_RESERVED_FALSE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BINDVAR_QUESTION_MARK;
					    } else if ( LA292_237_16==SQL92_RESERVED_EXCEPTION && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BIT_STRING_LIT;
					    } else if ( LA292_237_16==PLSQL_NON_RESERVED_PIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = C;
					    } else if ( LA292_237_16==PLSQL_NON_RESERVED_UNPIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CARRET_OPERATOR_PART;
					    } else if ( LA292_237_16==SQL92_RESERVED_FETCH && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING;
					    } else if ( LA292_237_16==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EXCLAMATION_OPERATOR_PART;
					    }
					    
					input.Seek(index292_237_16);
					if ( s >= 0 ) return s;
					break;
				// State 17 uses the VALUES-first two-way chain. A REGULAR_ID token has no test
				// here and always reaches the tail, whatever its text.
				case 17: 
					int LA292_229_17 = input.LA(1);
					int index292_229_17 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_229_17==SQL92_RESERVED_VALUES && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING_F;
					    } else if ( LA292_229_17==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EQUALS_OP;
					    }
					    
					input.Seek(index292_229_17);
					if ( s >= 0 ) return s;
					break;
				// State 18 uses the PERIOD-first two-way chain. Any token type other than the two
				// tested ends in the tail.
				case 18: 
					int LA292_237_18 = input.LA(1);
					int index292_237_18 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_237_18==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EQUALS_OP;
					    } else if ( LA292_237_18==SQL92_RESERVED_VALUES && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING_F;
					    }
					    
					input.Seek(index292_237_18);
					if ( s >= 0 ) return s;
					break;
				// State 19 repeats state 0's PERIOD-first chain. Trace: SQL92_RESERVED_PRIOR with
				// text "subpartition" passes the seventh test and returns 8.
				case 19: 
					int LA292_88_19 = input.LA(1);
					int index292_88_19 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_88_19==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EXCLAMATION_OPERATOR_PART;
					    } else if ( LA292_88_19==REGULAR_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 3;
					    } else if ( LA292_88_19==DELIMITED_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 4;
					    } else if ( LA292_88_19==SQL92_RESERVED_EXISTS && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 5;
					    } else if ( LA292_88_19==SQL92_RESERVED_DELETE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 6;
					    } else if ( LA292_88_19==SQL92_RESERVED_CURSOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 7;
					    } else if ( LA292_88_19==SQL92_RESERVED_PRIOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 8;
					    } else if ( LA292_88_19==PLSQL_RESERVED_LOCK && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 9;
					    } else if ( LA292_88_19==SQL92_RESERVED_CURRENT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = B;
					    } else if ( LA292_88_19==SQL92_RESERVED_TRUE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BAD;
					    } else if ( LA292_88_19==SQL92_RESERVED_FALSE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BINDVAR_QUESTION_MARK;
					    } else if ( LA292_88_19==SQL92_RESERVED_EXCEPTION && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BIT_STRING_LIT;
					    } else if ( LA292_88_19==PLSQL_NON_RESERVED_PIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = C;
					    } else if ( LA292_88_19==PLSQL_NON_RESERVED_UNPIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CARRET_OPERATOR_PART;
					    } else if ( LA292_88_19==SQL92_RESERVED_FETCH && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING;
					    }
					    
					input.Seek(index292_88_19);
					if ( s >= 0 ) return s;
					break;
				// State 20 uses the PERIOD-first two-way chain. Trace: PERIOD with text
				// "subpartition" gives EQUALS_OP, and with any other text gives -1.
				case 20: 
					int LA292_54 = input.LA(1);
					int index292_54 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_54==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EQUALS_OP;
					    } else if ( LA292_54==SQL92_RESERVED_VALUES && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING_F;
					    }
					    
					input.Seek(index292_54);
					if ( s >= 0 ) return s;
					break;
				// State 21 uses the VALUES-first two-way chain, with the same targets as state 20.
				case 21: 
					int LA292_226 = input.LA(1);
					int index292_226 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_226==SQL92_RESERVED_VALUES && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING_F;
					    } else if ( LA292_226==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EQUALS_OP;
					    }
					    
					input.Seek(index292_226);
					if ( s >= 0 ) return s;
					break;
				// State 22 uses the PERIOD-last fifteen-way chain. Trace: SQL92_RESERVED_EXISTS
				// with text "subpartition" passes the third test and yields 5.
				case 22: 
					int LA292_24_22 = input.LA(1);
					int index292_24_22 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_24_22==REGULAR_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 3;
					    } else if ( LA292_24_22==DELIMITED_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 4;
					    } else if ( LA292_24_22==SQL92_RESERVED_EXISTS && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 5;
					    } else if ( LA292_24_22==SQL92_RESERVED_DELETE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 6;
					    } else if ( LA292_24_22==SQL92_RESERVED_CURSOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 7;
					    } else if ( LA292_24_22==SQL92_RESERVED_PRIOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 8;
					    } else if ( LA292_24_22==PLSQL_RESERVED_LOCK && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 9;
					    } else if ( LA292_24_22==SQL92_RESERVED_CURRENT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = B;
					    } else if ( LA292_24_22==SQL92_RESERVED_TRUE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BAD;
					    } else if ( LA292_24_22==SQL92_RESERVED_FALSE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BINDVAR_QUESTION_MARK;
					    } else if ( LA292_24_22==SQL92_RESERVED_EXCEPTION && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BIT_STRING_LIT;
					    } else if ( LA292_24_22==PLSQL_NON_RESERVED_PIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = C;
					    } else if ( LA292_24_22==PLSQL_NON_RESERVED_UNPIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CARRET_OPERATOR_PART;
					    } else if ( LA292_24_22==SQL92_RESERVED_FETCH && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING;
					    } else if ( LA292_24_22==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EXCLAMATION_OPERATOR_PART;
					    }
					    
					input.Seek(index292_24_22);
					if ( s >= 0 ) return s;
					break;
				// State 23 uses the VALUES-first two-way chain. Trace: SQL92_RESERVED_VALUES with
				// text "Subpartition" gives CHAR_STRING_F on the first test.
				case 23: 
					int LA292_227 = input.LA(1);
					int index292_227 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_227==SQL92_RESERVED_VALUES && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING_F;
					    } else if ( LA292_227==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EQUALS_OP;
					    }
					    
					input.Seek(index292_227);
					if ( s >= 0 ) return s;
					break;
				// State 24 uses the PERIOD-first fifteen-way chain. Trace: SQL92_RESERVED_FETCH
				// with text "subpartition" fails fourteen type checks and passes the last test,
				// giving CHAR_STRING.
				case 24: 
					int LA292_204 = input.LA(1);
					int index292_204 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_204==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EXCLAMATION_OPERATOR_PART;
					    } else if ( LA292_204==REGULAR_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 3;
					    } else if ( LA292_204==DELIMITED_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 4;
					    } else if ( LA292_204==SQL92_RESERVED_EXISTS && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 5;
					    } else if ( LA292_204==SQL92_RESERVED_DELETE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 6;
					    } else if ( LA292_204==SQL92_RESERVED_CURSOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 7;
					    } else if ( LA292_204==SQL92_RESERVED_PRIOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 8;
					    } else if ( LA292_204==PLSQL_RESERVED_LOCK && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 9;
					    } else if ( LA292_204==SQL92_RESERVED_CURRENT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = B;
					    } else if ( LA292_204==SQL92_RESERVED_TRUE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BAD;
					    } else if ( LA292_204==SQL92_RESERVED_FALSE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BINDVAR_QUESTION_MARK;
					    } else if ( LA292_204==SQL92_RESERVED_EXCEPTION && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BIT_STRING_LIT;
					    } else if ( LA292_204==PLSQL_NON_RESERVED_PIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = C;
					    } else if ( LA292_204==PLSQL_NON_RESERVED_UNPIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CARRET_OPERATOR_PART;
					    } else if ( LA292_204==SQL92_RESERVED_FETCH && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING;
					    }
					    
					input.Seek(index292_204);
					if ( s >= 0 ) return s;
					break;
				// State 25 uses the same PERIOD-first chain as state 24. Trace:
				// SQL92_RESERVED_CURSOR with text "subpartition" yields 7.
				case 25: 
					int LA292_228_25 = input.LA(1);
					int index292_228_25 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_228_25==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EXCLAMATION_OPERATOR_PART;
					    } else if ( LA292_228_25==REGULAR_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 3;
					    } else if ( LA292_228_25==DELIMITED_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 4;
					    } else if ( LA292_228_25==SQL92_RESERVED_EXISTS && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 5;
					    } else if ( LA292_228_25==SQL92_RESERVED_DELETE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 6;
					    } else if ( LA292_228_25==SQL92_RESERVED_CURSOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 7;
					    } else if ( LA292_228_25==SQL92_RESERVED_PRIOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 8;
					    } else if ( LA292_228_25==PLSQL_RESERVED_LOCK && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 9;
					    } else if ( LA292_228_25==SQL92_RESERVED_CURRENT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = B;
					    } else if ( LA292_228_25==SQL92_RESERVED_TRUE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BAD;
					    } else if ( LA292_228_25==SQL92_RESERVED_FALSE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BINDVAR_QUESTION_MARK;
					    } else if ( LA292_228_25==SQL92_RESERVED_EXCEPTION && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BIT_STRING_LIT;
					    } else if ( LA292_228_25==PLSQL_NON_RESERVED_PIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = C;
					    } else if ( LA292_228_25==PLSQL_NON_RESERVED_UNPIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CARRET_OPERATOR_PART;
					    } else if ( LA292_228_25==SQL92_RESERVED_FETCH && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING;
					    }
					    
					input.Seek(index292_228_25);
					if ( s >= 0 ) return s;
					break;
				// State 26 has the widest chain, with sixteen tests and no PERIOD. INTRODUCER
				// leads to 2 first. The fourteen types from REGULAR_ID to SQL92_RESERVED_FETCH
				// follow with state 0's targets, and SQL92_RESERVED_VALUES leads to CHAR_STRING_F
				// last. Trace: INTRODUCER with text "subpartition" returns 2 at once.
				case 26: 
					int LA292_13 = input.LA(1);
					int index292_13 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_13==INTRODUCER && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 2;
					    } else if ( LA292_13==REGULAR_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 3;
					    } else if ( LA292_13==DELIMITED_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 4;
					    } else if ( LA292_13==SQL92_RESERVED_EXISTS && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 5;
					    } else if ( LA292_13==SQL92_RESERVED_DELETE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 6;
					    } else if ( LA292_13==SQL92_RESERVED_CURSOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 7;
					    } else if ( LA292_13==SQL92_RESERVED_PRIOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 8;
					    } else if ( LA292_13==PLSQL_RESERVED_LOCK && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 9;
					    } else if ( LA292_13==SQL92_RESERVED_CURRENT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = B;
					    } else if ( LA292_13==SQL92_RESERVED_TRUE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BAD;
					    } else if ( LA292_13==SQL92_RESERVED_FALSE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BINDVAR_QUESTION_MARK;
					    } else if ( LA292_13==SQL92_RESERVED_EXCEPTION && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BIT_STRING_LIT;
					    } else if ( LA292_13==PLSQL_NON_RESERVED_PIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = C;
					    } else if ( LA292_13==PLSQL_NON_RESERVED_UNPIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CARRET_OPERATOR_PART;
					    } else if ( LA292_13==SQL92_RESERVED_FETCH && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING;
					    } else if ( LA292_13==SQL92_RESERVED_VALUES && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING_F;
					    }
					    
					input.Seek(index292_13);
					if ( s >= 0 ) return s;
					break;
				// State 27 has a single test: a REGULAR_ID with text "subpartition" leads to 1.
				// Trace: with text "SUBPARTITION", 1 is returned. With text "partition" and
				// state.backtracking equal to 0, the tail throws NoViableAltException naming state
				// 27.
				case 27: 
					int LA292_5 = input.LA(1);
					int index292_5 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_5==REGULAR_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 1;
					    }
					    
					input.Seek(index292_5);
					if ( s >= 0 ) return s;
					break;
				// State 28 uses the PERIOD-first two-way chain. Every other token type gives -1.
				case 28: 
					int LA292_238 = input.LA(1);
					int index292_238 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_238==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EQUALS_OP;
					    } else if ( LA292_238==SQL92_RESERVED_VALUES && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING_F;
					    }
					    
					input.Seek(index292_238);
					if ( s >= 0 ) return s;
					break;
				// State 29 uses the PERIOD-first fifteen-way chain. Trace: REGULAR_ID with text
				// "subpartition" is the first hit after the PERIOD test fails, giving 3.
				case 29: 
					int LA292_118 = input.LA(1);
					int index292_118 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_118==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EXCLAMATION_OPERATOR_PART;
					    } else if ( LA292_118==REGULAR_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 3;
					    } else if ( LA292_118==DELIMITED_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 4;
					    } else if ( LA292_118==SQL92_RESERVED_EXISTS && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 5;
					    } else if ( LA292_118==SQL92_RESERVED_DELETE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 6;
					    } else if ( LA292_118==SQL92_RESERVED_CURSOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 7;
					    } else if ( LA292_118==SQL92_RESERVED_PRIOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 8;
					    } else if ( LA292_118==PLSQL_RESERVED_LOCK && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 9;
					    } else if ( LA292_118==SQL92_RESERVED_CURRENT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = B;
					    } else if ( LA292_118==SQL92_RESERVED_TRUE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BAD;
					    } else if ( LA292_118==SQL92_RESERVED_FALSE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BINDVAR_QUESTION_MARK;
					    } else if ( LA292_118==SQL92_RESERVED_EXCEPTION && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BIT_STRING_LIT;
					    } else if ( LA292_118==PLSQL_NON_RESERVED_PIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = C;
					    } else if ( LA292_118==PLSQL_NON_RESERVED_UNPIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CARRET_OPERATOR_PART;
					    } else if ( LA292_118==SQL92_RESERVED_FETCH && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING;
					    }
					    
					input.Seek(index292_118);
					if ( s >= 0 ) return s;
					break;
				// State 30 uses the PERIOD-first two-way chain. Trace: SQL92_RESERVED_VALUES with
				// text "subpartition" gives CHAR_STRING_F.
				case 30: 
					int LA292_78 = input.LA(1);
					int index292_78 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_78==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EQUALS_OP;
					    } else if ( LA292_78==SQL92_RESERVED_VALUES && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING_F;
					    }
					    
					input.Seek(index292_78);
					if ( s >= 0 ) return s;
					break;
				// State 31 uses the VALUES-first two-way chain.
				case 31: 
					int LA292_147 = input.LA(1);
					int index292_147 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_147==SQL92_RESERVED_VALUES && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING_F;
					    } else if ( LA292_147==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EQUALS_OP;
					    }
					    
					input.Seek(index292_147);
					if ( s >= 0 ) return s;
					break;
				// State 32 uses the PERIOD-first two-way chain. A PERIOD token must still carry
				// the "subpartition" text to choose EQUALS_OP.
				case 32: 
					int LA292_263 = input.LA(1);
					int index292_263 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_263==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EQUALS_OP;
					    } else if ( LA292_263==SQL92_RESERVED_VALUES && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING_F;
					    }
					    
					input.Seek(index292_263);
					if ( s >= 0 ) return s;
					break;
				// State 33 tests the same fourteen token types as state 3, without PERIOD, but
				// maps them to yet another set of targets. REGULAR_ID leads to LEFT_BRACKET and
				// DELIMITED_ID to LEFT_PAREN. Trace: SQL92_RESERVED_DELETE with text
				// "subpartition" gives LESS_THAN_OR_EQUALS_OP.
				case 33: 
					int LA292_150 = input.LA(1);
					int index292_150 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_150==REGULAR_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = LEFT_BRACKET;
					    } else if ( LA292_150==DELIMITED_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = LEFT_PAREN;
					    } else if ( LA292_150==SQL92_RESERVED_EXISTS && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = LESS_THAN_OP;
					    } else if ( LA292_150==SQL92_RESERVED_DELETE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = LESS_THAN_OR_EQUALS_OP;
					    } else if ( LA292_150==SQL92_RESERVED_CURSOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = M;
					    } else if ( LA292_150==SQL92_RESERVED_PRIOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = MINUS_SIGN;
					    } else if ( LA292_150==PLSQL_RESERVED_LOCK && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = MLCOMMENT_F;
					    } else if ( LA292_150==SQL92_RESERVED_CURRENT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = MODEL_KEYWORD;
					    } else if ( LA292_150==SQL92_RESERVED_TRUE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = N;
					    } else if ( LA292_150==SQL92_RESERVED_FALSE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = NATIONAL_CHAR_STRING_LIT;
					    } else if ( LA292_150==SQL92_RESERVED_EXCEPTION && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = NATIONAL_CHAR_STRING_LIT_F;
					    } else if ( LA292_150==PLSQL_NON_RESERVED_PIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = NEWLINE;
					    } else if ( LA292_150==PLSQL_NON_RESERVED_UNPIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = NOT_EQUAL_OP;
					    } else if ( LA292_150==SQL92_RESERVED_FETCH && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = O;
					    }
					    
					input.Seek(index292_150);
					if ( s >= 0 ) return s;
					break;
				// State 34 uses the VALUES-first two-way chain.
				case 34: 
					int LA292_195 = input.LA(1);
					int index292_195 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_195==SQL92_RESERVED_VALUES && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING_F;
					    } else if ( LA292_195==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EQUALS_OP;
					    }
					    
					input.Seek(index292_195);
					if ( s >= 0 ) return s;
					break;
				// State 35 tests the fourteen types from REGULAR_ID to SQL92_RESERVED_FETCH with
				// its own targets. Trace: SQL92_RESERVED_DELETE with text "subpartition" gives
				// GREATER_THAN_OP. SQL92_RESERVED_FALSE gives INTRODUCER, the same constant that
				// state 26 tests as a token type.
				case 35: 
					int LA292_28 = input.LA(1);
					int index292_28 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_28==REGULAR_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = F;
					    } else if ( LA292_28==DELIMITED_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = FOR_NOTATION;
					    } else if ( LA292_28==SQL92_RESERVED_EXISTS && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = G;
					    } else if ( LA292_28==SQL92_RESERVED_DELETE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = GREATER_THAN_OP;
					    } else if ( LA292_28==SQL92_RESERVED_CURSOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = GREATER_THAN_OR_EQUALS_OP;
					    } else if ( LA292_28==SQL92_RESERVED_PRIOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = H;
					    } else if ( LA292_28==PLSQL_RESERVED_LOCK && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = HASH_SIGN;
					    } else if ( LA292_28==SQL92_RESERVED_CURRENT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = HEX_STRING_LIT;
					    } else if ( LA292_28==SQL92_RESERVED_TRUE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = I;
					    } else if ( LA292_28==SQL92_RESERVED_FALSE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = INTRODUCER;
					    } else if ( LA292_28==SQL92_RESERVED_EXCEPTION && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = J;
					    } else if ( LA292_28==PLSQL_NON_RESERVED_PIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = K;
					    } else if ( LA292_28==PLSQL_NON_RESERVED_UNPIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = L;
					    } else if ( LA292_28==SQL92_RESERVED_FETCH && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = LEFT_BRACE;
					    }
					    
					input.Seek(index292_28);
					if ( s >= 0 ) return s;
					break;
				// State 36 uses the PERIOD-last fifteen-way chain, with the same tests and targets
				// as state 9.
				case 36: 
					int LA292_70_36 = input.LA(1);
					int index292_70_36 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_70_36==REGULAR_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 3;
					    } else if ( LA292_70_36==DELIMITED_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 4;
					    } else if ( LA292_70_36==SQL92_RESERVED_EXISTS && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 5;
					    } else if ( LA292_70_36==SQL92_RESERVED_DELETE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 6;
					    } else if ( LA292_70_36==SQL92_RESERVED_CURSOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 7;
					    } else if ( LA292_70_36==SQL92_RESERVED_PRIOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 8;
					    } else if ( LA292_70_36==PLSQL_RESERVED_LOCK && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 9;
					    } else if ( LA292_70_36==SQL92_RESERVED_CURRENT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = B;
					    } else if ( LA292_70_36==SQL92_RESERVED_TRUE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BAD;
					    } else if ( LA292_70_36==SQL92_RESERVED_FALSE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BINDVAR_QUESTION_MARK;
					    } else if ( LA292_70_36==SQL92_RESERVED_EXCEPTION && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BIT_STRING_LIT;
					    } else if ( LA292_70_36==PLSQL_NON_RESERVED_PIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = C;
					    } else if ( LA292_70_36==PLSQL_NON_RESERVED_UNPIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CARRET_OPERATOR_PART;
					    } else if ( LA292_70_36==SQL92_RESERVED_FETCH && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING;
					    } else if ( LA292_70_36==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EXCLAMATION_OPERATOR_PART;
					    }
					    
					input.Seek(index292_70_36);
					if ( s >= 0 ) return s;
					break;
				// State 37 uses the PERIOD-first fifteen-way chain. Trace:
				// SQL92_RESERVED_EXCEPTION with text "subpartition" gives BIT_STRING_LIT.
				case 37: 
					int LA292_88_37 = input.LA(1);
					int index292_88_37 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_88_37==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EXCLAMATION_OPERATOR_PART;
					    } else if ( LA292_88_37==REGULAR_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 3;
					    } else if ( LA292_88_37==DELIMITED_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 4;
					    } else if ( LA292_88_37==SQL92_RESERVED_EXISTS && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 5;
					    } else if ( LA292_88_37==SQL92_RESERVED_DELETE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 6;
					    } else if ( LA292_88_37==SQL92_RESERVED_CURSOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 7;
					    } else if ( LA292_88_37==SQL92_RESERVED_PRIOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 8;
					    } else if ( LA292_88_37==PLSQL_RESERVED_LOCK && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 9;
					    } else if ( LA292_88_37==SQL92_RESERVED_CURRENT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = B;
					    } else if ( LA292_88_37==SQL92_RESERVED_TRUE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BAD;
					    } else if ( LA292_88_37==SQL92_RESERVED_FALSE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BINDVAR_QUESTION_MARK;
					    } else if ( LA292_88_37==SQL92_RESERVED_EXCEPTION && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BIT_STRING_LIT;
					    } else if ( LA292_88_37==PLSQL_NON_RESERVED_PIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = C;
					    } else if ( LA292_88_37==PLSQL_NON_RESERVED_UNPIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CARRET_OPERATOR_PART;
					    } else if ( LA292_88_37==SQL92_RESERVED_FETCH && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING;
					    }
					    
					input.Seek(index292_88_37);
					if ( s >= 0 ) return s;
					break;
				// State 38 uses the VALUES-first two-way chain, with the same tests as state 21.
				case 38: 
					int LA292_226_38 = input.LA(1);
					int index292_226_38 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_226_38==SQL92_RESERVED_VALUES && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING_F;
					    } else if ( LA292_226_38==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EQUALS_OP;
					    }
					    
					input.Seek(index292_226_38);
					if ( s >= 0 ) return s;
					break;
				// State 39 uses the PERIOD-first two-way chain.
				case 39: 
					int LA292_229_39 = input.LA(1);
					int index292_229_39 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_229_39==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EQUALS_OP;
					    } else if ( LA292_229_39==SQL92_RESERVED_VALUES && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING_F;
					    }
					    
					input.Seek(index292_229_39);
					if ( s >= 0 ) return s;
					break;
				// State 40 uses the PERIOD-first fifteen-way chain. Trace: SQL92_RESERVED_FALSE
				// with text "subpartition" gives BINDVAR_QUESTION_MARK.
				case 40: 
					int LA292_88_40 = input.LA(1);
					int index292_88_40 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_88_40==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EXCLAMATION_OPERATOR_PART;
					    } else if ( LA292_88_40==REGULAR_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 3;
					    } else if ( LA292_88_40==DELIMITED_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 4;
					    } else if ( LA292_88_40==SQL92_RESERVED_EXISTS && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 5;
					    } else if ( LA292_88_40==SQL92_RESERVED_DELETE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 6;
					    } else if ( LA292_88_40==SQL92_RESERVED_CURSOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 7;
					    } else if ( LA292_88_40==SQL92_RESERVED_PRIOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 8;
					    } else if ( LA292_88_40==PLSQL_RESERVED_LOCK && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 9;
					    } else if ( LA292_88_40==SQL92_RESERVED_CURRENT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = B;
					    } else if ( LA292_88_40==SQL92_RESERVED_TRUE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BAD;
					    } else if ( LA292_88_40==SQL92_RESERVED_FALSE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BINDVAR_QUESTION_MARK;
					    } else if ( LA292_88_40==SQL92_RESERVED_EXCEPTION && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BIT_STRING_LIT;
					    } else if ( LA292_88_40==PLSQL_NON_RESERVED_PIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = C;
					    } else if ( LA292_88_40==PLSQL_NON_RESERVED_UNPIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CARRET_OPERATOR_PART;
					    } else if ( LA292_88_40==SQL92_RESERVED_FETCH && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING;
					    }
					    
					input.Seek(index292_88_40);
					if ( s >= 0 ) return s;
					break;
				// State 41 uses the PERIOD-first fifteen-way chain. Trace: PERIOD with text
				// "subpartition" is matched by the first test and gives EXCLAMATION_OPERATOR_PART.
				case 41: 
					int LA292_88_41 = input.LA(1);
					int index292_88_41 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_88_41==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EXCLAMATION_OPERATOR_PART;
					    } else if ( LA292_88_41==REGULAR_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 3;
					    } else if ( LA292_88_41==DELIMITED_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 4;
					    } else if ( LA292_88_41==SQL92_RESERVED_EXISTS && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 5;
					    } else if ( LA292_88_41==SQL92_RESERVED_DELETE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 6;
					    } else if ( LA292_88_41==SQL92_RESERVED_CURSOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 7;
					    } else if ( LA292_88_41==SQL92_RESERVED_PRIOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 8;
					    } else if ( LA292_88_41==PLSQL_RESERVED_LOCK && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 9;
					    } else if ( LA292_88_41==SQL92_RESERVED_CURRENT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = B;
					    } else if ( LA292_88_41==SQL92_RESERVED_TRUE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BAD;
					    } else if ( LA292_88_41==SQL92_RESERVED_FALSE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BINDVAR_QUESTION_MARK;
					    } else if ( LA292_88_41==SQL92_RESERVED_EXCEPTION && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BIT_STRING_LIT;
					    } else if ( LA292_88_41==PLSQL_NON_RESERVED_PIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = C;
					    } else if ( LA292_88_41==PLSQL_NON_RESERVED_UNPIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CARRET_OPERATOR_PART;
					    } else if ( LA292_88_41==SQL92_RESERVED_FETCH && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING;
					    }
					    
					input.Seek(index292_88_41);
					if ( s >= 0 ) return s;
					break;
				// State 42 uses the PERIOD-first fifteen-way chain. Trace:
				// PLSQL_NON_RESERVED_UNPIVOT with text "subpartition" gives CARRET_OPERATOR_PART.
				case 42: 
					int LA292_88_42 = input.LA(1);
					int index292_88_42 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_88_42==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EXCLAMATION_OPERATOR_PART;
					    } else if ( LA292_88_42==REGULAR_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 3;
					    } else if ( LA292_88_42==DELIMITED_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 4;
					    } else if ( LA292_88_42==SQL92_RESERVED_EXISTS && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 5;
					    } else if ( LA292_88_42==SQL92_RESERVED_DELETE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 6;
					    } else if ( LA292_88_42==SQL92_RESERVED_CURSOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 7;
					    } else if ( LA292_88_42==SQL92_RESERVED_PRIOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 8;
					    } else if ( LA292_88_42==PLSQL_RESERVED_LOCK && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 9;
					    } else if ( LA292_88_42==SQL92_RESERVED_CURRENT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = B;
					    } else if ( LA292_88_42==SQL92_RESERVED_TRUE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BAD;
					    } else if ( LA292_88_42==SQL92_RESERVED_FALSE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BINDVAR_QUESTION_MARK;
					    } else if ( LA292_88_42==SQL92_RESERVED_EXCEPTION && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BIT_STRING_LIT;
					    } else if ( LA292_88_42==PLSQL_NON_RESERVED_PIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = C;
					    } else if ( LA292_88_42==PLSQL_NON_RESERVED_UNPIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CARRET_OPERATOR_PART;
					    } else if ( LA292_88_42==SQL92_RESERVED_FETCH && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING;
					    }
					    
					input.Seek(index292_88_42);
					if ( s >= 0 ) return s;
					break;
				// State 43 uses the PERIOD-last fifteen-way chain. Unlike state 26, whose local
				// shares the LA292_13 prefix, it has no INTRODUCER or SQL92_RESERVED_VALUES test,
				// so those types end at -1 here.
				case 43: 
					int LA292_13_43 = input.LA(1);
					int index292_13_43 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_13_43==REGULAR_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 3;
					    } else if ( LA292_13_43==DELIMITED_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 4;
					    } else if ( LA292_13_43==SQL92_RESERVED_EXISTS && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 5;
					    } else if ( LA292_13_43==SQL92_RESERVED_DELETE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 6;
					    } else if ( LA292_13_43==SQL92_RESERVED_CURSOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 7;
					    } else if ( LA292_13_43==SQL92_RESERVED_PRIOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 8;
					    } else if ( LA292_13_43==PLSQL_RESERVED_LOCK && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 9;
					    } else if ( LA292_13_43==SQL92_RESERVED_CURRENT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = B;
					    } else if ( LA292_13_43==SQL92_RESERVED_TRUE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BAD;
					    } else if ( LA292_13_43==SQL92_RESERVED_FALSE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BINDVAR_QUESTION_MARK;
					    } else if ( LA292_13_43==SQL92_RESERVED_EXCEPTION && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BIT_STRING_LIT;
					    } else if ( LA292_13_43==PLSQL_NON_RESERVED_PIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = C;
					    } else if ( LA292_13_43==PLSQL_NON_RESERVED_UNPIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CARRET_OPERATOR_PART;
					    } else if ( LA292_13_43==SQL92_RESERVED_FETCH && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING;
					    } else if ( LA292_13_43==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EXCLAMATION_OPERATOR_PART;
					    }
					    
					input.Seek(index292_13_43);
					if ( s >= 0 ) return s;
					break;
				// State 44 uses the PERIOD-first two-way chain.
				case 44: 
					int LA292_12 = input.LA(1);
					int index292_12 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_12==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EQUALS_OP;
					    } else if ( LA292_12==SQL92_RESERVED_VALUES && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING_F;
					    }
					    
					input.Seek(index292_12);
					if ( s >= 0 ) return s;
					break;
				// State 45 uses the VALUES-first two-way chain.
				case 45: 
					int LA292_241 = input.LA(1);
					int index292_241 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_241==SQL92_RESERVED_VALUES && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING_F;
					    } else if ( LA292_241==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EQUALS_OP;
					    }
					    
					input.Seek(index292_241);
					if ( s >= 0 ) return s;
					break;
				// State 46 uses the PERIOD-first fifteen-way chain, unlike state 11, whose local
				// shares the LA292_30 prefix and which tests PERIOD last. The choice is the same
				// for every token either way.
				case 46: 
					int LA292_30_46 = input.LA(1);
					int index292_30_46 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_30_46==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EXCLAMATION_OPERATOR_PART;
					    } else if ( LA292_30_46==REGULAR_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 3;
					    } else if ( LA292_30_46==DELIMITED_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 4;
					    } else if ( LA292_30_46==SQL92_RESERVED_EXISTS && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 5;
					    } else if ( LA292_30_46==SQL92_RESERVED_DELETE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 6;
					    } else if ( LA292_30_46==SQL92_RESERVED_CURSOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 7;
					    } else if ( LA292_30_46==SQL92_RESERVED_PRIOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 8;
					    } else if ( LA292_30_46==PLSQL_RESERVED_LOCK && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 9;
					    } else if ( LA292_30_46==SQL92_RESERVED_CURRENT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = B;
					    } else if ( LA292_30_46==SQL92_RESERVED_TRUE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BAD;
					    } else if ( LA292_30_46==SQL92_RESERVED_FALSE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BINDVAR_QUESTION_MARK;
					    } else if ( LA292_30_46==SQL92_RESERVED_EXCEPTION && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BIT_STRING_LIT;
					    } else if ( LA292_30_46==PLSQL_NON_RESERVED_PIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = C;
					    } else if ( LA292_30_46==PLSQL_NON_RESERVED_UNPIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CARRET_OPERATOR_PART;
					    } else if ( LA292_30_46==SQL92_RESERVED_FETCH && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING;
					    }
					    
					input.Seek(index292_30_46);
					if ( s >= 0 ) return s;
					break;
				// State 47 uses the PERIOD-last fifteen-way chain, unlike state 0, whose local
				// shares its prefix. The targets are the same.
				case 47: 
					int LA292_88_47 = input.LA(1);
					int index292_88_47 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_88_47==REGULAR_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 3;
					    } else if ( LA292_88_47==DELIMITED_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 4;
					    } else if ( LA292_88_47==SQL92_RESERVED_EXISTS && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 5;
					    } else if ( LA292_88_47==SQL92_RESERVED_DELETE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 6;
					    } else if ( LA292_88_47==SQL92_RESERVED_CURSOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 7;
					    } else if ( LA292_88_47==SQL92_RESERVED_PRIOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 8;
					    } else if ( LA292_88_47==PLSQL_RESERVED_LOCK && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 9;
					    } else if ( LA292_88_47==SQL92_RESERVED_CURRENT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = B;
					    } else if ( LA292_88_47==SQL92_RESERVED_TRUE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BAD;
					    } else if ( LA292_88_47==SQL92_RESERVED_FALSE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BINDVAR_QUESTION_MARK;
					    } else if ( LA292_88_47==SQL92_RESERVED_EXCEPTION && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BIT_STRING_LIT;
					    } else if ( LA292_88_47==PLSQL_NON_RESERVED_PIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = C;
					    } else if ( LA292_88_47==PLSQL_NON_RESERVED_UNPIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CARRET_OPERATOR_PART;
					    } else if ( LA292_88_47==SQL92_RESERVED_FETCH && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING;
					    } else if ( LA292_88_47==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EXCLAMATION_OPERATOR_PART;
					    }
					    
					input.Seek(index292_88_47);
					if ( s >= 0 ) return s;
					break;
				// State 48 uses the PERIOD-last fifteen-way chain. Trace: SQL92_RESERVED_CURRENT
				// with text "subpartition" passes the ninth test.
				case 48: 
					int LA292_119_48 = input.LA(1);
					int index292_119_48 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_119_48==REGULAR_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 3;
					    } else if ( LA292_119_48==DELIMITED_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 4;
					    } else if ( LA292_119_48==SQL92_RESERVED_EXISTS && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 5;
					    } else if ( LA292_119_48==SQL92_RESERVED_DELETE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 6;
					    } else if ( LA292_119_48==SQL92_RESERVED_CURSOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 7;
					    } else if ( LA292_119_48==SQL92_RESERVED_PRIOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 8;
					    } else if ( LA292_119_48==PLSQL_RESERVED_LOCK && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 9;
					    } else if ( LA292_119_48==SQL92_RESERVED_CURRENT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = B;
					    } else if ( LA292_119_48==SQL92_RESERVED_TRUE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BAD;
					    } else if ( LA292_119_48==SQL92_RESERVED_FALSE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BINDVAR_QUESTION_MARK;
					    } else if ( LA292_119_48==SQL92_RESERVED_EXCEPTION && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BIT_STRING_LIT;
					    } else if ( LA292_119_48==PLSQL_NON_RESERVED_PIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = C;
					    } else if ( LA292_119_48==PLSQL_NON_RESERVED_UNPIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CARRET_OPERATOR_PART;
					    } else if ( LA292_119_48==SQL92_RESERVED_FETCH && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING;
					    } else if ( LA292_119_48==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EXCLAMATION_OPERATOR_PART;
					    }
					    
					input.Seek(index292_119_48);
					if ( s >= 0 ) return s;
					break;
				// State 49 uses the PERIOD-first two-way chain.
				case 49: 
					int LA292_238_49 = input.LA(1);
					int index292_238_49 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_238_49==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EQUALS_OP;
					    } else if ( LA292_238_49==SQL92_RESERVED_VALUES && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING_F;
					    }
					    
					input.Seek(index292_238_49);
					if ( s >= 0 ) return s;
					break;
				// State 50 uses the PERIOD-first two-way chain.
				case 50: 
					int LA292_31 = input.LA(1);
					int index292_31 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_31==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EQUALS_OP;
					    } else if ( LA292_31==SQL92_RESERVED_VALUES && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING_F;
					    }
					    
					input.Seek(index292_31);
					if ( s >= 0 ) return s;
					break;
				// State 51 uses the PERIOD-first fifteen-way chain. Trace: SQL92_RESERVED_PRIOR
				// with text "subpartition" gives 8.
				case 51: 
					int LA292_256 = input.LA(1);
					int index292_256 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_256==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EXCLAMATION_OPERATOR_PART;
					    } else if ( LA292_256==REGULAR_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 3;
					    } else if ( LA292_256==DELIMITED_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 4;
					    } else if ( LA292_256==SQL92_RESERVED_EXISTS && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 5;
					    } else if ( LA292_256==SQL92_RESERVED_DELETE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 6;
					    } else if ( LA292_256==SQL92_RESERVED_CURSOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 7;
					    } else if ( LA292_256==SQL92_RESERVED_PRIOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 8;
					    } else if ( LA292_256==PLSQL_RESERVED_LOCK && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 9;
					    } else if ( LA292_256==SQL92_RESERVED_CURRENT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = B;
					    } else if ( LA292_256==SQL92_RESERVED_TRUE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BAD;
					    } else if ( LA292_256==SQL92_RESERVED_FALSE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BINDVAR_QUESTION_MARK;
					    } else if ( LA292_256==SQL92_RESERVED_EXCEPTION && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BIT_STRING_LIT;
					    } else if ( LA292_256==PLSQL_NON_RESERVED_PIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = C;
					    } else if ( LA292_256==PLSQL_NON_RESERVED_UNPIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CARRET_OPERATOR_PART;
					    } else if ( LA292_256==SQL92_RESERVED_FETCH && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING;
					    }
					    
					input.Seek(index292_256);
					if ( s >= 0 ) return s;
					break;
				// State 52 uses the VALUES-first two-way chain.
				case 52: 
					int LA292_3 = input.LA(1);
					int index292_3 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_3==SQL92_RESERVED_VALUES && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING_F;
					    } else if ( LA292_3==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EQUALS_OP;
					    }
					    
					input.Seek(index292_3);
					if ( s >= 0 ) return s;
					break;
				// State 53 uses the PERIOD-first two-way chain.
				case 53: 
					int LA292_225 = input.LA(1);
					int index292_225 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_225==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EQUALS_OP;
					    } else if ( LA292_225==SQL92_RESERVED_VALUES && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING_F;
					    }
					    
					input.Seek(index292_225);
					if ( s >= 0 ) return s;
					break;
				// State 54 uses the VALUES-first two-way chain.
				case 54: 
					int LA292_166 = input.LA(1);
					int index292_166 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_166==SQL92_RESERVED_VALUES && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING_F;
					    } else if ( LA292_166==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EQUALS_OP;
					    }
					    
					input.Seek(index292_166);
					if ( s >= 0 ) return s;
					break;
				// State 55 uses the VALUES-first two-way chain.
				case 55: 
					int LA292_224 = input.LA(1);
					int index292_224 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_224==SQL92_RESERVED_VALUES && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING_F;
					    } else if ( LA292_224==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EQUALS_OP;
					    }
					    
					input.Seek(index292_224);
					if ( s >= 0 ) return s;
					break;
				// State 56 uses the PERIOD-last fifteen-way chain.
				case 56: 
					int LA292_88_56 = input.LA(1);
					int index292_88_56 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_88_56==REGULAR_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 3;
					    } else if ( LA292_88_56==DELIMITED_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 4;
					    } else if ( LA292_88_56==SQL92_RESERVED_EXISTS && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 5;
					    } else if ( LA292_88_56==SQL92_RESERVED_DELETE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 6;
					    } else if ( LA292_88_56==SQL92_RESERVED_CURSOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 7;
					    } else if ( LA292_88_56==SQL92_RESERVED_PRIOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 8;
					    } else if ( LA292_88_56==PLSQL_RESERVED_LOCK && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 9;
					    } else if ( LA292_88_56==SQL92_RESERVED_CURRENT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = B;
					    } else if ( LA292_88_56==SQL92_RESERVED_TRUE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BAD;
					    } else if ( LA292_88_56==SQL92_RESERVED_FALSE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BINDVAR_QUESTION_MARK;
					    } else if ( LA292_88_56==SQL92_RESERVED_EXCEPTION && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BIT_STRING_LIT;
					    } else if ( LA292_88_56==PLSQL_NON_RESERVED_PIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = C;
					    } else if ( LA292_88_56==PLSQL_NON_RESERVED_UNPIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CARRET_OPERATOR_PART;
					    } else if ( LA292_88_56==SQL92_RESERVED_FETCH && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING;
					    } else if ( LA292_88_56==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EXCLAMATION_OPERATOR_PART;
					    }
					    
					input.Seek(index292_88_56);
					if ( s >= 0 ) return s;
					break;
				// State 57 uses the PERIOD-last fifteen-way chain. Trace: SQL92_RESERVED_EXISTS
				// with text "subpartition" gives 5.
				case 57: 
					int LA292_88_57 = input.LA(1);
					int index292_88_57 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_88_57==REGULAR_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 3;
					    } else if ( LA292_88_57==DELIMITED_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 4;
					    } else if ( LA292_88_57==SQL92_RESERVED_EXISTS && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 5;
					    } else if ( LA292_88_57==SQL92_RESERVED_DELETE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 6;
					    } else if ( LA292_88_57==SQL92_RESERVED_CURSOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 7;
					    } else if ( LA292_88_57==SQL92_RESERVED_PRIOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 8;
					    } else if ( LA292_88_57==PLSQL_RESERVED_LOCK && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 9;
					    } else if ( LA292_88_57==SQL92_RESERVED_CURRENT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = B;
					    } else if ( LA292_88_57==SQL92_RESERVED_TRUE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BAD;
					    } else if ( LA292_88_57==SQL92_RESERVED_FALSE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BINDVAR_QUESTION_MARK;
					    } else if ( LA292_88_57==SQL92_RESERVED_EXCEPTION && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BIT_STRING_LIT;
					    } else if ( LA292_88_57==PLSQL_NON_RESERVED_PIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = C;
					    } else if ( LA292_88_57==PLSQL_NON_RESERVED_UNPIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CARRET_OPERATOR_PART;
					    } else if ( LA292_88_57==SQL92_RESERVED_FETCH && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING;
					    } else if ( LA292_88_57==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EXCLAMATION_OPERATOR_PART;
					    }
					    
					input.Seek(index292_88_57);
					if ( s >= 0 ) return s;
					break;
				// State 58 uses the PERIOD-first two-way chain.
				case 58: 
					int LA292_223 = input.LA(1);
					int index292_223 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_223==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EQUALS_OP;
					    } else if ( LA292_223==SQL92_RESERVED_VALUES && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING_F;
					    }
					    
					input.Seek(index292_223);
					if ( s >= 0 ) return s;
					break;
				// State 59 uses the VALUES-first two-way chain.
				case 59: 
					int LA292_222 = input.LA(1);
					int index292_222 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_222==SQL92_RESERVED_VALUES && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING_F;
					    } else if ( LA292_222==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EQUALS_OP;
					    }
					    
					input.Seek(index292_222);
					if ( s >= 0 ) return s;
					break;
				// State 60 uses the PERIOD-last fifteen-way chain.
				case 60: 
					int LA292_88_60 = input.LA(1);
					int index292_88_60 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_88_60==REGULAR_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 3;
					    } else if ( LA292_88_60==DELIMITED_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 4;
					    } else if ( LA292_88_60==SQL92_RESERVED_EXISTS && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 5;
					    } else if ( LA292_88_60==SQL92_RESERVED_DELETE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 6;
					    } else if ( LA292_88_60==SQL92_RESERVED_CURSOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 7;
					    } else if ( LA292_88_60==SQL92_RESERVED_PRIOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 8;
					    } else if ( LA292_88_60==PLSQL_RESERVED_LOCK && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 9;
					    } else if ( LA292_88_60==SQL92_RESERVED_CURRENT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = B;
					    } else if ( LA292_88_60==SQL92_RESERVED_TRUE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BAD;
					    } else if ( LA292_88_60==SQL92_RESERVED_FALSE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BINDVAR_QUESTION_MARK;
					    } else if ( LA292_88_60==SQL92_RESERVED_EXCEPTION && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BIT_STRING_LIT;
					    } else if ( LA292_88_60==PLSQL_NON_RESERVED_PIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = C;
					    } else if ( LA292_88_60==PLSQL_NON_RESERVED_UNPIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CARRET_OPERATOR_PART;
					    } else if ( LA292_88_60==SQL92_RESERVED_FETCH && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING;
					    } else if ( LA292_88_60==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EXCLAMATION_OPERATOR_PART;
					    }
					    
					input.Seek(index292_88_60);
					if ( s >= 0 ) return s;
					break;
				// State 61, the last case, uses the PERIOD-last fifteen-way chain. Trace:
				// PLSQL_RESERVED_LOCK with text "subpartition" gives 9.
				case 61: 
					int LA292_61 = input.LA(1);
					int index292_61 = input.Index;
					input.Rewind();
					s = -1;
					
					    				if ( LA292_61==REGULAR_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 3;
					    } else if ( LA292_61==DELIMITED_ID && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 4;
					    } else if ( LA292_61==SQL92_RESERVED_EXISTS && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 5;
					    } else if ( LA292_61==SQL92_RESERVED_DELETE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 6;
					    } else if ( LA292_61==SQL92_RESERVED_CURSOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 7;
					    } else if ( LA292_61==SQL92_RESERVED_PRIOR && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 8;
					    } else if ( LA292_61==PLSQL_RESERVED_LOCK && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = 9;
					    } else if ( LA292_61==SQL92_RESERVED_CURRENT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = B;
					    } else if ( LA292_61==SQL92_RESERVED_TRUE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BAD;
					    } else if ( LA292_61==SQL92_RESERVED_FALSE && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BINDVAR_QUESTION_MARK;
					    } else if ( LA292_61==SQL92_RESERVED_EXCEPTION && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = BIT_STRING_LIT;
					    } else if ( LA292_61==PLSQL_NON_RESERVED_PIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = C;
					    } else if ( LA292_61==PLSQL_NON_RESERVED_UNPIVOT && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CARRET_OPERATOR_PART;
					    } else if ( LA292_61==SQL92_RESERVED_FETCH && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = CHAR_STRING;
					    } else if ( LA292_61==PERIOD && ((IToken)(input.LT(1))).getText().equalsIgnoreCase("subpartition") ) {
					        s = EXCLAMATION_OPERATOR_PART;
					    }
					    
					input.Seek(index292_61);
					if ( s >= 0 ) return s;
					break;
			}
			// Reached when a case matched nothing or the state had no case. While backtracking,
			// the method sets state.failed and returns -1 instead of throwing, so the speculative
			// attempt unwinds without an exception. For states with a case, the stream has already
			// been moved back by that case's Seek.
			if (state.backtracking > 0) {state.failed = true; return -1;}
			// Outside backtracking, the exception carries the DFA's description, the decision
			// number 292, the entry state _s rather than the -1 left in s, and the stream.
			NoViableAltException nvae292 =
				new NoViableAltException(dfa.Description, 292, _s, input);
			// The DFA's Error method receives the exception before it is thrown.
			dfa.Error(nvae292);
			// The throw ends the method without a return value. Every path through the method
			// either returns a state, returns -1 while backtracking, or reaches this throw.
			throw nvae292;
		}
	}
}
