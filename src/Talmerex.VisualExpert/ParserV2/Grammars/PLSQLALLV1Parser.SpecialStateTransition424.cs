/*
 * Chooses the next state for prediction decision 424 in the parser's special states. In those
 * states the choice depends on two tokens: the type of the token the walk has reached, and the
 * text of the word at the marked start position. SpecialStateTransition424 reads the current token
 * type and then rewinds to the mark. There it tests whether that word is tablespace, temporary or
 * undo, and then seeks back so the walk can carry on. It returns the next DFA state number. When
 * nothing fits, it flags failure if the parser is backtracking and otherwise raises
 * NoViableAltException.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

namespace Talmerex.VisualExpert.ParserV2.Grammars
{

using System;
using Antlr.Runtime;
public partial class PLSQLALLV1Parser : BaseParser
{

#pragma warning disable 168, 219
#pragma warning restore 162


    #region DFA

	/// <summary>
	/// Takes a special-state number s and the stream, and returns the DFA state to move to next.
	/// Every case follows the same steps: read LA(1) at the current position, remember Index,
	/// Rewind to the mark, run word tests on LT(1) there, then Seek back. A case that finds a match
	/// returns its target. A case that finds none breaks out to the shared failure code after the
	/// switch, which either returns -1 or throws.
	/// </summary>
	private int SpecialStateTransition424(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
	{
		// LT(1) and the token text it yields belong to ITokenStream, while the parameter is only
		// the IIntStream view, so the cast is needed before any word test can run. If the stream
		// were not a token stream, the cast would throw InvalidCastException before any state is
		// chosen.
		ITokenStream input = (ITokenStream)_input;
		// _s keeps the incoming special-state number, because s is reset to -1 in every case and
		// then overwritten with a target. The failure code at the end reports _s, so an error
		// names the state that could not continue rather than -1 or a half-chosen target.
		int _s = s;
		// Case labels run from 0 to 47 and number the special states; the values assigned to s
		// inside the cases are DFA state numbers. A case label and a target with the same value,
		// such as case 35 and target 35, therefore need not refer to the same state.
		switch ( s )
		{
		    	// Special state 0 decides on the marked word alone. Tablespace, temporary and undo
		    	// each lead to their own target, and no type test guards these branches, so the
		    	// token the walk has reached does not change the result.
		    	case 0 : 
		   	 		// LA(1) is read before the rewind, so LA424_6 holds the type of the token the
		   	 		// walk has reached, not the type of the token at the mark that the word tests
		   	 		// read.
		   	 		int LA424_6 = input.LA(1);

		   	 		 
		   	 		// The current position is saved before rewinding so that the Seek below can
		   	 		// put the walk back exactly where it was, whichever branch is taken or if none
		   	 		// is.
		   	 		int index424_6 = input.Index;
		   	 		// Rewind() with no argument moves the stream back to its most recent mark.
		   	 		// LT(1) in the tests below therefore reads the token at that marked position,
		   	 		// the word that picks between the tablespace, temporary and undo forms.
		   	 		input.Rewind();
		   	 		// -1 is the no-match marker. It survives only if every test below fails, and
		   	 		// the check after Seek then lets control fall through to the failure code
		   	 		// instead of returning.
		   	 		s = -1;
                    
                    #pragma warning disable 162,219
		   	 		// Tests run in order and the first match wins, but the three words are
		   	 		// distinct, so at most one can succeed. Example: a marked word temporary gives
		   	 		// 19, undo gives 20, tablespace gives 2, and any other word leaves s at -1.
		   	 		// Tablespace is tested first only by placement.
		   	 		if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace")) ) { s = 2; }
		   	 		else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")) ) { s = 19; }
		   	 		else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo")) ) { s = 20; }
		   	 		#pragma warning restore 162,219

		   	 		// Seek restores the saved index and undoes the rewind, so the next state
		   	 		// continues from the token the walk had reached. Without it the walk would
		   	 		// resume at the mark and read again tokens it had already passed.
		   	 		input.Seek(index424_6);
		   	 		// Any target of 0 or more is returned at once as the next DFA state; all
		   	 		// targets in this method are positive, so only the -1 marker fails this check.
		   	 		if ( s >= 0 ) return s;
		   	 		// With s still -1, break leaves the switch and reaches the shared failure code
		   	 		// after it. Using break rather than returning -1 here is what routes the
		   	 		// failure through the backtracking check.
		   	 		break;
		    	// Special state 1 maps the type of the token reached to a next state, but only
		    	// when the marked word is temporary or undo. A tablespace word never passes the
		    	// gate here, so in this state it always leads to failure.
		    	case 1 : 
		   	 		// LA424_7 is the type the walk has reached. The branches below compare it with
		   	 		// fifteen token types: REGULAR_ID, DELIMITED_ID, twelve keyword types and
		   	 		// PERIOD.
		   	 		int LA424_7 = input.LA(1);

		   	 		 
		   	 		// C# switch sections share one scope, so each case declares its own
		   	 		// differently named locals. A case copied from another must have its LA and
		   	 		// index variables renamed or it will not compile.
		   	 		int index424_7 = input.Index;
		   	 		input.Rewind();
		   	 		s = -1;
                    
                    #pragma warning disable 162,219
		   	 		// Each branch pairs one token type with the same word gate, so the type picks
		   	 		// the target and the word only allows or blocks it. Example: marked word undo
		   	 		// with a REGULAR_ID reached gives 36, a DELIMITED_ID gives 6, a PERIOD gives
		   	 		// 35, and a SEMICOLON matches nothing and leaves -1.
		   	 		if ( (LA424_7==REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 36; }
		   	 		else if ( (LA424_7==DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 6; }
		   	 		else if ( (LA424_7==SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 7; }
		   	 		else if ( (LA424_7==SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 8; }
		   	 		else if ( (LA424_7==SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 9; }
		   	 		else if ( (LA424_7==SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 10; }
		   	 		else if ( (LA424_7==PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 11; }
		   	 		else if ( (LA424_7==SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 12; }
		   	 		else if ( (LA424_7==SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 13; }
		   	 		else if ( (LA424_7==SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 14; }
		   	 		else if ( (LA424_7==SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 15; }
		   	 		else if ( (LA424_7==PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 16; }
		   	 		else if ( (LA424_7==PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 17; }
		   	 		else if ( (LA424_7==SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 18; }
		   	 		else if ( (LA424_7==PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 35; }
		   	 		#pragma warning restore 162,219

		   	 		// The walk position is restored before the result is checked, so both the
		   	 		// success return and the failure path see the stream where prediction left it.
		   	 		input.Seek(index424_7);
		   	 		if ( s >= 0 ) return s;
		   	 		break;
		    	// Special state 2 uses exactly the same type-to-state table and word gate as
		    	// special state 1. The two cases must be edited together if they are meant to keep
		    	// behaving alike.
		    	case 2 : 
		   	 		// The type read here is compared by plain equality against each listed token
		   	 		// constant; a type outside the fifteen listed ones can never lead to a target
		   	 		// in this state, whatever the word.
		   	 		int LA424_8 = input.LA(1);

		   	 		 
		   	 		int index424_8 = input.Index;
		   	 		input.Rewind();
		   	 		s = -1;
                    
                    #pragma warning disable 162,219
		   	 		// Example: marked word temporary with the walk at SQL92_RESERVED_FETCH gives
		   	 		// 18, and at PLSQL_NON_RESERVED_PIVOT it gives 16. If the marked word is
		   	 		// tablespace, every branch fails its gate and s stays -1.
		   	 		if ( (LA424_8==REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 36; }
		   	 		else if ( (LA424_8==DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 6; }
		   	 		else if ( (LA424_8==SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 7; }
		   	 		else if ( (LA424_8==SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 8; }
		   	 		else if ( (LA424_8==SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 9; }
		   	 		else if ( (LA424_8==SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 10; }
		   	 		else if ( (LA424_8==PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 11; }
		   	 		else if ( (LA424_8==SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 12; }
		   	 		else if ( (LA424_8==SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 13; }
		   	 		else if ( (LA424_8==SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 14; }
		   	 		else if ( (LA424_8==SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 15; }
		   	 		else if ( (LA424_8==PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 16; }
		   	 		else if ( (LA424_8==PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 17; }
		   	 		else if ( (LA424_8==SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 18; }
		   	 		else if ( (LA424_8==PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 35; }
		   	 		#pragma warning restore 162,219

		   	 		// Seek happens even when no branch matched, so a NoViableAltException raised
		   	 		// below is built from the stream at the walk position rather than at the mark.
		   	 		input.Seek(index424_8);
		   	 		if ( s >= 0 ) return s;
		   	 		// A break here means the pair of type and word is outside this state's table;
		   	 		// the shared code after the switch decides between a quiet failure and an
		   	 		// exception.
		   	 		break;
		    	// Special state 3 is the only case that can reach the tablespace target 2 for a
		    	// group of token types. A REGULAR_ID that does not set the flag goes on to state 3
		    	// when the word is any of the three.
		    	case 3 : 
		   	 		// LA424_9 is used twice below: first to decide whether the tablespace test
		   	 		// runs at all, then for the REGULAR_ID branch.
		   	 		int LA424_9 = input.LA(1);

		   	 		 
		   	 		int index424_9 = input.Index;
		   	 		input.Rewind();
		   	 		// s is reset before the flag logic so that a token outside both the group and
		   	 		// REGULAR_ID ends with -1 and falls through to the failure code.
		   	 		s = -1;
                    
                    #pragma warning disable 162,219
		   	 		// dbv424_124 starts false, so a token type outside the listed group can never
		   	 		// reach target 2, whatever the marked word is.
		   	 		bool dbv424_124 = false;
		   	 		// The group is tested by token type first. The ranges depend on the numeric
		   	 		// order of the token constants: every constant whose value lies between two
		   	 		// bounds is included, so adding or renumbering token types silently changes
		   	 		// this set. Only when the type is in the group does the word test below run.
		   	 		if ( LA424_9==DELIMITED_ID || LA424_9==INTRODUCER
		   	 			|| (LA424_9>=PLSQL_NON_RESERVED_PIVOT && LA424_9<=PLSQL_NON_RESERVED_UNPIVOT)
		   	 			|| LA424_9==PLSQL_RESERVED_LOCK
		   	 			|| (LA424_9>=SQL92_RESERVED_CURRENT && LA424_9<=SQL92_RESERVED_CURSOR)
		   	 			|| LA424_9==SQL92_RESERVED_DELETE
		   	 			|| (LA424_9>=SQL92_RESERVED_EXCEPTION && LA424_9<=SQL92_RESERVED_FETCH)
		   	 			|| LA424_9==SQL92_RESERVED_PRIOR
		   	 			|| LA424_9==SQL92_RESERVED_TRUE )
		   	 		{
		   	 			// Within the group only the word tablespace sets the flag. Temporary or
		   	 			// undo leave it false, and for such a token they can then succeed only
		   	 			// through the REGULAR_ID branch. Example: marked temporary with
		   	 			// DELIMITED_ID reached gives no flag and no REGULAR_ID match, so -1.
		   	 			dbv424_124 = (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"));
		   	 		}
		   	 		// The flag is checked before the REGULAR_ID branch, so target 2 wins whenever
		   	 		// it was set. Example: marked word tablespace with DELIMITED_ID reached gives
		   	 		// 2. A REGULAR_ID that did not set the flag goes to 3 for tablespace,
		   	 		// temporary or undo alike.
		   	 		if ( (dbv424_124) ) { s = 2; }
		   	 		else if ( (LA424_9==REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 3; }
		   	 		#pragma warning restore 162,219

		   	 		// Restoring the index here keeps the two-step test above free of side effects
		   	 		// on the stream: neither the group check nor the word test moves the walk.
		   	 		input.Seek(index424_9);
		   	 		if ( s >= 0 ) return s;
		   	 		break;
		    	// Special state 4 separates only temporary and undo. Tablespace is not tested, so
		    	// a tablespace word reaching this state ends in failure.
		    	case 4 : 
		   	 		int LA424_13 = input.LA(1);

		   	 		 
		   	 		// The index is saved even though the choice here depends only on the marked
		   	 		// word, because the rewind below would otherwise leave the stream at the mark.
		   	 		int index424_13 = input.Index;
		   	 		input.Rewind();
		   	 		s = -1;
                    
                    #pragma warning disable 162,219
		   	 		// Example: marked word undo gives 20 whatever token the walk has reached, even
		   	 		// EOF, since no type test guards these branches; temporary gives 19.
		   	 		if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")) ) { s = 19; }
		   	 		else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo")) ) { s = 20; }
		   	 		#pragma warning restore 162,219

		   	 		input.Seek(index424_13);
		   	 		if ( s >= 0 ) return s;
		   	 		// Reached only when the marked word is neither temporary nor undo, for example
		   	 		// tablespace or any other word.
		   	 		break;
		    	// Special state 5 uses its own targets 21 to 34, one per token type, instead of
		    	// the 36 and 6 to 18 targets of the common table, and it has no PERIOD branch.
		    	case 5 : 
		   	 		// LA424_14 selects among fourteen types here, one fewer than the common table,
		   	 		// since PERIOD is not listed.
		   	 		int LA424_14 = input.LA(1);

		   	 		 
		   	 		int index424_14 = input.Index;
		   	 		input.Rewind();
		   	 		s = -1;
                    
                    #pragma warning disable 162,219
		   	 		// Example: marked temporary with REGULAR_ID reached gives 21, and with
		   	 		// SQL92_RESERVED_FETCH it gives 34. With PERIOD reached nothing matches, s
		   	 		// stays -1 and control falls to the failure code.
		   	 		if ( (LA424_14==REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 21; }
		   	 		else if ( (LA424_14==DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 22; }
		   	 		else if ( (LA424_14==SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 23; }
		   	 		else if ( (LA424_14==SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 24; }
		   	 		else if ( (LA424_14==SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 25; }
		   	 		else if ( (LA424_14==SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 26; }
		   	 		else if ( (LA424_14==PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 27; }
		   	 		else if ( (LA424_14==SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 28; }
		   	 		else if ( (LA424_14==SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 29; }
		   	 		else if ( (LA424_14==SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 30; }
		   	 		else if ( (LA424_14==SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 31; }
		   	 		else if ( (LA424_14==PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 32; }
		   	 		else if ( (LA424_14==PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 33; }
		   	 		else if ( (LA424_14==SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 34; }
		   	 		#pragma warning restore 162,219

		   	 		// The same restore-then-check pattern applies: the targets 21 to 34 are all
		   	 		// positive, so any match returns and only the -1 marker breaks.
		   	 		input.Seek(index424_14);
		   	 		if ( s >= 0 ) return s;
		   	 		break;
		    	// Special state 6 repeats the word-only choice of state 4: 19 for temporary, 20
		    	// for undo, and failure for any other word.
		    	case 6 : 
		   	 		int LA424_17 = input.LA(1);

		   	 		 
		   	 		int index424_17 = input.Index;
		   	 		input.Rewind();
		   	 		s = -1;
                    
                    #pragma warning disable 162,219
		   	 		// Example: marked word Temporary in any case form passes only if
		   	 		// Extensions.equalsIgnoreCase treats it as equal to temporary; the literal
		   	 		// compared against is lowercase, and a match gives 19.
		   	 		if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")) ) { s = 19; }
		   	 		else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo")) ) { s = 20; }
		   	 		#pragma warning restore 162,219

		   	 		input.Seek(index424_17);
		   	 		// Any other marked word, including tablespace, breaks out here and leads to
		   	 		// the failure code.
		   	 		if ( s >= 0 ) return s;
		   	 		break;
		    	// Special state 7 is another word-only state with the same outcome as states 4 and
		    	// 6; changing targets 19 or 20 means finding every such case.
		    	case 7 : 
		   	 		int LA424_18 = input.LA(1);

		   	 		 
		   	 		int index424_18 = input.Index;
		   	 		input.Rewind();
		   	 		s = -1;
                    
                    #pragma warning disable 162,219
		   	 		// Temporary is tested before undo, but the order cannot matter: one token's
		   	 		// text cannot equal both words, so at most one branch fires.
		   	 		if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")) ) { s = 19; }
		   	 		else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo")) ) { s = 20; }
		   	 		#pragma warning restore 162,219

		   	 		input.Seek(index424_18);
		   	 		if ( s >= 0 ) return s;
		   	 		break;
		    	// Special state 8 uses the common table but tests PERIOD first. Since a token has
		    	// exactly one type, moving the type branches around does not change which target
		    	// is chosen.
		    	case 8 : 
		   	 		// LA424_19 is the reached token's type and is compared first against PERIOD,
		   	 		// then against the remaining fourteen types.
		   	 		int LA424_19 = input.LA(1);

		   	 		 
		   	 		int index424_19 = input.Index;
		   	 		input.Rewind();
		   	 		s = -1;
                    
                    #pragma warning disable 162,219
		   	 		// Example: marked word temporary with a PERIOD reached gives 35; with
		   	 		// PLSQL_RESERVED_LOCK reached it gives 11. Marked word tablespace fails every
		   	 		// gate and leaves -1.
		   	 		if ( (LA424_19==PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 35; }
		   	 		else if ( (LA424_19==REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 36; }
		   	 		else if ( (LA424_19==DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 6; }
		   	 		else if ( (LA424_19==SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 7; }
		   	 		else if ( (LA424_19==SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 8; }
		   	 		else if ( (LA424_19==SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 9; }
		   	 		else if ( (LA424_19==SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 10; }
		   	 		else if ( (LA424_19==PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 11; }
		   	 		else if ( (LA424_19==SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 12; }
		   	 		else if ( (LA424_19==SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 13; }
		   	 		else if ( (LA424_19==SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 14; }
		   	 		else if ( (LA424_19==SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 15; }
		   	 		else if ( (LA424_19==PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 16; }
		   	 		else if ( (LA424_19==PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 17; }
		   	 		else if ( (LA424_19==SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 18; }
		   	 		#pragma warning restore 162,219

		   	 		// The restore comes before the return so the DFA receives the next state with
		   	 		// the stream still at the token the walk had reached.
		   	 		input.Seek(index424_19);
		   	 		if ( s >= 0 ) return s;
		   	 		break;
		    	// Special state 9 has the same table and gate as states 1 and 2, with PERIOD
		    	// tested last.
		    	case 9 : 
		   	 		int LA424_20 = input.LA(1);

		   	 		 
		   	 		int index424_20 = input.Index;
		   	 		input.Rewind();
		   	 		s = -1;
                    
                    #pragma warning disable 162,219
		   	 		// Example: marked temporary with SQL92_RESERVED_EXISTS reached gives 7. If the
		   	 		// walk has reached EOF, no branch lists EOF, so s stays -1 even for a valid
		   	 		// word.
		   	 		if ( (LA424_20==REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 36; }
		   	 		else if ( (LA424_20==DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 6; }
		   	 		else if ( (LA424_20==SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 7; }
		   	 		else if ( (LA424_20==SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 8; }
		   	 		else if ( (LA424_20==SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 9; }
		   	 		else if ( (LA424_20==SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 10; }
		   	 		else if ( (LA424_20==PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 11; }
		   	 		else if ( (LA424_20==SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 12; }
		   	 		else if ( (LA424_20==SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 13; }
		   	 		else if ( (LA424_20==SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 14; }
		   	 		else if ( (LA424_20==SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 15; }
		   	 		else if ( (LA424_20==PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 16; }
		   	 		else if ( (LA424_20==PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 17; }
		   	 		else if ( (LA424_20==SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 18; }
		   	 		else if ( (LA424_20==PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 35; }
		   	 		#pragma warning restore 162,219

		   	 		input.Seek(index424_20);
		   	 		// Only a break from this point onward can produce a NoViableAltException
		   	 		// naming special state 9.
		   	 		if ( s >= 0 ) return s;
		   	 		break;
		    	// Special state 10 again uses the common table, so a token and word that pass here
		    	// would give the same target in states 1, 2 and 9.
		    	case 10 : 
		   	 		int LA424_21 = input.LA(1);

		   	 		 
		   	 		int index424_21 = input.Index;
		   	 		input.Rewind();
		   	 		s = -1;
                    
                    #pragma warning disable 162,219
		   	 		// Each branch calls getText on LT(1) again, but the marked token does not
		   	 		// change between branches, so only the type comparison differs. Example:
		   	 		// marked undo with SQL92_RESERVED_DELETE reached gives 8.
		   	 		if ( (LA424_21==REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 36; }
		   	 		else if ( (LA424_21==DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 6; }
		   	 		else if ( (LA424_21==SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 7; }
		   	 		else if ( (LA424_21==SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 8; }
		   	 		else if ( (LA424_21==SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 9; }
		   	 		else if ( (LA424_21==SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 10; }
		   	 		else if ( (LA424_21==PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 11; }
		   	 		else if ( (LA424_21==SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 12; }
		   	 		else if ( (LA424_21==SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 13; }
		   	 		else if ( (LA424_21==SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 14; }
		   	 		else if ( (LA424_21==SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 15; }
		   	 		else if ( (LA424_21==PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 16; }
		   	 		else if ( (LA424_21==PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 17; }
		   	 		else if ( (LA424_21==SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 18; }
		   	 		else if ( (LA424_21==PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 35; }
		   	 		#pragma warning restore 162,219

		   	 		input.Seek(index424_21);
		   	 		if ( s >= 0 ) return s;
		   	 		break;
		    	// Special state 11 chooses on the marked word alone, like states 4, 6 and 7.
		    	case 11 : 
		   	 		int LA424_23 = input.LA(1);

		   	 		 
		   	 		int index424_23 = input.Index;
		   	 		input.Rewind();
		   	 		s = -1;
                    
                    #pragma warning disable 162,219
		   	 		// Example: marked word undo gives 20; a marked word such as tablespace gives
		   	 		// no match, and with state.backtracking above 0 the method then returns -1
		   	 		// with state.failed set instead of throwing.
		   	 		if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")) ) { s = 19; }
		   	 		else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo")) ) { s = 20; }
		   	 		#pragma warning restore 162,219

		   	 		input.Seek(index424_23);
		   	 		if ( s >= 0 ) return s;
		   	 		break;
		    	// Special state 12 is also word-only; the reached token's type was read but does
		    	// not enter either branch.
		    	case 12 : 
		   	 		int LA424_30 = input.LA(1);

		   	 		 
		   	 		int index424_30 = input.Index;
		   	 		input.Rewind();
		   	 		s = -1;
                    
                    #pragma warning disable 162,219
		   	 		// Example: marked word temporary gives 19 whether the walk is at a REGULAR_ID
		   	 		// or a SEMICOLON; any word other than temporary or undo breaks out to failure.
		   	 		if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")) ) { s = 19; }
		   	 		else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo")) ) { s = 20; }
		   	 		#pragma warning restore 162,219

		   	 		input.Seek(index424_30);
		   	 		if ( s >= 0 ) return s;
		   	 		break;
		    	// Special state 13 combines three kinds of test: end-type tokens with the word
		    	// tablespace, REGULAR_ID with any of the three words, and the remaining types with
		    	// temporary or undo only.
		    	case 13 : 
		   	 		// LA424_31 is checked against the widest set of any case here, including EOF,
		   	 		// SEMICOLON, SOLIDUS, SQL92_RESERVED_DEFAULT and INTRODUCER.
		   	 		int LA424_31 = input.LA(1);

		   	 		 
		   	 		int index424_31 = input.Index;
		   	 		input.Rewind();
		   	 		s = -1;
                    
                    #pragma warning disable 162,219
		   	 		// The first branch sends tablespace to 2 when the walk has reached EOF,
		   	 		// PERIOD, SEMICOLON, SOLIDUS or SQL92_RESERVED_DEFAULT. Example: marked
		   	 		// tablespace then SEMICOLON gives 2; REGULAR_ID gives 4 for any of the three
		   	 		// words; INTRODUCER with undo gives 5; DELIMITED_ID with temporary gives 6.
		   	 		// PERIOD here matches only with tablespace, so undo followed by PERIOD leaves
		   	 		// -1.
		   	 		if ( ((LA424_31==EOF||LA424_31==PERIOD||LA424_31==SEMICOLON||LA424_31==SOLIDUS||LA424_31==SQL92_RESERVED_DEFAULT)) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))) ) { s = 2; }
		   	 		else if ( (LA424_31==REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 4; }
		   	 		else if ( (LA424_31==INTRODUCER) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 5; }
		   	 		else if ( (LA424_31==DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 6; }
		   	 		else if ( (LA424_31==SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 7; }
		   	 		else if ( (LA424_31==SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 8; }
		   	 		else if ( (LA424_31==SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 9; }
		   	 		else if ( (LA424_31==SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 10; }
		   	 		else if ( (LA424_31==PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 11; }
		   	 		else if ( (LA424_31==SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 12; }
		   	 		else if ( (LA424_31==SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 13; }
		   	 		else if ( (LA424_31==SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 14; }
		   	 		else if ( (LA424_31==SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 15; }
		   	 		else if ( (LA424_31==PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 16; }
		   	 		else if ( (LA424_31==PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 17; }
		   	 		else if ( (LA424_31==SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 18; }
		   	 		#pragma warning restore 162,219

		   	 		// Restoring the index matters here as in every case, since the branches above
		   	 		// read both the reached type and the marked text.
		   	 		input.Seek(index424_31);
		   	 		if ( s >= 0 ) return s;
		   	 		// A break from state 13 covers, for example, tablespace followed by
		   	 		// DELIMITED_ID, a pair none of its branches lists.
		   	 		break;
		    	// Special state 14 uses the common table with PERIOD last, the same as states 1,
		    	// 2, 9 and 10.
		    	case 14 : 
		   	 		int LA424_37 = input.LA(1);

		   	 		 
		   	 		int index424_37 = input.Index;
		   	 		input.Rewind();
		   	 		s = -1;
                    
                    #pragma warning disable 162,219
		   	 		// Example: marked temporary with SQL92_RESERVED_CURSOR reached gives 9; the
		   	 		// same pair with tablespace leaves -1.
		   	 		if ( (LA424_37==REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 36; }
		   	 		else if ( (LA424_37==DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 6; }
		   	 		else if ( (LA424_37==SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 7; }
		   	 		else if ( (LA424_37==SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 8; }
		   	 		else if ( (LA424_37==SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 9; }
		   	 		else if ( (LA424_37==SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 10; }
		   	 		else if ( (LA424_37==PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 11; }
		   	 		else if ( (LA424_37==SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 12; }
		   	 		else if ( (LA424_37==SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 13; }
		   	 		else if ( (LA424_37==SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 14; }
		   	 		else if ( (LA424_37==SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 15; }
		   	 		else if ( (LA424_37==PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 16; }
		   	 		else if ( (LA424_37==PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 17; }
		   	 		else if ( (LA424_37==SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 18; }
		   	 		else if ( (LA424_37==PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 35; }
		   	 		#pragma warning restore 162,219

		   	 		input.Seek(index424_37);
		   	 		if ( s >= 0 ) return s;
		   	 		break;
		    	// Special state 15 shares the common table with PERIOD last.
		    	case 15 : 
		   	 		int LA424_38 = input.LA(1);

		   	 		 
		   	 		int index424_38 = input.Index;
		   	 		input.Rewind();
		   	 		s = -1;
                    
                    #pragma warning disable 162,219
		   	 		// Example: marked undo with SQL92_RESERVED_PRIOR reached gives 10. A word
		   	 		// match alone is never enough here: the reached type must also be one of the
		   	 		// fifteen listed.
		   	 		if ( (LA424_38==REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 36; }
		   	 		else if ( (LA424_38==DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 6; }
		   	 		else if ( (LA424_38==SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 7; }
		   	 		else if ( (LA424_38==SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 8; }
		   	 		else if ( (LA424_38==SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 9; }
		   	 		else if ( (LA424_38==SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 10; }
		   	 		else if ( (LA424_38==PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 11; }
		   	 		else if ( (LA424_38==SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 12; }
		   	 		else if ( (LA424_38==SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 13; }
		   	 		else if ( (LA424_38==SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 14; }
		   	 		else if ( (LA424_38==SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 15; }
		   	 		else if ( (LA424_38==PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 16; }
		   	 		else if ( (LA424_38==PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 17; }
		   	 		else if ( (LA424_38==SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 18; }
		   	 		else if ( (LA424_38==PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 35; }
		   	 		#pragma warning restore 162,219

		   	 		input.Seek(index424_38);
		   	 		if ( s >= 0 ) return s;
		   	 		break;
		    	// Special state 16 is a PERIOD-first copy of the common table.
		    	case 16 : 
		   	 		int LA424_41 = input.LA(1);

		   	 		 
		   	 		int index424_41 = input.Index;
		   	 		input.Rewind();
		   	 		s = -1;
                    
                    #pragma warning disable 162,219
		   	 		// Example: marked undo with REGULAR_ID reached passes the PERIOD test's type
		   	 		// check as false, then matches the next branch and gives 36.
		   	 		if ( (LA424_41==PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 35; }
		   	 		else if ( (LA424_41==REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 36; }
		   	 		else if ( (LA424_41==DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 6; }
		   	 		else if ( (LA424_41==SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 7; }
		   	 		else if ( (LA424_41==SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 8; }
		   	 		else if ( (LA424_41==SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 9; }
		   	 		else if ( (LA424_41==SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 10; }
		   	 		else if ( (LA424_41==PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 11; }
		   	 		else if ( (LA424_41==SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 12; }
		   	 		else if ( (LA424_41==SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 13; }
		   	 		else if ( (LA424_41==SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 14; }
		   	 		else if ( (LA424_41==SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 15; }
		   	 		else if ( (LA424_41==PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 16; }
		   	 		else if ( (LA424_41==PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 17; }
		   	 		else if ( (LA424_41==SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 18; }
		   	 		#pragma warning restore 162,219

		   	 		input.Seek(index424_41);
		   	 		if ( s >= 0 ) return s;
		   	 		break;
		    	// Special state 17 is another PERIOD-first copy of the common table.
		    	case 17 : 
		   	 		int LA424_42 = input.LA(1);

		   	 		 
		   	 		int index424_42 = input.Index;
		   	 		input.Rewind();
		   	 		s = -1;
                    
                    #pragma warning disable 162,219
		   	 		// Example: marked temporary with SQL92_RESERVED_DEFAULT reached matches no
		   	 		// branch, because DEFAULT appears only in state 13's list, so s stays -1.
		   	 		if ( (LA424_42==PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 35; }
		   	 		else if ( (LA424_42==REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 36; }
		   	 		else if ( (LA424_42==DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 6; }
		   	 		else if ( (LA424_42==SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 7; }
		   	 		else if ( (LA424_42==SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 8; }
		   	 		else if ( (LA424_42==SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 9; }
		   	 		else if ( (LA424_42==SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 10; }
		   	 		else if ( (LA424_42==PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 11; }
		   	 		else if ( (LA424_42==SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 12; }
		   	 		else if ( (LA424_42==SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 13; }
		   	 		else if ( (LA424_42==SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 14; }
		   	 		else if ( (LA424_42==SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 15; }
		   	 		else if ( (LA424_42==PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 16; }
		   	 		else if ( (LA424_42==PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 17; }
		   	 		else if ( (LA424_42==SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 18; }
		   	 		#pragma warning restore 162,219

		   	 		input.Seek(index424_42);
		   	 		if ( s >= 0 ) return s;
		   	 		break;
		    	// Special state 18 repeats the PERIOD-first common table.
		    	case 18 : 
		   	 		int LA424_43 = input.LA(1);

		   	 		 
		   	 		int index424_43 = input.Index;
		   	 		input.Rewind();
		   	 		s = -1;
                    
                    #pragma warning disable 162,219
		   	 		// Example: marked temporary with SQL92_RESERVED_TRUE reached gives 13; with
		   	 		// PERIOD it gives 35, the same as in every state that uses the common table.
		   	 		if ( (LA424_43==PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 35; }
		   	 		else if ( (LA424_43==REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 36; }
		   	 		else if ( (LA424_43==DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 6; }
		   	 		else if ( (LA424_43==SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 7; }
		   	 		else if ( (LA424_43==SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 8; }
		   	 		else if ( (LA424_43==SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 9; }
		   	 		else if ( (LA424_43==SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 10; }
		   	 		else if ( (LA424_43==PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 11; }
		   	 		else if ( (LA424_43==SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 12; }
		   	 		else if ( (LA424_43==SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 13; }
		   	 		else if ( (LA424_43==SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 14; }
		   	 		else if ( (LA424_43==SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 15; }
		   	 		else if ( (LA424_43==PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 16; }
		   	 		else if ( (LA424_43==PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 17; }
		   	 		else if ( (LA424_43==SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 18; }
		   	 		#pragma warning restore 162,219

		   	 		input.Seek(index424_43);
		   	 		if ( s >= 0 ) return s;
		   	 		break;
		    	// Special state 19 uses the common table with PERIOD last.
		    	case 19 : 
		   	 		int LA424_44 = input.LA(1);

		   	 		 
		   	 		int index424_44 = input.Index;
		   	 		input.Rewind();
		   	 		s = -1;
                    
                    #pragma warning disable 162,219
		   	 		// Example: marked temporary with PLSQL_RESERVED_LOCK reached gives 11; with
		   	 		// INTRODUCER reached it leaves -1, since only states 3 and 13 list INTRODUCER.
		   	 		if ( (LA424_44==REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 36; }
		   	 		else if ( (LA424_44==DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 6; }
		   	 		else if ( (LA424_44==SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 7; }
		   	 		else if ( (LA424_44==SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 8; }
		   	 		else if ( (LA424_44==SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 9; }
		   	 		else if ( (LA424_44==SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 10; }
		   	 		else if ( (LA424_44==PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 11; }
		   	 		else if ( (LA424_44==SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 12; }
		   	 		else if ( (LA424_44==SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 13; }
		   	 		else if ( (LA424_44==SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 14; }
		   	 		else if ( (LA424_44==SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 15; }
		   	 		else if ( (LA424_44==PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 16; }
		   	 		else if ( (LA424_44==PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 17; }
		   	 		else if ( (LA424_44==SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 18; }
		   	 		else if ( (LA424_44==PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 35; }
		   	 		#pragma warning restore 162,219

		   	 		input.Seek(index424_44);
		   	 		if ( s >= 0 ) return s;
		   	 		break;
		    	// Special state 20 is a PERIOD-first copy of the common table.
		    	case 20 : 
		   	 		int LA424_45 = input.LA(1);

		   	 		 
		   	 		int index424_45 = input.Index;
		   	 		input.Rewind();
		   	 		s = -1;
                    
                    #pragma warning disable 162,219
		   	 		// Example: marked undo with SQL92_RESERVED_FALSE reached gives 14; the gate is
		   	 		// an OR of the two words, so either one lets the type choose.
		   	 		if ( (LA424_45==PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 35; }
		   	 		else if ( (LA424_45==REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 36; }
		   	 		else if ( (LA424_45==DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 6; }
		   	 		else if ( (LA424_45==SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 7; }
		   	 		else if ( (LA424_45==SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 8; }
		   	 		else if ( (LA424_45==SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 9; }
		   	 		else if ( (LA424_45==SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 10; }
		   	 		else if ( (LA424_45==PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 11; }
		   	 		else if ( (LA424_45==SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 12; }
		   	 		else if ( (LA424_45==SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 13; }
		   	 		else if ( (LA424_45==SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 14; }
		   	 		else if ( (LA424_45==SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 15; }
		   	 		else if ( (LA424_45==PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 16; }
		   	 		else if ( (LA424_45==PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 17; }
		   	 		else if ( (LA424_45==SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 18; }
		   	 		#pragma warning restore 162,219

		   	 		input.Seek(index424_45);
		   	 		if ( s >= 0 ) return s;
		   	 		break;
		    	// Special state 21 uses the common table with PERIOD last.
		    	case 21 : 
		   	 		int LA424_46 = input.LA(1);

		   	 		 
		   	 		int index424_46 = input.Index;
		   	 		input.Rewind();
		   	 		s = -1;
                    
                    #pragma warning disable 162,219
		   	 		// Example: marked undo with SQL92_RESERVED_CURRENT reached gives 12; with
		   	 		// SOLIDUS reached nothing matches and control falls to the failure code.
		   	 		if ( (LA424_46==REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 36; }
		   	 		else if ( (LA424_46==DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 6; }
		   	 		else if ( (LA424_46==SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 7; }
		   	 		else if ( (LA424_46==SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 8; }
		   	 		else if ( (LA424_46==SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 9; }
		   	 		else if ( (LA424_46==SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 10; }
		   	 		else if ( (LA424_46==PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 11; }
		   	 		else if ( (LA424_46==SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 12; }
		   	 		else if ( (LA424_46==SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 13; }
		   	 		else if ( (LA424_46==SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 14; }
		   	 		else if ( (LA424_46==SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 15; }
		   	 		else if ( (LA424_46==PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 16; }
		   	 		else if ( (LA424_46==PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 17; }
		   	 		else if ( (LA424_46==SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 18; }
		   	 		else if ( (LA424_46==PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 35; }
		   	 		#pragma warning restore 162,219

		   	 		input.Seek(index424_46);
		   	 		if ( s >= 0 ) return s;
		   	 		break;
		    	// Special state 22 is a word-only state, giving 19 or 20 from the marked word.
		    	case 22 : 
		   	 		int LA424_47 = input.LA(1);

		   	 		 
		   	 		int index424_47 = input.Index;
		   	 		input.Rewind();
		   	 		s = -1;
                    
                    #pragma warning disable 162,219
		   	 		// Example: marked temporary gives 19 at once; the reached type was read above
		   	 		// but no branch here compares it.
		   	 		if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")) ) { s = 19; }
		   	 		else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo")) ) { s = 20; }
		   	 		#pragma warning restore 162,219

		   	 		input.Seek(index424_47);
		   	 		if ( s >= 0 ) return s;
		   	 		break;
		    	// Special state 23 is a PERIOD-first copy of the common table.
		    	case 23 : 
		   	 		int LA424_48 = input.LA(1);

		   	 		 
		   	 		int index424_48 = input.Index;
		   	 		input.Rewind();
		   	 		s = -1;
                    
                    #pragma warning disable 162,219
		   	 		// Example: marked temporary with SQL92_RESERVED_EXCEPTION reached gives 15.
		   	 		if ( (LA424_48==PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 35; }
		   	 		else if ( (LA424_48==REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 36; }
		   	 		else if ( (LA424_48==DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 6; }
		   	 		else if ( (LA424_48==SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 7; }
		   	 		else if ( (LA424_48==SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 8; }
		   	 		else if ( (LA424_48==SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 9; }
		   	 		else if ( (LA424_48==SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 10; }
		   	 		else if ( (LA424_48==PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 11; }
		   	 		else if ( (LA424_48==SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 12; }
		   	 		else if ( (LA424_48==SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 13; }
		   	 		else if ( (LA424_48==SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 14; }
		   	 		else if ( (LA424_48==SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 15; }
		   	 		else if ( (LA424_48==PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 16; }
		   	 		else if ( (LA424_48==PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 17; }
		   	 		else if ( (LA424_48==SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 18; }
		   	 		#pragma warning restore 162,219

		   	 		input.Seek(index424_48);
		   	 		if ( s >= 0 ) return s;
		   	 		break;
		    	// Special state 24 chooses on the marked word only.
		    	case 24 : 
		   	 		int LA424_49 = input.LA(1);

		   	 		 
		   	 		int index424_49 = input.Index;
		   	 		input.Rewind();
		   	 		s = -1;
                    
                    #pragma warning disable 162,219
		   	 		// Example: marked undo gives 20; marked tablespace breaks out, because
		   	 		// tablespace is tested only in states 0, 3, 13 and 42.
		   	 		if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")) ) { s = 19; }
		   	 		else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo")) ) { s = 20; }
		   	 		#pragma warning restore 162,219

		   	 		input.Seek(index424_49);
		   	 		if ( s >= 0 ) return s;
		   	 		break;
		    	// Special state 25 is another word-only state with targets 19 and 20.
		    	case 25 : 
		   	 		int LA424_50 = input.LA(1);

		   	 		 
		   	 		int index424_50 = input.Index;
		   	 		input.Rewind();
		   	 		s = -1;
                    
                    #pragma warning disable 162,219
		   	 		// Example: marked temporary gives 19 whether or not the walk has reached EOF,
		   	 		// since these branches carry no type guard.
		   	 		if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")) ) { s = 19; }
		   	 		else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo")) ) { s = 20; }
		   	 		#pragma warning restore 162,219

		   	 		input.Seek(index424_50);
		   	 		if ( s >= 0 ) return s;
		   	 		break;
		    	// Special state 26 is a PERIOD-first copy of the common table.
		    	case 26 : 
		   	 		int LA424_51 = input.LA(1);

		   	 		 
		   	 		int index424_51 = input.Index;
		   	 		input.Rewind();
		   	 		s = -1;
                    
                    #pragma warning disable 162,219
		   	 		// Example: marked undo with PLSQL_NON_RESERVED_UNPIVOT reached gives 17;
		   	 		// marked tablespace with the same token leaves -1.
		   	 		if ( (LA424_51==PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 35; }
		   	 		else if ( (LA424_51==REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 36; }
		   	 		else if ( (LA424_51==DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 6; }
		   	 		else if ( (LA424_51==SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 7; }
		   	 		else if ( (LA424_51==SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 8; }
		   	 		else if ( (LA424_51==SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 9; }
		   	 		else if ( (LA424_51==SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 10; }
		   	 		else if ( (LA424_51==PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 11; }
		   	 		else if ( (LA424_51==SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 12; }
		   	 		else if ( (LA424_51==SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 13; }
		   	 		else if ( (LA424_51==SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 14; }
		   	 		else if ( (LA424_51==SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 15; }
		   	 		else if ( (LA424_51==PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 16; }
		   	 		else if ( (LA424_51==PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 17; }
		   	 		else if ( (LA424_51==SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 18; }
		   	 		#pragma warning restore 162,219

		   	 		input.Seek(index424_51);
		   	 		if ( s >= 0 ) return s;
		   	 		break;
		    	// Special state 27 chooses on the marked word only.
		    	case 27 : 
		   	 		int LA424_52 = input.LA(1);

		   	 		 
		   	 		int index424_52 = input.Index;
		   	 		input.Rewind();
		   	 		s = -1;
                    
                    #pragma warning disable 162,219
		   	 		// Example: marked undo gives 20, and any other word gives -1 and the failure
		   	 		// path.
		   	 		if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")) ) { s = 19; }
		   	 		else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo")) ) { s = 20; }
		   	 		#pragma warning restore 162,219

		   	 		input.Seek(index424_52);
		   	 		if ( s >= 0 ) return s;
		   	 		break;
		    	// Special state 28 repeats the word-only choice between 19 and 20.
		    	case 28 : 
		   	 		int LA424_53 = input.LA(1);

		   	 		 
		   	 		int index424_53 = input.Index;
		   	 		input.Rewind();
		   	 		s = -1;
                    
                    #pragma warning disable 162,219
		   	 		// Example: marked temporary gives 19; a marked word outside the three gives
		   	 		// -1.
		   	 		if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")) ) { s = 19; }
		   	 		else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo")) ) { s = 20; }
		   	 		#pragma warning restore 162,219

		   	 		input.Seek(index424_53);
		   	 		if ( s >= 0 ) return s;
		   	 		break;
		    	// Special state 29 is a PERIOD-first copy of the common table.
		    	case 29 : 
		   	 		int LA424_54 = input.LA(1);

		   	 		 
		   	 		int index424_54 = input.Index;
		   	 		input.Rewind();
		   	 		s = -1;
                    
                    #pragma warning disable 162,219
		   	 		// Example: marked temporary with DELIMITED_ID reached gives 6, the one
		   	 		// common-table target that is not in the run 7 to 18.
		   	 		if ( (LA424_54==PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 35; }
		   	 		else if ( (LA424_54==REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 36; }
		   	 		else if ( (LA424_54==DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 6; }
		   	 		else if ( (LA424_54==SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 7; }
		   	 		else if ( (LA424_54==SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 8; }
		   	 		else if ( (LA424_54==SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 9; }
		   	 		else if ( (LA424_54==SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 10; }
		   	 		else if ( (LA424_54==PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 11; }
		   	 		else if ( (LA424_54==SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 12; }
		   	 		else if ( (LA424_54==SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 13; }
		   	 		else if ( (LA424_54==SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 14; }
		   	 		else if ( (LA424_54==SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 15; }
		   	 		else if ( (LA424_54==PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 16; }
		   	 		else if ( (LA424_54==PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 17; }
		   	 		else if ( (LA424_54==SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 18; }
		   	 		#pragma warning restore 162,219

		   	 		input.Seek(index424_54);
		   	 		if ( s >= 0 ) return s;
		   	 		break;
		    	// Special state 30 uses the common table with PERIOD last.
		    	case 30 : 
		   	 		int LA424_55 = input.LA(1);

		   	 		 
		   	 		int index424_55 = input.Index;
		   	 		input.Rewind();
		   	 		s = -1;
                    
                    #pragma warning disable 162,219
		   	 		// Example: marked temporary with SQL92_RESERVED_TRUE reached gives 13; with
		   	 		// SQL92_RESERVED_FALSE it gives 14.
		   	 		if ( (LA424_55==REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 36; }
		   	 		else if ( (LA424_55==DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 6; }
		   	 		else if ( (LA424_55==SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 7; }
		   	 		else if ( (LA424_55==SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 8; }
		   	 		else if ( (LA424_55==SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 9; }
		   	 		else if ( (LA424_55==SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 10; }
		   	 		else if ( (LA424_55==PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 11; }
		   	 		else if ( (LA424_55==SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 12; }
		   	 		else if ( (LA424_55==SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 13; }
		   	 		else if ( (LA424_55==SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 14; }
		   	 		else if ( (LA424_55==SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 15; }
		   	 		else if ( (LA424_55==PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 16; }
		   	 		else if ( (LA424_55==PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 17; }
		   	 		else if ( (LA424_55==SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 18; }
		   	 		else if ( (LA424_55==PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 35; }
		   	 		#pragma warning restore 162,219

		   	 		input.Seek(index424_55);
		   	 		if ( s >= 0 ) return s;
		   	 		break;
		    	// Special state 31 uses the common table with PERIOD last.
		    	case 31 : 
		   	 		int LA424_56 = input.LA(1);

		   	 		 
		   	 		int index424_56 = input.Index;
		   	 		input.Rewind();
		   	 		s = -1;
                    
                    #pragma warning disable 162,219
		   	 		// Example: marked undo with SQL92_RESERVED_FALSE reached gives 14; with
		   	 		// SEMICOLON reached it leaves -1.
		   	 		if ( (LA424_56==REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 36; }
		   	 		else if ( (LA424_56==DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 6; }
		   	 		else if ( (LA424_56==SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 7; }
		   	 		else if ( (LA424_56==SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 8; }
		   	 		else if ( (LA424_56==SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 9; }
		   	 		else if ( (LA424_56==SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 10; }
		   	 		else if ( (LA424_56==PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 11; }
		   	 		else if ( (LA424_56==SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 12; }
		   	 		else if ( (LA424_56==SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 13; }
		   	 		else if ( (LA424_56==SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 14; }
		   	 		else if ( (LA424_56==SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 15; }
		   	 		else if ( (LA424_56==PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 16; }
		   	 		else if ( (LA424_56==PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 17; }
		   	 		else if ( (LA424_56==SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 18; }
		   	 		else if ( (LA424_56==PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 35; }
		   	 		#pragma warning restore 162,219

		   	 		input.Seek(index424_56);
		   	 		if ( s >= 0 ) return s;
		   	 		break;
		    	// Special state 32 maps each of fourteen types to its own target from 37 to 50, a
		    	// range used by no other case, and has no PERIOD branch.
		    	case 32 : 
		   	 		int LA424_57 = input.LA(1);

		   	 		 
		   	 		int index424_57 = input.Index;
		   	 		input.Rewind();
		   	 		s = -1;
                    
                    #pragma warning disable 162,219
		   	 		// Example: marked temporary with REGULAR_ID reached gives 37, and with
		   	 		// SQL92_RESERVED_FETCH it gives 50. Marked undo with PERIOD reached matches
		   	 		// nothing, so s stays -1.
		   	 		if ( (LA424_57==REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 37; }
		   	 		else if ( (LA424_57==DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 38; }
		   	 		else if ( (LA424_57==SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 39; }
		   	 		else if ( (LA424_57==SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 40; }
		   	 		else if ( (LA424_57==SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 41; }
		   	 		else if ( (LA424_57==SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 42; }
		   	 		else if ( (LA424_57==PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 43; }
		   	 		else if ( (LA424_57==SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 44; }
		   	 		else if ( (LA424_57==SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 45; }
		   	 		else if ( (LA424_57==SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 46; }
		   	 		else if ( (LA424_57==SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 47; }
		   	 		else if ( (LA424_57==PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 48; }
		   	 		else if ( (LA424_57==PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 49; }
		   	 		else if ( (LA424_57==SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 50; }
		   	 		#pragma warning restore 162,219

		   	 		// Because the 37 to 50 targets appear only here, a change to them does not
		   	 		// need to be mirrored in the other cases.
		   	 		input.Seek(index424_57);
		   	 		if ( s >= 0 ) return s;
		   	 		break;
		    	// Special state 33 uses the common table with PERIOD last.
		    	case 33 : 
		   	 		int LA424_58 = input.LA(1);

		   	 		 
		   	 		int index424_58 = input.Index;
		   	 		input.Rewind();
		   	 		s = -1;
                    
                    #pragma warning disable 162,219
		   	 		// Example: marked temporary with SQL92_RESERVED_EXCEPTION reached gives 15;
		   	 		// with PERIOD reached it gives 35.
		   	 		if ( (LA424_58==REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 36; }
		   	 		else if ( (LA424_58==DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 6; }
		   	 		else if ( (LA424_58==SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 7; }
		   	 		else if ( (LA424_58==SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 8; }
		   	 		else if ( (LA424_58==SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 9; }
		   	 		else if ( (LA424_58==SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 10; }
		   	 		else if ( (LA424_58==PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 11; }
		   	 		else if ( (LA424_58==SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 12; }
		   	 		else if ( (LA424_58==SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 13; }
		   	 		else if ( (LA424_58==SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 14; }
		   	 		else if ( (LA424_58==SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 15; }
		   	 		else if ( (LA424_58==PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 16; }
		   	 		else if ( (LA424_58==PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 17; }
		   	 		else if ( (LA424_58==SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 18; }
		   	 		else if ( (LA424_58==PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 35; }
		   	 		#pragma warning restore 162,219

		   	 		input.Seek(index424_58);
		   	 		if ( s >= 0 ) return s;
		   	 		break;
		    	// Special state 34 chooses on the marked word only.
		    	case 34 : 
		   	 		int LA424_59 = input.LA(1);

		   	 		 
		   	 		int index424_59 = input.Index;
		   	 		input.Rewind();
		   	 		s = -1;
                    
                    #pragma warning disable 162,219
		   	 		// Example: marked undo gives 20; marked temporary gives 19; both no matter
		   	 		// which token type the walk reached.
		   	 		if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")) ) { s = 19; }
		   	 		else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo")) ) { s = 20; }
		   	 		#pragma warning restore 162,219

		   	 		input.Seek(index424_59);
		   	 		if ( s >= 0 ) return s;
		   	 		break;
		    	// Special state 35 is a PERIOD-first copy of the common table.
		    	case 35 : 
		   	 		int LA424_60 = input.LA(1);

		   	 		 
		   	 		int index424_60 = input.Index;
		   	 		input.Rewind();
		   	 		s = -1;
                    
                    #pragma warning disable 162,219
		   	 		// Example: marked undo with PERIOD reached gives 35 again, and with REGULAR_ID
		   	 		// reached gives 36.
		   	 		if ( (LA424_60==PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 35; }
		   	 		else if ( (LA424_60==REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 36; }
		   	 		else if ( (LA424_60==DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 6; }
		   	 		else if ( (LA424_60==SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 7; }
		   	 		else if ( (LA424_60==SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 8; }
		   	 		else if ( (LA424_60==SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 9; }
		   	 		else if ( (LA424_60==SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 10; }
		   	 		else if ( (LA424_60==PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 11; }
		   	 		else if ( (LA424_60==SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 12; }
		   	 		else if ( (LA424_60==SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 13; }
		   	 		else if ( (LA424_60==SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 14; }
		   	 		else if ( (LA424_60==SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 15; }
		   	 		else if ( (LA424_60==PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 16; }
		   	 		else if ( (LA424_60==PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 17; }
		   	 		else if ( (LA424_60==SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 18; }
		   	 		#pragma warning restore 162,219

		   	 		input.Seek(index424_60);
		   	 		if ( s >= 0 ) return s;
		   	 		break;
		    	// Special state 36 is a PERIOD-first copy of the common table.
		    	case 36 : 
		   	 		int LA424_61 = input.LA(1);

		   	 		 
		   	 		int index424_61 = input.Index;
		   	 		input.Rewind();
		   	 		s = -1;
                    
                    #pragma warning disable 162,219
		   	 		// Example: marked temporary with REGULAR_ID reached gives 36; with EOF reached
		   	 		// there is no branch, so s stays -1.
		   	 		if ( (LA424_61==PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 35; }
		   	 		else if ( (LA424_61==REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 36; }
		   	 		else if ( (LA424_61==DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 6; }
		   	 		else if ( (LA424_61==SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 7; }
		   	 		else if ( (LA424_61==SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 8; }
		   	 		else if ( (LA424_61==SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 9; }
		   	 		else if ( (LA424_61==SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 10; }
		   	 		else if ( (LA424_61==PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 11; }
		   	 		else if ( (LA424_61==SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 12; }
		   	 		else if ( (LA424_61==SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 13; }
		   	 		else if ( (LA424_61==SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 14; }
		   	 		else if ( (LA424_61==SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 15; }
		   	 		else if ( (LA424_61==PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 16; }
		   	 		else if ( (LA424_61==PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 17; }
		   	 		else if ( (LA424_61==SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 18; }
		   	 		#pragma warning restore 162,219

		   	 		input.Seek(index424_61);
		   	 		if ( s >= 0 ) return s;
		   	 		break;
		    	// Special state 37 uses the common table with PERIOD last.
		    	case 37 : 
		   	 		int LA424_62 = input.LA(1);

		   	 		 
		   	 		int index424_62 = input.Index;
		   	 		input.Rewind();
		   	 		s = -1;
                    
                    #pragma warning disable 162,219
		   	 		// Example: marked undo with PLSQL_NON_RESERVED_UNPIVOT reached gives 17.
		   	 		if ( (LA424_62==REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 36; }
		   	 		else if ( (LA424_62==DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 6; }
		   	 		else if ( (LA424_62==SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 7; }
		   	 		else if ( (LA424_62==SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 8; }
		   	 		else if ( (LA424_62==SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 9; }
		   	 		else if ( (LA424_62==SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 10; }
		   	 		else if ( (LA424_62==PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 11; }
		   	 		else if ( (LA424_62==SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 12; }
		   	 		else if ( (LA424_62==SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 13; }
		   	 		else if ( (LA424_62==SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 14; }
		   	 		else if ( (LA424_62==SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 15; }
		   	 		else if ( (LA424_62==PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 16; }
		   	 		else if ( (LA424_62==PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 17; }
		   	 		else if ( (LA424_62==SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 18; }
		   	 		else if ( (LA424_62==PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 35; }
		   	 		#pragma warning restore 162,219

		   	 		input.Seek(index424_62);
		   	 		if ( s >= 0 ) return s;
		   	 		break;
		    	// Special state 38 is a PERIOD-first copy of the common table.
		    	case 38 : 
		   	 		int LA424_63 = input.LA(1);

		   	 		 
		   	 		int index424_63 = input.Index;
		   	 		input.Rewind();
		   	 		s = -1;
                    
                    #pragma warning disable 162,219
		   	 		// Example: marked temporary with SQL92_RESERVED_DELETE reached gives 8.
		   	 		if ( (LA424_63==PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 35; }
		   	 		else if ( (LA424_63==REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 36; }
		   	 		else if ( (LA424_63==DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 6; }
		   	 		else if ( (LA424_63==SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 7; }
		   	 		else if ( (LA424_63==SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 8; }
		   	 		else if ( (LA424_63==SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 9; }
		   	 		else if ( (LA424_63==SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 10; }
		   	 		else if ( (LA424_63==PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 11; }
		   	 		else if ( (LA424_63==SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 12; }
		   	 		else if ( (LA424_63==SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 13; }
		   	 		else if ( (LA424_63==SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 14; }
		   	 		else if ( (LA424_63==SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 15; }
		   	 		else if ( (LA424_63==PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 16; }
		   	 		else if ( (LA424_63==PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 17; }
		   	 		else if ( (LA424_63==SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 18; }
		   	 		#pragma warning restore 162,219

		   	 		input.Seek(index424_63);
		   	 		if ( s >= 0 ) return s;
		   	 		break;
		    	// Special state 39 chooses on the marked word only.
		    	case 39 : 
		   	 		int LA424_64 = input.LA(1);

		   	 		 
		   	 		int index424_64 = input.Index;
		   	 		input.Rewind();
		   	 		s = -1;
                    
                    #pragma warning disable 162,219
		   	 		// Example: marked temporary gives 19 and marked undo gives 20; any other
		   	 		// marked word reaches the failure code.
		   	 		if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")) ) { s = 19; }
		   	 		else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo")) ) { s = 20; }
		   	 		#pragma warning restore 162,219

		   	 		input.Seek(index424_64);
		   	 		if ( s >= 0 ) return s;
		   	 		break;
		    	// Special state 40 is a PERIOD-first copy of the common table.
		    	case 40 : 
		   	 		int LA424_65 = input.LA(1);

		   	 		 
		   	 		int index424_65 = input.Index;
		   	 		input.Rewind();
		   	 		s = -1;
                    
                    #pragma warning disable 162,219
		   	 		// Example: marked undo with SQL92_RESERVED_CURSOR reached gives 9.
		   	 		if ( (LA424_65==PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 35; }
		   	 		else if ( (LA424_65==REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 36; }
		   	 		else if ( (LA424_65==DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 6; }
		   	 		else if ( (LA424_65==SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 7; }
		   	 		else if ( (LA424_65==SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 8; }
		   	 		else if ( (LA424_65==SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 9; }
		   	 		else if ( (LA424_65==SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 10; }
		   	 		else if ( (LA424_65==PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 11; }
		   	 		else if ( (LA424_65==SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 12; }
		   	 		else if ( (LA424_65==SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 13; }
		   	 		else if ( (LA424_65==SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 14; }
		   	 		else if ( (LA424_65==SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 15; }
		   	 		else if ( (LA424_65==PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 16; }
		   	 		else if ( (LA424_65==PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 17; }
		   	 		else if ( (LA424_65==SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 18; }
		   	 		#pragma warning restore 162,219

		   	 		input.Seek(index424_65);
		   	 		if ( s >= 0 ) return s;
		   	 		break;
		    	// Special state 41 chooses on the marked word only.
		    	case 41 : 
		   	 		int LA424_66 = input.LA(1);

		   	 		 
		   	 		int index424_66 = input.Index;
		   	 		input.Rewind();
		   	 		s = -1;
                    
                    #pragma warning disable 162,219
		   	 		// Example: marked undo gives 20 regardless of the reached token.
		   	 		if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")) ) { s = 19; }
		   	 		else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo")) ) { s = 20; }
		   	 		#pragma warning restore 162,219

		   	 		input.Seek(index424_66);
		   	 		if ( s >= 0 ) return s;
		   	 		break;
		    	// Special state 42 has a single branch and one target: state 1, reached only with
		    	// a REGULAR_ID.
		    	case 42 : 
		   	 		// Only a REGULAR_ID type can lead anywhere from this state.
		   	 		int LA424_68 = input.LA(1);

		   	 		 
		   	 		int index424_68 = input.Index;
		   	 		input.Rewind();
		   	 		s = -1;
                    
                    #pragma warning disable 162,219
		   	 		// Any of the three words passes the gate here, so tablespace, temporary and
		   	 		// undo followed by a REGULAR_ID all give 1. Example: marked tablespace with
		   	 		// DELIMITED_ID reached leaves -1.
		   	 		if ( (LA424_68==REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 1; }
		   	 		#pragma warning restore 162,219

		   	 		// Even with just one test, the index must be restored, since the rewind above
		   	 		// moved the stream to the mark.
		   	 		input.Seek(index424_68);
		   	 		if ( s >= 0 ) return s;
		   	 		// Every token type other than REGULAR_ID, and every word outside the three,
		   	 		// ends here.
		   	 		break;
		    	// Special state 43 uses the common table with PERIOD last.
		    	case 43 : 
		   	 		int LA424_69 = input.LA(1);

		   	 		 
		   	 		int index424_69 = input.Index;
		   	 		input.Rewind();
		   	 		s = -1;
                    
                    #pragma warning disable 162,219
		   	 		// Example: marked temporary with INTRODUCER reached leaves -1, because the
		   	 		// common table has no INTRODUCER branch; state 13 would have given 5.
		   	 		if ( (LA424_69==REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 36; }
		   	 		else if ( (LA424_69==DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 6; }
		   	 		else if ( (LA424_69==SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 7; }
		   	 		else if ( (LA424_69==SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 8; }
		   	 		else if ( (LA424_69==SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 9; }
		   	 		else if ( (LA424_69==SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 10; }
		   	 		else if ( (LA424_69==PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 11; }
		   	 		else if ( (LA424_69==SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 12; }
		   	 		else if ( (LA424_69==SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 13; }
		   	 		else if ( (LA424_69==SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 14; }
		   	 		else if ( (LA424_69==SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 15; }
		   	 		else if ( (LA424_69==PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 16; }
		   	 		else if ( (LA424_69==PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 17; }
		   	 		else if ( (LA424_69==SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 18; }
		   	 		else if ( (LA424_69==PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 35; }
		   	 		#pragma warning restore 162,219

		   	 		input.Seek(index424_69);
		   	 		if ( s >= 0 ) return s;
		   	 		break;
		    	// Special state 44 is a PERIOD-first copy of the common table.
		    	case 44 : 
		   	 		int LA424_70 = input.LA(1);

		   	 		 
		   	 		int index424_70 = input.Index;
		   	 		input.Rewind();
		   	 		s = -1;
                    
                    #pragma warning disable 162,219
		   	 		// Example: marked undo with SQL92_RESERVED_CURRENT reached gives 12.
		   	 		if ( (LA424_70==PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 35; }
		   	 		else if ( (LA424_70==REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 36; }
		   	 		else if ( (LA424_70==DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 6; }
		   	 		else if ( (LA424_70==SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 7; }
		   	 		else if ( (LA424_70==SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 8; }
		   	 		else if ( (LA424_70==SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 9; }
		   	 		else if ( (LA424_70==SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 10; }
		   	 		else if ( (LA424_70==PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 11; }
		   	 		else if ( (LA424_70==SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 12; }
		   	 		else if ( (LA424_70==SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 13; }
		   	 		else if ( (LA424_70==SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 14; }
		   	 		else if ( (LA424_70==SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 15; }
		   	 		else if ( (LA424_70==PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 16; }
		   	 		else if ( (LA424_70==PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 17; }
		   	 		else if ( (LA424_70==SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 18; }
		   	 		#pragma warning restore 162,219

		   	 		input.Seek(index424_70);
		   	 		if ( s >= 0 ) return s;
		   	 		break;
		    	// Special state 45 uses the common table with PERIOD last.
		    	case 45 : 
		   	 		int LA424_71 = input.LA(1);

		   	 		 
		   	 		int index424_71 = input.Index;
		   	 		input.Rewind();
		   	 		s = -1;
                    
                    #pragma warning disable 162,219
		   	 		// Example: marked tablespace with REGULAR_ID reached leaves -1, since every
		   	 		// branch here gates on temporary or undo only.
		   	 		if ( (LA424_71==REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 36; }
		   	 		else if ( (LA424_71==DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 6; }
		   	 		else if ( (LA424_71==SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 7; }
		   	 		else if ( (LA424_71==SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 8; }
		   	 		else if ( (LA424_71==SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 9; }
		   	 		else if ( (LA424_71==SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 10; }
		   	 		else if ( (LA424_71==PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 11; }
		   	 		else if ( (LA424_71==SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 12; }
		   	 		else if ( (LA424_71==SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 13; }
		   	 		else if ( (LA424_71==SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 14; }
		   	 		else if ( (LA424_71==SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 15; }
		   	 		else if ( (LA424_71==PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 16; }
		   	 		else if ( (LA424_71==PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 17; }
		   	 		else if ( (LA424_71==SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 18; }
		   	 		else if ( (LA424_71==PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 35; }
		   	 		#pragma warning restore 162,219

		   	 		input.Seek(index424_71);
		   	 		if ( s >= 0 ) return s;
		   	 		break;
		    	// Special state 46 chooses on the marked word only.
		    	case 46 : 
		   	 		int LA424_72 = input.LA(1);

		   	 		 
		   	 		int index424_72 = input.Index;
		   	 		input.Rewind();
		   	 		s = -1;
                    
                    #pragma warning disable 162,219
		   	 		// Example: marked temporary gives 19; marked undo gives 20.
		   	 		if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")) ) { s = 19; }
		   	 		else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo")) ) { s = 20; }
		   	 		#pragma warning restore 162,219

		   	 		input.Seek(index424_72);
		   	 		if ( s >= 0 ) return s;
		   	 		break;
		    	// Special state 47, the last case, is a PERIOD-first copy of the common table.
		    	case 47 : 
		   	 		int LA424_73 = input.LA(1);

		   	 		 
		   	 		int index424_73 = input.Index;
		   	 		input.Rewind();
		   	 		s = -1;
                    
                    #pragma warning disable 162,219
		   	 		// Example: marked temporary with PLSQL_NON_RESERVED_PIVOT reached gives 16;
		   	 		// with PERIOD reached it gives 35.
		   	 		if ( (LA424_73==PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 35; }
		   	 		else if ( (LA424_73==REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 36; }
		   	 		else if ( (LA424_73==DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 6; }
		   	 		else if ( (LA424_73==SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 7; }
		   	 		else if ( (LA424_73==SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 8; }
		   	 		else if ( (LA424_73==SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 9; }
		   	 		else if ( (LA424_73==SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 10; }
		   	 		else if ( (LA424_73==PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 11; }
		   	 		else if ( (LA424_73==SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 12; }
		   	 		else if ( (LA424_73==SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 13; }
		   	 		else if ( (LA424_73==SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 14; }
		   	 		else if ( (LA424_73==SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 15; }
		   	 		else if ( (LA424_73==PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 16; }
		   	 		else if ( (LA424_73==PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 17; }
		   	 		else if ( (LA424_73==SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"temporary")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"undo"))) ) { s = 18; }
		   	 		#pragma warning restore 162,219

		   	 		// The restore again precedes the check, so the shared failure code below
		   	 		// always sees the stream at the walk position.
		   	 		input.Seek(index424_73);
		   	 		if ( s >= 0 ) return s;
		   	 		// After this break, like every other break, only the code following the switch
		   	 		// remains, and it never returns a usable state.
		   	 		break;

		}
		// While the parser is backtracking (state.backtracking above 0), a failed prediction sets
		// state.failed and returns -1 instead of throwing, so a speculative attempt fails without
		// the cost of building an exception.
		if (state.backtracking > 0) {state.failed = true; return -1;}
		// The exception carries the DFA description, decision number 424 and the original special
		// state _s. Because the stream was restored by Seek, it is built at the token the walk had
		// reached.
		NoViableAltException nvae =
			new NoViableAltException(dfa.Description, 424, _s, input);
		// dfa.Error receives the exception before it is thrown, giving the DFA a chance to act on
		// the failure first.
		dfa.Error(nvae);
		// Outside backtracking, a marked word and reached token that fit no branch always end
		// here, reporting a syntax error to the rule that asked for the prediction.
		throw nvae;
	}



    #endregion


}

}
