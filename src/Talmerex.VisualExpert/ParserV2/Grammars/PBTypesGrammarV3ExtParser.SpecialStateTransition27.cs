/*
 * Chooses the next state of a lookahead DFA from a special-state number s. It reads one token of
 * lookahead and, where that token alone cannot decide, asks syntactic predicates to choose. Each
 * case follows the same order of steps. It reads LA(1), saves the stream index, rewinds to the
 * last mark, tests token and predicate pairs in a fixed order, seeks back to the saved index, and
 * returns the first state chosen. Most cases share one list of thirteen token tests. States 3 and
 * 33 add DOT and DOUBLECOLON branches, and 33 replaces the list with a token-free synpred2 test
 * and a final default. When nothing matches, a backtracking parse is marked failed and gets -1,
 * while any other parse gets a NoViableAltException that is reported through the DFA and then
 * thrown.
 */
using System;
using Antlr.Runtime;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class PBTypesGrammarV3ExtParser : BaseParser
{

    	/// <summary>
    	/// Maps special state s to the next state number by looking at one token and, where needed,
    	/// running a predicate fragment through EvaluatePredicate. It returns as soon as a branch
    	/// is chosen. dfa is used only on failure, for its Description and its Error call. The
    	/// method returns -1 only while backtracking. Outside backtracking, a state with no
    	/// matching branch, or any s outside 0 to 52 (which has no case), ends in a thrown
    	/// NoViableAltException.
    	/// </summary>
    	private int SpecialStateTransition27(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
    	{
    	    	// The explicit cast throws InvalidCastException for any stream that is not an
    	    	// ITokenStream, so nothing below runs for other IIntStream kinds. All lookahead,
    	    	// index, rewind and seek calls in the cases go through this local.
    	    	ITokenStream input = ((ITokenStream)_input);
    		// Every case overwrites s with -1 before choosing, so the incoming state is copied
    		// here. The exception built after the switch needs the state that failed, and reading
    		// s at that point would give -1. Example: entering with s = 7 and finding no branch
    		// leaves s at -1 but _s at 7.
    		int _s = s;
    	    // Each section declares its own LA31_ and index31_ locals with a distinct suffix,
    	    // because C# treats the whole switch block as one declaration space; reusing a name in
    	    // two sections would not compile. A case that is copied must therefore get new local
    	    // names. Every section ends in either a return or a break, and a break leads to the
    	    // shared failure code after the switch.
    	    switch ( s )
    	    {
    	        	// State 0 is the pattern that most other cases repeat. It decides from one
    	        	// token of lookahead plus one of two predicates: synpred1 only when the token
    	        	// is LPAREN, and synpred2 for every other listed token. Example: with LA(1)
    	        	// equal to LSQUARE and synpred2 succeeding, the chain sets s to the value of
    	        	// CONCATE_OP and returns it after the Seek.
    	        	case 0 : 
    	   			// LA(1) is read before the Rewind below. The branch tests therefore compare
    	   			// the token that was next when this state was reached, not whatever follows
    	   			// the marker. Reading it after the Rewind would test a different token.
    	   			int LA31_31 = input.LA(1);

    	   			// The index is captured at the same point as the lookahead, so that the Seek
    	   			// at the end of the case can put the stream back exactly here, whatever
    	   			// position the predicate calls leave behind.
    	   			int index31_31 = input.Index;
    	   			// Rewind with no argument moves the stream back to the most recent mark, so
    	   			// any predicate evaluated in the chain starts from the marked position rather
    	   			// than from the lookahead position. The index saved above is what undoes this
    	   			// move afterwards.
    	   			input.Rewind();
    	   			// -1 is the sentinel for "no branch chosen". It stays -1 only if every test in
    	   			// the chain fails, and the sign check after the Seek relies on it being
    	   			// negative.
    	   			s = -1;
    	   			// The conditions use && so a predicate runs only after its token test already
    	   			// holds; for a token such as COMMA the synpred1 fragment is never tried. The
    	   			// first true branch wins and the rest are skipped. If the token is LPAREN but
    	   			// synpred1 fails, control continues down the chain. No later branch names
    	   			// LPAREN, so the case ends with s at -1 unless LPAREN's type also satisfies
    	   			// the DATETYPE set test.
    	   			if ( (LA31_31 == LPAREN) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }

    	   			else if ( (LA31_31 == LSQUARE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }

    	   			else if ( (LA31_31 == NEWLINE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }

    	   			else if ( (LA31_31 == COMMA) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }

    	   			else if ( (LA31_31 == RPAREN) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }

    	   			else if ( (LA31_31 == NULL) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CR; }

    	   			else if ( (LA31_31 == NUMBER) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CREATE; }

    	   			else if ( (LA31_31 == DQUOTED_STRING) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CURSOR; }

    	   			else if ( (LA31_31 == DIGIT) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = D; }

    	   			else if ( (LA31_31 == TIME) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETIME; }

    	   			else if ( (LA31_31 == 5 || LA31_31 == 41 || LA31_31 == 55 || LA31_31 == 94 || LA31_31 == 98 || LA31_31 == 100 || LA31_31 == 116 || LA31_31 == 124 || (LA31_31 >= OUT && LA31_31 <= OUTPUT) || LA31_31 == 149 || LA31_31 == 163 || LA31_31 == 176 || LA31_31 == STEP) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }

    	   			else if ( (LA31_31 == TYPE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }

    	   			else if ( (LA31_31 == UPDATE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }

    	   			// The stream is put back at the index taken before the rewind in both
    	   			// outcomes, because this Seek comes before the return. Returning from inside
    	   			// the chain would leave the stream at the marker and shift every later LA call
    	   			// by the caller.
    	   			input.Seek(index31_31);
    	   			// Any non-negative s is a chosen state and is returned at once. A negative s
    	   			// means the chain found nothing, and control goes on to the failure handling
    	   			// after the switch.
    	   			if ( s >= 0 ) return s;
    	   			// break leaves the switch instead of running into case 1, which C# does not
    	   			// allow anyway. The failure code below then sees _s = 0.
    	   			break;
    	        	// State 1 runs the same thirteen tests as state 0, on its own lookahead
    	        	// LA31_35. Example: next token RPAREN with synpred2 true sets s to CONTINUE,
    	        	// the Seek restores the index, and that value is returned.
    	        	case 1 : 
    	   			int LA31_35 = input.LA(1);

    	   			int index31_35 = input.Index;
    	   			input.Rewind();
    	   			s = -1;
    	   			if ( (LA31_35 == LPAREN) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }

    	   			else if ( (LA31_35 == LSQUARE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }

    	   			else if ( (LA31_35 == NEWLINE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }

    	   			else if ( (LA31_35 == COMMA) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }

    	   			else if ( (LA31_35 == RPAREN) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }

    	   			else if ( (LA31_35 == NULL) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CR; }

    	   			else if ( (LA31_35 == NUMBER) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CREATE; }

    	   			else if ( (LA31_35 == DQUOTED_STRING) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CURSOR; }

    	   			else if ( (LA31_35 == DIGIT) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = D; }

    	   			else if ( (LA31_35 == TIME) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETIME; }

    	   			else if ( (LA31_35 == 5 || LA31_35 == 41 || LA31_35 == 55 || LA31_35 == 94 || LA31_35 == 98 || LA31_35 == 100 || LA31_35 == 116 || LA31_35 == 124 || (LA31_35 >= OUT && LA31_35 <= OUTPUT) || LA31_35 == 149 || LA31_35 == 163 || LA31_35 == 176 || LA31_35 == STEP) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }

    	   			else if ( (LA31_35 == TYPE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }

    	   			else if ( (LA31_35 == UPDATE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }

    	   			// Seeking to index31_35 undoes the Rewind above, so the caller gets the stream
    	   			// back at the position it had when state 1 began, whether or not a state was
    	   			// chosen.
    	   			input.Seek(index31_35);
    	   			if ( s >= 0 ) return s;
    	   			break;
    	        	// State 2 follows the same order as state 0, on LA31_49. Example: next token
    	        	// NULL with synpred2 failing matches no branch, because NULL appears in only
    	        	// one test. s stays -1, the stream is restored, and break leads to the failure
    	        	// code with _s = 2.
    	        	case 2 : 
    	   			int LA31_49 = input.LA(1);

    	   			int index31_49 = input.Index;
    	   			input.Rewind();
    	   			s = -1;
    	   			// Only this first branch uses synpred1. The twelve branches after it all ask
    	   			// synpred2, so for any token other than LPAREN the outcome of state 2 depends
    	   			// on the second fragment alone.
    	   			if ( (LA31_49 == LPAREN) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }

    	   			else if ( (LA31_49 == LSQUARE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }

    	   			else if ( (LA31_49 == NEWLINE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }

    	   			else if ( (LA31_49 == COMMA) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }

    	   			else if ( (LA31_49 == RPAREN) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }

    	   			else if ( (LA31_49 == NULL) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CR; }

    	   			else if ( (LA31_49 == NUMBER) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CREATE; }

    	   			else if ( (LA31_49 == DQUOTED_STRING) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CURSOR; }

    	   			else if ( (LA31_49 == DIGIT) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = D; }

    	   			else if ( (LA31_49 == TIME) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETIME; }

    	   			else if ( (LA31_49 == 5 || LA31_49 == 41 || LA31_49 == 55 || LA31_49 == 94 || LA31_49 == 98 || LA31_49 == 100 || LA31_49 == 116 || LA31_49 == 124 || (LA31_49 >= OUT && LA31_49 <= OUTPUT) || LA31_49 == 149 || LA31_49 == 163 || LA31_49 == 176 || LA31_49 == STEP) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }

    	   			else if ( (LA31_49 == TYPE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }

    	   			else if ( (LA31_49 == UPDATE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }

    	   			input.Seek(index31_49);
    	   			if ( s >= 0 ) return s;
    	   			break;
    	        	// State 3 differs from its neighbours. Besides the usual tests it has two
    	        	// branches, for DOT and DOUBLECOLON, that check no predicate at all. Example:
    	        	// next token DOT returns the value of COMMA even if both fragments would fail.
    	        	case 3 : 
    	   			// LA31_75 is also compared with DOT and DOUBLECOLON. Among the cases here,
    	   			// only state 33 tests those two tokens as well.
    	   			int LA31_75 = input.LA(1);

    	   			int index31_75 = input.Index;
    	   			input.Rewind();
    	   			s = -1;
    	   			// The DOT and DOUBLECOLON branches come right after LPAREN, ahead of every
    	   			// synpred2 test, and decide on the token alone; DOUBLECOLON returns COMMIT.
    	   			// Because they skip EvaluatePredicate, no predicate fragment runs for these
    	   			// two tokens in this state.
    	   			if ( (LA31_75 == LPAREN) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }

    	   			else if ( (LA31_75 == DOT) ) { s = COMMA; }

    	   			else if ( (LA31_75 == DOUBLECOLON) ) { s = COMMIT; }

    	   			else if ( (LA31_75 == LSQUARE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }

    	   			else if ( (LA31_75 == NEWLINE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }

    	   			else if ( (LA31_75 == COMMA) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }

    	   			else if ( (LA31_75 == RPAREN) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }

    	   			else if ( (LA31_75 == NULL) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CR; }

    	   			else if ( (LA31_75 == NUMBER) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CREATE; }

    	   			else if ( (LA31_75 == DQUOTED_STRING) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CURSOR; }

    	   			else if ( (LA31_75 == DIGIT) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = D; }

    	   			else if ( (LA31_75 == TIME) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETIME; }

    	   			else if ( (LA31_75 == 5 || LA31_75 == 41 || LA31_75 == 55 || LA31_75 == 94 || LA31_75 == 98 || LA31_75 == 100 || LA31_75 == 116 || LA31_75 == 124 || (LA31_75 >= OUT && LA31_75 <= OUTPUT) || LA31_75 == 149 || LA31_75 == 163 || LA31_75 == 176 || LA31_75 == STEP) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }

    	   			else if ( (LA31_75 == TYPE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }

    	   			else if ( (LA31_75 == UPDATE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }

    	   			// Even the predicate-free DOT and DOUBLECOLON choices pass through this Seek,
    	   			// so the Rewind above is undone for every outcome of state 3.
    	   			input.Seek(index31_75);
    	   			if ( s >= 0 ) return s;
    	   			break;
    	        	// State 4 mirrors state 0, on LA31_77. Example: next token NUMBER with
    	        	// synpred2 succeeding sets s to CREATE. A NUMBER token with synpred2 failing
    	        	// matches nothing and ends in the failure code with _s = 4.
    	        	case 4 : 
    	   			int LA31_77 = input.LA(1);

    	   			int index31_77 = input.Index;
    	   			input.Rewind();
    	   			s = -1;
    	   			if ( (LA31_77 == LPAREN) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }

    	   			else if ( (LA31_77 == LSQUARE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }

    	   			else if ( (LA31_77 == NEWLINE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }

    	   			else if ( (LA31_77 == COMMA) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }

    	   			else if ( (LA31_77 == RPAREN) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }

    	   			else if ( (LA31_77 == NULL) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CR; }

    	   			else if ( (LA31_77 == NUMBER) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CREATE; }

    	   			else if ( (LA31_77 == DQUOTED_STRING) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CURSOR; }

    	   			else if ( (LA31_77 == DIGIT) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = D; }

    	   			else if ( (LA31_77 == TIME) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETIME; }

    	   			else if ( (LA31_77 == 5 || LA31_77 == 41 || LA31_77 == 55 || LA31_77 == 94 || LA31_77 == 98 || LA31_77 == 100 || LA31_77 == 116 || LA31_77 == 124 || (LA31_77 >= OUT && LA31_77 <= OUTPUT) || LA31_77 == 149 || LA31_77 == 163 || LA31_77 == 176 || LA31_77 == STEP) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }

    	   			else if ( (LA31_77 == TYPE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }

    	   			else if ( (LA31_77 == UPDATE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }

    	   			input.Seek(index31_77);
    	   			// A chosen state is returned with the stream already restored, so the caller's
    	   			// next LA(1) sees the same token as LA31_77.
    	   			if ( s >= 0 ) return s;
    	   			break;
    	        	// State 5 uses LA31_89 with the standard chain. Example: next token
    	        	// DQUOTED_STRING with synpred2 true selects CURSOR. If synpred2 is false there
    	        	// is no later DQUOTED_STRING test, so the case fails with _s = 5.
    	        	case 5 : 
    	   			int LA31_89 = input.LA(1);

    	   			int index31_89 = input.Index;
    	   			input.Rewind();
    	   			s = -1;
    	   			// The LPAREN branch is checked first, so synpred1 is tried before any synpred2
    	   			// test. For LPAREN input, the second fragment runs only if LPAREN's type also
    	   			// satisfies a later token test.
    	   			if ( (LA31_89 == LPAREN) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }

    	   			else if ( (LA31_89 == LSQUARE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }

    	   			else if ( (LA31_89 == NEWLINE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }

    	   			else if ( (LA31_89 == COMMA) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }

    	   			else if ( (LA31_89 == RPAREN) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }

    	   			else if ( (LA31_89 == NULL) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CR; }

    	   			else if ( (LA31_89 == NUMBER) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CREATE; }

    	   			else if ( (LA31_89 == DQUOTED_STRING) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CURSOR; }

    	   			else if ( (LA31_89 == DIGIT) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = D; }

    	   			else if ( (LA31_89 == TIME) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETIME; }

    	   			else if ( (LA31_89 == 5 || LA31_89 == 41 || LA31_89 == 55 || LA31_89 == 94 || LA31_89 == 98 || LA31_89 == 100 || LA31_89 == 116 || LA31_89 == 124 || (LA31_89 >= OUT && LA31_89 <= OUTPUT) || LA31_89 == 149 || LA31_89 == 163 || LA31_89 == 176 || LA31_89 == STEP) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }

    	   			else if ( (LA31_89 == TYPE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }

    	   			else if ( (LA31_89 == UPDATE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }

    	   			input.Seek(index31_89);
    	   			if ( s >= 0 ) return s;
    	   			break;
    	        	// State 6 repeats the state 0 tests on LA31_91. Example: next token DIGIT with
    	        	// synpred2 holding gives D; the same token with synpred2 failing leaves s at
    	        	// -1.
    	        	case 6 : 
    	   			int LA31_91 = input.LA(1);

    	   			int index31_91 = input.Index;
    	   			input.Rewind();
    	   			s = -1;
    	   			if ( (LA31_91 == LPAREN) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }

    	   			else if ( (LA31_91 == LSQUARE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }

    	   			else if ( (LA31_91 == NEWLINE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }

    	   			else if ( (LA31_91 == COMMA) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }

    	   			else if ( (LA31_91 == RPAREN) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }

    	   			else if ( (LA31_91 == NULL) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CR; }

    	   			else if ( (LA31_91 == NUMBER) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CREATE; }

    	   			else if ( (LA31_91 == DQUOTED_STRING) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CURSOR; }

    	   			else if ( (LA31_91 == DIGIT) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = D; }

    	   			else if ( (LA31_91 == TIME) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETIME; }

    	   			else if ( (LA31_91 == 5 || LA31_91 == 41 || LA31_91 == 55 || LA31_91 == 94 || LA31_91 == 98 || LA31_91 == 100 || LA31_91 == 116 || LA31_91 == 124 || (LA31_91 >= OUT && LA31_91 <= OUTPUT) || LA31_91 == 149 || LA31_91 == 163 || LA31_91 == 176 || LA31_91 == STEP) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }

    	   			else if ( (LA31_91 == TYPE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }

    	   			else if ( (LA31_91 == UPDATE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }

    	   			// This Seek pairs with the Rewind earlier in this case. Removing either one
    	   			// would leave later lookahead reading from the wrong position.
    	   			input.Seek(index31_91);
    	   			if ( s >= 0 ) return s;
    	   			break;
    	        	// State 7 works on LA31_93. Example: next token TIME with synpred2 succeeding
    	        	// selects DATETIME and returns it after restoring index31_93.
    	        	case 7 : 
    	   			int LA31_93 = input.LA(1);

    	   			int index31_93 = input.Index;
    	   			input.Rewind();
    	   			s = -1;
    	   			if ( (LA31_93 == LPAREN) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }

    	   			else if ( (LA31_93 == LSQUARE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }

    	   			else if ( (LA31_93 == NEWLINE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }

    	   			else if ( (LA31_93 == COMMA) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }

    	   			else if ( (LA31_93 == RPAREN) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }

    	   			else if ( (LA31_93 == NULL) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CR; }

    	   			else if ( (LA31_93 == NUMBER) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CREATE; }

    	   			else if ( (LA31_93 == DQUOTED_STRING) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CURSOR; }

    	   			else if ( (LA31_93 == DIGIT) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = D; }

    	   			else if ( (LA31_93 == TIME) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETIME; }

    	   			else if ( (LA31_93 == 5 || LA31_93 == 41 || LA31_93 == 55 || LA31_93 == 94 || LA31_93 == 98 || LA31_93 == 100 || LA31_93 == 116 || LA31_93 == 124 || (LA31_93 >= OUT && LA31_93 <= OUTPUT) || LA31_93 == 149 || LA31_93 == 163 || LA31_93 == 176 || LA31_93 == STEP) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }

    	   			else if ( (LA31_93 == TYPE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }

    	   			else if ( (LA31_93 == UPDATE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }

    	   			input.Seek(index31_93);
    	   			if ( s >= 0 ) return s;
    	   			// A break here means state 7 matched nothing. With backtracking active the
    	   			// method then sets state.failed and returns -1; otherwise it throws with state
    	   			// number 7.
    	   			break;
    	        	// State 8 reads LA31_104 and applies the thirteen tests. Example: a token
    	        	// whose type equals 41, one of the eleven literal values in the DATETYPE test,
    	        	// returns DATETYPE when synpred2 holds.
    	        	case 8 : 
    	   			int LA31_104 = input.LA(1);

    	   			int index31_104 = input.Index;
    	   			input.Rewind();
    	   			s = -1;
    	   			// synpred1 is bound only to LPAREN, and every other branch checks synpred2. So
    	   			// in state 8 a failing synpred2 rejects all later branches at once.
    	   			if ( (LA31_104 == LPAREN) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }

    	   			else if ( (LA31_104 == LSQUARE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }

    	   			else if ( (LA31_104 == NEWLINE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }

    	   			else if ( (LA31_104 == COMMA) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }

    	   			else if ( (LA31_104 == RPAREN) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }

    	   			else if ( (LA31_104 == NULL) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CR; }

    	   			else if ( (LA31_104 == NUMBER) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CREATE; }

    	   			else if ( (LA31_104 == DQUOTED_STRING) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CURSOR; }

    	   			else if ( (LA31_104 == DIGIT) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = D; }

    	   			else if ( (LA31_104 == TIME) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETIME; }

    	   			else if ( (LA31_104 == 5 || LA31_104 == 41 || LA31_104 == 55 || LA31_104 == 94 || LA31_104 == 98 || LA31_104 == 100 || LA31_104 == 116 || LA31_104 == 124 || (LA31_104 >= OUT && LA31_104 <= OUTPUT) || LA31_104 == 149 || LA31_104 == 163 || LA31_104 == 176 || LA31_104 == STEP) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }

    	   			else if ( (LA31_104 == TYPE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }

    	   			else if ( (LA31_104 == UPDATE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }

    	   			input.Seek(index31_104);
    	   			if ( s >= 0 ) return s;
    	   			break;
    	        	// State 9 works on LA31_105. Example: next token TYPE with synpred2 true sets
    	        	// s to DEC, and that value is returned after the Seek.
    	        	case 9 : 
    	   			int LA31_105 = input.LA(1);

    	   			int index31_105 = input.Index;
    	   			input.Rewind();
    	   			s = -1;
    	   			if ( (LA31_105 == LPAREN) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }

    	   			else if ( (LA31_105 == LSQUARE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }

    	   			else if ( (LA31_105 == NEWLINE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }

    	   			else if ( (LA31_105 == COMMA) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }

    	   			else if ( (LA31_105 == RPAREN) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }

    	   			else if ( (LA31_105 == NULL) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CR; }

    	   			else if ( (LA31_105 == NUMBER) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CREATE; }

    	   			else if ( (LA31_105 == DQUOTED_STRING) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CURSOR; }

    	   			else if ( (LA31_105 == DIGIT) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = D; }

    	   			else if ( (LA31_105 == TIME) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETIME; }

    	   			else if ( (LA31_105 == 5 || LA31_105 == 41 || LA31_105 == 55 || LA31_105 == 94 || LA31_105 == 98 || LA31_105 == 100 || LA31_105 == 116 || LA31_105 == 124 || (LA31_105 >= OUT && LA31_105 <= OUTPUT) || LA31_105 == 149 || LA31_105 == 163 || LA31_105 == 176 || LA31_105 == STEP) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }

    	   			else if ( (LA31_105 == TYPE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }

    	   			else if ( (LA31_105 == UPDATE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }

    	   			// Seeking to index31_105 happens whether or not a branch was taken, so a
    	   			// failed state 9 also leaves the stream where it was found.
    	   			input.Seek(index31_105);
    	   			if ( s >= 0 ) return s;
    	   			break;
    	        	// State 10 works on LA31_107. Example: next token UPDATE with synpred2
    	        	// succeeding returns DECIMAL from the last branch. Twelve integer comparisons
    	        	// come first, but no predicate runs for them because their token tests fail.
    	        	case 10 : 
    	   			int LA31_107 = input.LA(1);

    	   			int index31_107 = input.Index;
    	   			input.Rewind();
    	   			s = -1;
    	   			if ( (LA31_107 == LPAREN) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }

    	   			else if ( (LA31_107 == LSQUARE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }

    	   			else if ( (LA31_107 == NEWLINE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }

    	   			else if ( (LA31_107 == COMMA) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }

    	   			else if ( (LA31_107 == RPAREN) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }

    	   			else if ( (LA31_107 == NULL) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CR; }

    	   			else if ( (LA31_107 == NUMBER) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CREATE; }

    	   			else if ( (LA31_107 == DQUOTED_STRING) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CURSOR; }

    	   			else if ( (LA31_107 == DIGIT) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = D; }

    	   			else if ( (LA31_107 == TIME) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETIME; }

    	   			else if ( (LA31_107 == 5 || LA31_107 == 41 || LA31_107 == 55 || LA31_107 == 94 || LA31_107 == 98 || LA31_107 == 100 || LA31_107 == 116 || LA31_107 == 124 || (LA31_107 >= OUT && LA31_107 <= OUTPUT) || LA31_107 == 149 || LA31_107 == 163 || LA31_107 == 176 || LA31_107 == STEP) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }

    	   			else if ( (LA31_107 == TYPE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }

    	   			else if ( (LA31_107 == UPDATE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }

    	   			input.Seek(index31_107);
    	   			// Each returned value comes straight from one of the constants CHAR through
    	   			// DECIMAL named in the branches, so changing those constants changes the
    	   			// states that state 10 returns.
    	   			if ( s >= 0 ) return s;
    	   			break;
    	        	// State 11 works on LA31_109. Example: the DATETYPE branch also accepts any
    	        	// type from OUT to OUTPUT inclusive, so a token equal to OUT or OUTPUT, or
    	        	// lying between them, returns DATETYPE when synpred2 holds.
    	        	case 11 : 
    	   			int LA31_109 = input.LA(1);

    	   			int index31_109 = input.Index;
    	   			input.Rewind();
    	   			s = -1;
    	   			if ( (LA31_109 == LPAREN) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }

    	   			else if ( (LA31_109 == LSQUARE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }

    	   			else if ( (LA31_109 == NEWLINE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }

    	   			else if ( (LA31_109 == COMMA) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }

    	   			else if ( (LA31_109 == RPAREN) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }

    	   			else if ( (LA31_109 == NULL) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CR; }

    	   			else if ( (LA31_109 == NUMBER) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CREATE; }

    	   			else if ( (LA31_109 == DQUOTED_STRING) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CURSOR; }

    	   			else if ( (LA31_109 == DIGIT) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = D; }

    	   			else if ( (LA31_109 == TIME) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETIME; }

    	   			else if ( (LA31_109 == 5 || LA31_109 == 41 || LA31_109 == 55 || LA31_109 == 94 || LA31_109 == 98 || LA31_109 == 100 || LA31_109 == 116 || LA31_109 == 124 || (LA31_109 >= OUT && LA31_109 <= OUTPUT) || LA31_109 == 149 || LA31_109 == 163 || LA31_109 == 176 || LA31_109 == STEP) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }

    	   			else if ( (LA31_109 == TYPE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }

    	   			else if ( (LA31_109 == UPDATE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }

    	   			// index31_109 was captured before the Rewind. That is why this Seek, and not
    	   			// another Rewind, returns the stream to the lookahead position.
    	   			input.Seek(index31_109);
    	   			if ( s >= 0 ) return s;
    	   			break;
    	        	// State 12 works on LA31_111. Example: next token STEP, the last alternative
    	        	// in the DATETYPE test, returns DATETYPE if synpred2 succeeds.
    	        	case 12 : 
    	   			int LA31_111 = input.LA(1);

    	   			int index31_111 = input.Index;
    	   			input.Rewind();
    	   			s = -1;
    	   			// Because && stops at a false token test, only the branches whose token
    	   			// matches run a predicate. When a token satisfies just one test, state 12
    	   			// makes a single EvaluatePredicate call.
    	   			if ( (LA31_111 == LPAREN) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }

    	   			else if ( (LA31_111 == LSQUARE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }

    	   			else if ( (LA31_111 == NEWLINE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }

    	   			else if ( (LA31_111 == COMMA) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }

    	   			else if ( (LA31_111 == RPAREN) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }

    	   			else if ( (LA31_111 == NULL) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CR; }

    	   			else if ( (LA31_111 == NUMBER) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CREATE; }

    	   			else if ( (LA31_111 == DQUOTED_STRING) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CURSOR; }

    	   			else if ( (LA31_111 == DIGIT) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = D; }

    	   			else if ( (LA31_111 == TIME) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETIME; }

    	   			else if ( (LA31_111 == 5 || LA31_111 == 41 || LA31_111 == 55 || LA31_111 == 94 || LA31_111 == 98 || LA31_111 == 100 || LA31_111 == 116 || LA31_111 == 124 || (LA31_111 >= OUT && LA31_111 <= OUTPUT) || LA31_111 == 149 || LA31_111 == 163 || LA31_111 == 176 || LA31_111 == STEP) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }

    	   			else if ( (LA31_111 == TYPE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }

    	   			else if ( (LA31_111 == UPDATE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }

    	   			input.Seek(index31_111);
    	   			if ( s >= 0 ) return s;
    	   			break;
    	        	// State 13 works on LA31_113. Example: next token NEWLINE with synpred2
    	        	// holding returns CONNECT; with synpred2 failing, the chain ends at -1.
    	        	case 13 : 
    	   			int LA31_113 = input.LA(1);

    	   			int index31_113 = input.Index;
    	   			input.Rewind();
    	   			s = -1;
    	   			if ( (LA31_113 == LPAREN) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }

    	   			else if ( (LA31_113 == LSQUARE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }

    	   			else if ( (LA31_113 == NEWLINE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }

    	   			else if ( (LA31_113 == COMMA) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }

    	   			else if ( (LA31_113 == RPAREN) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }

    	   			else if ( (LA31_113 == NULL) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CR; }

    	   			else if ( (LA31_113 == NUMBER) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CREATE; }

    	   			else if ( (LA31_113 == DQUOTED_STRING) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CURSOR; }

    	   			else if ( (LA31_113 == DIGIT) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = D; }

    	   			else if ( (LA31_113 == TIME) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETIME; }

    	   			else if ( (LA31_113 == 5 || LA31_113 == 41 || LA31_113 == 55 || LA31_113 == 94 || LA31_113 == 98 || LA31_113 == 100 || LA31_113 == 116 || LA31_113 == 124 || (LA31_113 >= OUT && LA31_113 <= OUTPUT) || LA31_113 == 149 || LA31_113 == 163 || LA31_113 == 176 || LA31_113 == STEP) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }

    	   			else if ( (LA31_113 == TYPE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }

    	   			else if ( (LA31_113 == UPDATE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }

    	   			input.Seek(index31_113);
    	   			if ( s >= 0 ) return s;
    	   			// The break leaves the switch. C# requires each section to end in a jump, and
    	   			// here it routes a failed state 13 to the shared code below.
    	   			break;
    	        	// State 14 works on LA31_114. Example: next token LPAREN with synpred1 true
    	        	// returns CHAR straight away, before any synpred2 branch is looked at.
    	        	case 14 : 
    	   			int LA31_114 = input.LA(1);

    	   			int index31_114 = input.Index;
    	   			input.Rewind();
    	   			s = -1;
    	   			if ( (LA31_114 == LPAREN) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }

    	   			else if ( (LA31_114 == LSQUARE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }

    	   			else if ( (LA31_114 == NEWLINE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }

    	   			else if ( (LA31_114 == COMMA) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }

    	   			else if ( (LA31_114 == RPAREN) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }

    	   			else if ( (LA31_114 == NULL) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CR; }

    	   			else if ( (LA31_114 == NUMBER) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CREATE; }

    	   			else if ( (LA31_114 == DQUOTED_STRING) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CURSOR; }

    	   			else if ( (LA31_114 == DIGIT) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = D; }

    	   			else if ( (LA31_114 == TIME) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETIME; }

    	   			else if ( (LA31_114 == 5 || LA31_114 == 41 || LA31_114 == 55 || LA31_114 == 94 || LA31_114 == 98 || LA31_114 == 100 || LA31_114 == 116 || LA31_114 == 124 || (LA31_114 >= OUT && LA31_114 <= OUTPUT) || LA31_114 == 149 || LA31_114 == 163 || LA31_114 == 176 || LA31_114 == STEP) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }

    	   			else if ( (LA31_114 == TYPE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }

    	   			else if ( (LA31_114 == UPDATE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }

    	   			// Restoring the position before returning means state 14 changes nothing about
    	   			// where the stream stands. Its only output is the returned state, or the
    	   			// failure flag or exception below.
    	   			input.Seek(index31_114);
    	   			if ( s >= 0 ) return s;
    	   			break;
    	        	// State 15 works on LA31_120. Example: next token COMMA with synpred2 false
    	        	// finds no branch, because COMMA is tested only once and only with synpred2.
    	        	// Control reaches the failure code with _s = 15.
    	        	case 15 : 
    	   			int LA31_120 = input.LA(1);

    	   			int index31_120 = input.Index;
    	   			input.Rewind();
    	   			s = -1;
    	   			if ( (LA31_120 == LPAREN) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }

    	   			else if ( (LA31_120 == LSQUARE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }

    	   			else if ( (LA31_120 == NEWLINE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }

    	   			else if ( (LA31_120 == COMMA) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }

    	   			else if ( (LA31_120 == RPAREN) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }

    	   			else if ( (LA31_120 == NULL) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CR; }

    	   			else if ( (LA31_120 == NUMBER) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CREATE; }

    	   			else if ( (LA31_120 == DQUOTED_STRING) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CURSOR; }

    	   			else if ( (LA31_120 == DIGIT) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = D; }

    	   			else if ( (LA31_120 == TIME) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETIME; }

    	   			else if ( (LA31_120 == 5 || LA31_120 == 41 || LA31_120 == 55 || LA31_120 == 94 || LA31_120 == 98 || LA31_120 == 100 || LA31_120 == 116 || LA31_120 == 124 || (LA31_120 >= OUT && LA31_120 <= OUTPUT) || LA31_120 == 149 || LA31_120 == 163 || LA31_120 == 176 || LA31_120 == STEP) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }

    	   			else if ( (LA31_120 == TYPE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }

    	   			else if ( (LA31_120 == UPDATE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }

    	   			// Like every case, state 15 seeks to its own saved index. Copying this case
    	   			// would mean renaming index31_120 as well as LA31_120.
    	   			input.Seek(index31_120);
    	   			if ( s >= 0 ) return s;
    	   			break;
    	        	// State 16 works on LA31_122. Example: next token RPAREN with synpred2 true
    	        	// returns CONTINUE.
    	        	case 16 : 
    	   			int LA31_122 = input.LA(1);

    	   			int index31_122 = input.Index;
    	   			input.Rewind();
    	   			s = -1;
    	   			if ( (LA31_122 == LPAREN) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }

    	   			else if ( (LA31_122 == LSQUARE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }

    	   			else if ( (LA31_122 == NEWLINE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }

    	   			else if ( (LA31_122 == COMMA) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }

    	   			else if ( (LA31_122 == RPAREN) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }

    	   			else if ( (LA31_122 == NULL) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CR; }

    	   			else if ( (LA31_122 == NUMBER) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CREATE; }

    	   			else if ( (LA31_122 == DQUOTED_STRING) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CURSOR; }

    	   			else if ( (LA31_122 == DIGIT) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = D; }

    	   			else if ( (LA31_122 == TIME) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETIME; }

    	   			else if ( (LA31_122 == 5 || LA31_122 == 41 || LA31_122 == 55 || LA31_122 == 94 || LA31_122 == 98 || LA31_122 == 100 || LA31_122 == 116 || LA31_122 == 124 || (LA31_122 >= OUT && LA31_122 <= OUTPUT) || LA31_122 == 149 || LA31_122 == 163 || LA31_122 == 176 || LA31_122 == STEP) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }

    	   			else if ( (LA31_122 == TYPE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }

    	   			else if ( (LA31_122 == UPDATE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }

    	   			// Without this Seek, a successful state 16 would leave the stream at the
    	   			// rewound mark, and the caller's next LA(1) would no longer see LA31_122.
    	   			input.Seek(index31_122);
    	   			if ( s >= 0 ) return s;
    	   			break;
    	        	// State 17 works on LA31_127. Example: next token NULL with synpred2 true
    	        	// returns CR.
    	        	case 17 : 
    	   			int LA31_127 = input.LA(1);

    	   			int index31_127 = input.Index;
    	   			input.Rewind();
    	   			s = -1;
    	   			// The fragments are named members passed to EvaluatePredicate and shared by
    	   			// the other cases. Changing a fragment changes the outcome of every state that
    	   			// uses it, not just state 17.
    	   			if ( (LA31_127 == LPAREN) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }

    	   			else if ( (LA31_127 == LSQUARE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }

    	   			else if ( (LA31_127 == NEWLINE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }

    	   			else if ( (LA31_127 == COMMA) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }

    	   			else if ( (LA31_127 == RPAREN) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }

    	   			else if ( (LA31_127 == NULL) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CR; }

    	   			else if ( (LA31_127 == NUMBER) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CREATE; }

    	   			else if ( (LA31_127 == DQUOTED_STRING) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CURSOR; }

    	   			else if ( (LA31_127 == DIGIT) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = D; }

    	   			else if ( (LA31_127 == TIME) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETIME; }

    	   			else if ( (LA31_127 == 5 || LA31_127 == 41 || LA31_127 == 55 || LA31_127 == 94 || LA31_127 == 98 || LA31_127 == 100 || LA31_127 == 116 || LA31_127 == 124 || (LA31_127 >= OUT && LA31_127 <= OUTPUT) || LA31_127 == 149 || LA31_127 == 163 || LA31_127 == 176 || LA31_127 == STEP) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }

    	   			else if ( (LA31_127 == TYPE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }

    	   			else if ( (LA31_127 == UPDATE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }

    	   			input.Seek(index31_127);
    	   			if ( s >= 0 ) return s;
    	   			break;
    	        	// State 18 works on LA31_128. Example: the next token has type 5, the first
    	        	// literal in the DATETYPE test, and with synpred2 true s becomes DATETYPE.
    	        	case 18 : 
    	   			int LA31_128 = input.LA(1);

    	   			int index31_128 = input.Index;
    	   			input.Rewind();
    	   			s = -1;
    	   			if ( (LA31_128 == LPAREN) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }

    	   			else if ( (LA31_128 == LSQUARE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }

    	   			else if ( (LA31_128 == NEWLINE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }

    	   			else if ( (LA31_128 == COMMA) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }

    	   			else if ( (LA31_128 == RPAREN) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }

    	   			else if ( (LA31_128 == NULL) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CR; }

    	   			else if ( (LA31_128 == NUMBER) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CREATE; }

    	   			else if ( (LA31_128 == DQUOTED_STRING) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CURSOR; }

    	   			else if ( (LA31_128 == DIGIT) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = D; }

    	   			else if ( (LA31_128 == TIME) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETIME; }

    	   			else if ( (LA31_128 == 5 || LA31_128 == 41 || LA31_128 == 55 || LA31_128 == 94 || LA31_128 == 98 || LA31_128 == 100 || LA31_128 == 116 || LA31_128 == 124 || (LA31_128 >= OUT && LA31_128 <= OUTPUT) || LA31_128 == 149 || LA31_128 == 163 || LA31_128 == 176 || LA31_128 == STEP) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }

    	   			else if ( (LA31_128 == TYPE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }

    	   			else if ( (LA31_128 == UPDATE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }

    	   			// The Seek runs before the sign check, so restoring index31_128 does not
    	   			// depend on which branch, if any, was chosen.
    	   			input.Seek(index31_128);
    	   			if ( s >= 0 ) return s;
    	   			break;
    	        	// State 19 works on LA31_129. Example: next token NUMBER with synpred2 failing
    	        	// leaves s at -1. If the parser is backtracking, the method then returns -1
    	        	// and sets state.failed.
    	        	case 19 : 
    	   			int LA31_129 = input.LA(1);

    	   			int index31_129 = input.Index;
    	   			input.Rewind();
    	   			s = -1;
    	   			if ( (LA31_129 == LPAREN) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }

    	   			else if ( (LA31_129 == LSQUARE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }

    	   			else if ( (LA31_129 == NEWLINE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }

    	   			else if ( (LA31_129 == COMMA) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }

    	   			else if ( (LA31_129 == RPAREN) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }

    	   			else if ( (LA31_129 == NULL) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CR; }

    	   			else if ( (LA31_129 == NUMBER) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CREATE; }

    	   			else if ( (LA31_129 == DQUOTED_STRING) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CURSOR; }

    	   			else if ( (LA31_129 == DIGIT) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = D; }

    	   			else if ( (LA31_129 == TIME) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETIME; }

    	   			else if ( (LA31_129 == 5 || LA31_129 == 41 || LA31_129 == 55 || LA31_129 == 94 || LA31_129 == 98 || LA31_129 == 100 || LA31_129 == 116 || LA31_129 == 124 || (LA31_129 >= OUT && LA31_129 <= OUTPUT) || LA31_129 == 149 || LA31_129 == 163 || LA31_129 == 176 || LA31_129 == STEP) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }

    	   			else if ( (LA31_129 == TYPE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }

    	   			else if ( (LA31_129 == UPDATE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }

    	   			input.Seek(index31_129);
    	   			if ( s >= 0 ) return s;
    	   			// Reaching this break while not backtracking ends in a NoViableAltException
    	   			// whose state number is 19.
    	   			break;
    	        	// State 20 works on LA31_130. Example: next token DQUOTED_STRING with synpred2
    	        	// succeeding returns CURSOR.
    	        	case 20 : 
    	   			int LA31_130 = input.LA(1);

    	   			int index31_130 = input.Index;
    	   			input.Rewind();
    	   			s = -1;
    	   			// The tests compare integer token types, so a token is matched by its type
    	   			// alone. Its text plays no part in state 20's choice.
    	   			if ( (LA31_130 == LPAREN) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }

    	   			else if ( (LA31_130 == LSQUARE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }

    	   			else if ( (LA31_130 == NEWLINE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }

    	   			else if ( (LA31_130 == COMMA) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }

    	   			else if ( (LA31_130 == RPAREN) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }

    	   			else if ( (LA31_130 == NULL) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CR; }

    	   			else if ( (LA31_130 == NUMBER) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CREATE; }

    	   			else if ( (LA31_130 == DQUOTED_STRING) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CURSOR; }

    	   			else if ( (LA31_130 == DIGIT) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = D; }

    	   			else if ( (LA31_130 == TIME) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETIME; }

    	   			else if ( (LA31_130 == 5 || LA31_130 == 41 || LA31_130 == 55 || LA31_130 == 94 || LA31_130 == 98 || LA31_130 == 100 || LA31_130 == 116 || LA31_130 == 124 || (LA31_130 >= OUT && LA31_130 <= OUTPUT) || LA31_130 == 149 || LA31_130 == 163 || LA31_130 == 176 || LA31_130 == STEP) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }

    	   			else if ( (LA31_130 == TYPE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }

    	   			else if ( (LA31_130 == UPDATE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }

    	   			input.Seek(index31_130);
    	   			if ( s >= 0 ) return s;
    	   			break;
    	        	// State 21 works on LA31_131. Example: next token LSQUARE with synpred2 true
    	        	// returns CONCATE_OP from the second branch.
    	        	case 21 : 
    	   			int LA31_131 = input.LA(1);

    	   			int index31_131 = input.Index;
    	   			input.Rewind();
    	   			s = -1;
    	   			if ( (LA31_131 == LPAREN) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }

    	   			else if ( (LA31_131 == LSQUARE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }

    	   			else if ( (LA31_131 == NEWLINE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }

    	   			else if ( (LA31_131 == COMMA) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }

    	   			else if ( (LA31_131 == RPAREN) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }

    	   			else if ( (LA31_131 == NULL) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CR; }

    	   			else if ( (LA31_131 == NUMBER) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CREATE; }

    	   			else if ( (LA31_131 == DQUOTED_STRING) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CURSOR; }

    	   			else if ( (LA31_131 == DIGIT) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = D; }

    	   			else if ( (LA31_131 == TIME) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETIME; }

    	   			else if ( (LA31_131 == 5 || LA31_131 == 41 || LA31_131 == 55 || LA31_131 == 94 || LA31_131 == 98 || LA31_131 == 100 || LA31_131 == 116 || LA31_131 == 124 || (LA31_131 >= OUT && LA31_131 <= OUTPUT) || LA31_131 == 149 || LA31_131 == 163 || LA31_131 == 176 || LA31_131 == STEP) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }

    	   			else if ( (LA31_131 == TYPE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }

    	   			else if ( (LA31_131 == UPDATE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }

    	   			// The saved index is a position in the token stream, not a token type, so this
    	   			// Seek repositions the stream without re-reading LA31_131.
    	   			input.Seek(index31_131);
    	   			if ( s >= 0 ) return s;
    	   			break;
    	        	// State 22 works on LA31_133. Example: next token TIME with synpred2 true
    	        	// returns DATETIME; TIME with synpred2 false fails the case.
    	        	case 22 : 
    	   			int LA31_133 = input.LA(1);

    	   			int index31_133 = input.Index;
    	   			input.Rewind();
    	   			s = -1;
    	   			// A failing token test costs only an integer comparison. The predicates, which
    	   			// run from the rewound position, are reached only for a matching token.
    	   			if ( (LA31_133 == LPAREN) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }

    	   			else if ( (LA31_133 == LSQUARE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }

    	   			else if ( (LA31_133 == NEWLINE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }

    	   			else if ( (LA31_133 == COMMA) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }

    	   			else if ( (LA31_133 == RPAREN) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }

    	   			else if ( (LA31_133 == NULL) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CR; }

    	   			else if ( (LA31_133 == NUMBER) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CREATE; }

    	   			else if ( (LA31_133 == DQUOTED_STRING) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CURSOR; }

    	   			else if ( (LA31_133 == DIGIT) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = D; }

    	   			else if ( (LA31_133 == TIME) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETIME; }

    	   			else if ( (LA31_133 == 5 || LA31_133 == 41 || LA31_133 == 55 || LA31_133 == 94 || LA31_133 == 98 || LA31_133 == 100 || LA31_133 == 116 || LA31_133 == 124 || (LA31_133 >= OUT && LA31_133 <= OUTPUT) || LA31_133 == 149 || LA31_133 == 163 || LA31_133 == 176 || LA31_133 == STEP) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }

    	   			else if ( (LA31_133 == TYPE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }

    	   			else if ( (LA31_133 == UPDATE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }

    	   			input.Seek(index31_133);
    	   			if ( s >= 0 ) return s;
    	   			break;
    	        	// State 23 works on LA31_138. Example: next token DIGIT with synpred2 true
    	        	// returns D.
    	        	case 23 : 
    	   			int LA31_138 = input.LA(1);

    	   			int index31_138 = input.Index;
    	   			input.Rewind();
    	   			s = -1;
    	   			if ( (LA31_138 == LPAREN) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }

    	   			else if ( (LA31_138 == LSQUARE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }

    	   			else if ( (LA31_138 == NEWLINE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }

    	   			else if ( (LA31_138 == COMMA) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }

    	   			else if ( (LA31_138 == RPAREN) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }

    	   			else if ( (LA31_138 == NULL) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CR; }

    	   			else if ( (LA31_138 == NUMBER) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CREATE; }

    	   			else if ( (LA31_138 == DQUOTED_STRING) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CURSOR; }

    	   			else if ( (LA31_138 == DIGIT) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = D; }

    	   			else if ( (LA31_138 == TIME) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETIME; }

    	   			else if ( (LA31_138 == 5 || LA31_138 == 41 || LA31_138 == 55 || LA31_138 == 94 || LA31_138 == 98 || LA31_138 == 100 || LA31_138 == 116 || LA31_138 == 124 || (LA31_138 >= OUT && LA31_138 <= OUTPUT) || LA31_138 == 149 || LA31_138 == 163 || LA31_138 == 176 || LA31_138 == STEP) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }

    	   			else if ( (LA31_138 == TYPE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }

    	   			else if ( (LA31_138 == UPDATE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }

    	   			// This Seek also undoes the Rewind on the failing path. When the failure code
    	   			// below builds its exception from input, the stream is where it was when state
    	   			// 23 began.
    	   			input.Seek(index31_138);
    	   			if ( s >= 0 ) return s;
    	   			break;
    	        	// State 24 works on LA31_139. Example: next token TYPE with synpred2 true
    	        	// returns DEC.
    	        	case 24 : 
    	   			int LA31_139 = input.LA(1);

    	   			int index31_139 = input.Index;
    	   			input.Rewind();
    	   			s = -1;
    	   			// Branch order matters only between branches whose token tests overlap. For
    	   			// distinct tokens such as TYPE and UPDATE, the order in state 24 changes
    	   			// nothing but the number of comparisons made.
    	   			if ( (LA31_139 == LPAREN) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }

    	   			else if ( (LA31_139 == LSQUARE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }

    	   			else if ( (LA31_139 == NEWLINE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }

    	   			else if ( (LA31_139 == COMMA) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }

    	   			else if ( (LA31_139 == RPAREN) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }

    	   			else if ( (LA31_139 == NULL) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CR; }

    	   			else if ( (LA31_139 == NUMBER) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CREATE; }

    	   			else if ( (LA31_139 == DQUOTED_STRING) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CURSOR; }

    	   			else if ( (LA31_139 == DIGIT) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = D; }

    	   			else if ( (LA31_139 == TIME) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETIME; }

    	   			else if ( (LA31_139 == 5 || LA31_139 == 41 || LA31_139 == 55 || LA31_139 == 94 || LA31_139 == 98 || LA31_139 == 100 || LA31_139 == 116 || LA31_139 == 124 || (LA31_139 >= OUT && LA31_139 <= OUTPUT) || LA31_139 == 149 || LA31_139 == 163 || LA31_139 == 176 || LA31_139 == STEP) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }

    	   			else if ( (LA31_139 == TYPE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }

    	   			else if ( (LA31_139 == UPDATE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }

    	   			input.Seek(index31_139);
    	   			if ( s >= 0 ) return s;
    	   			break;
    	        	// State 25 works on LA31_143. Example: next token UPDATE with synpred2 true
    	        	// returns DECIMAL; UPDATE with synpred2 false leaves s at -1.
    	        	case 25 : 
    	   			int LA31_143 = input.LA(1);

    	   			int index31_143 = input.Index;
    	   			input.Rewind();
    	   			s = -1;
    	   			if ( (LA31_143 == LPAREN) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }

    	   			else if ( (LA31_143 == LSQUARE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }

    	   			else if ( (LA31_143 == NEWLINE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }

    	   			else if ( (LA31_143 == COMMA) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }

    	   			else if ( (LA31_143 == RPAREN) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }

    	   			else if ( (LA31_143 == NULL) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CR; }

    	   			else if ( (LA31_143 == NUMBER) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CREATE; }

    	   			else if ( (LA31_143 == DQUOTED_STRING) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CURSOR; }

    	   			else if ( (LA31_143 == DIGIT) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = D; }

    	   			else if ( (LA31_143 == TIME) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETIME; }

    	   			else if ( (LA31_143 == 5 || LA31_143 == 41 || LA31_143 == 55 || LA31_143 == 94 || LA31_143 == 98 || LA31_143 == 100 || LA31_143 == 116 || LA31_143 == 124 || (LA31_143 >= OUT && LA31_143 <= OUTPUT) || LA31_143 == 149 || LA31_143 == 163 || LA31_143 == 176 || LA31_143 == STEP) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }

    	   			else if ( (LA31_143 == TYPE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }

    	   			else if ( (LA31_143 == UPDATE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }

    	   			input.Seek(index31_143);
    	   			// The test is s >= 0 rather than s != -1, so any negative value, not just the
    	   			// sentinel, counts as no choice.
    	   			if ( s >= 0 ) return s;
    	   			break;
    	        	// State 26 works on LA31_151. Example: a token of type 176, the last literal
    	        	// in the DATETYPE test, returns DATETYPE when synpred2 holds.
    	        	case 26 : 
    	   			int LA31_151 = input.LA(1);

    	   			int index31_151 = input.Index;
    	   			input.Rewind();
    	   			s = -1;
    	   			if ( (LA31_151 == LPAREN) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }

    	   			else if ( (LA31_151 == LSQUARE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }

    	   			else if ( (LA31_151 == NEWLINE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }

    	   			else if ( (LA31_151 == COMMA) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }

    	   			else if ( (LA31_151 == RPAREN) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }

    	   			else if ( (LA31_151 == NULL) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CR; }

    	   			else if ( (LA31_151 == NUMBER) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CREATE; }

    	   			else if ( (LA31_151 == DQUOTED_STRING) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CURSOR; }

    	   			else if ( (LA31_151 == DIGIT) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = D; }

    	   			else if ( (LA31_151 == TIME) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETIME; }

    	   			else if ( (LA31_151 == 5 || LA31_151 == 41 || LA31_151 == 55 || LA31_151 == 94 || LA31_151 == 98 || LA31_151 == 100 || LA31_151 == 116 || LA31_151 == 124 || (LA31_151 >= OUT && LA31_151 <= OUTPUT) || LA31_151 == 149 || LA31_151 == 163 || LA31_151 == 176 || LA31_151 == STEP) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }

    	   			else if ( (LA31_151 == TYPE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }

    	   			else if ( (LA31_151 == UPDATE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }

    	   			// State 26 restores index31_151 with Seek. The Rewind could not do this,
    	   			// because it targets the mark rather than the lookahead position.
    	   			input.Seek(index31_151);
    	   			if ( s >= 0 ) return s;
    	   			break;
    	        	// State 27 works on LA31_155. Example: next token NEWLINE with synpred2 true
    	        	// returns CONNECT.
    	        	case 27 : 
    	   			int LA31_155 = input.LA(1);

    	   			int index31_155 = input.Index;
    	   			input.Rewind();
    	   			s = -1;
    	   			// When LA31_155 is LPAREN but synpred1 fails, none of the later named-token
    	   			// tests accept LPAREN. State 27 then ends at -1 unless LPAREN's type also
    	   			// satisfies the DATETYPE test.
    	   			if ( (LA31_155 == LPAREN) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }

    	   			else if ( (LA31_155 == LSQUARE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }

    	   			else if ( (LA31_155 == NEWLINE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }

    	   			else if ( (LA31_155 == COMMA) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }

    	   			else if ( (LA31_155 == RPAREN) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }

    	   			else if ( (LA31_155 == NULL) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CR; }

    	   			else if ( (LA31_155 == NUMBER) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CREATE; }

    	   			else if ( (LA31_155 == DQUOTED_STRING) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CURSOR; }

    	   			else if ( (LA31_155 == DIGIT) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = D; }

    	   			else if ( (LA31_155 == TIME) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETIME; }

    	   			else if ( (LA31_155 == 5 || LA31_155 == 41 || LA31_155 == 55 || LA31_155 == 94 || LA31_155 == 98 || LA31_155 == 100 || LA31_155 == 116 || LA31_155 == 124 || (LA31_155 >= OUT && LA31_155 <= OUTPUT) || LA31_155 == 149 || LA31_155 == 163 || LA31_155 == 176 || LA31_155 == STEP) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }

    	   			else if ( (LA31_155 == TYPE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }

    	   			else if ( (LA31_155 == UPDATE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }

    	   			input.Seek(index31_155);
    	   			if ( s >= 0 ) return s;
    	   			break;
    	        	// State 28 works on LA31_159. Example: next token COMMA with synpred2 true
    	        	// returns CONSTANT.
    	        	case 28 : 
    	   			int LA31_159 = input.LA(1);

    	   			int index31_159 = input.Index;
    	   			input.Rewind();
    	   			s = -1;
    	   			if ( (LA31_159 == LPAREN) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }

    	   			else if ( (LA31_159 == LSQUARE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }

    	   			else if ( (LA31_159 == NEWLINE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }

    	   			else if ( (LA31_159 == COMMA) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }

    	   			else if ( (LA31_159 == RPAREN) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }

    	   			else if ( (LA31_159 == NULL) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CR; }

    	   			else if ( (LA31_159 == NUMBER) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CREATE; }

    	   			else if ( (LA31_159 == DQUOTED_STRING) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CURSOR; }

    	   			else if ( (LA31_159 == DIGIT) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = D; }

    	   			else if ( (LA31_159 == TIME) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETIME; }

    	   			else if ( (LA31_159 == 5 || LA31_159 == 41 || LA31_159 == 55 || LA31_159 == 94 || LA31_159 == 98 || LA31_159 == 100 || LA31_159 == 116 || LA31_159 == 124 || (LA31_159 >= OUT && LA31_159 <= OUTPUT) || LA31_159 == 149 || LA31_159 == 163 || LA31_159 == 176 || LA31_159 == STEP) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }

    	   			else if ( (LA31_159 == TYPE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }

    	   			else if ( (LA31_159 == UPDATE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }

    	   			input.Seek(index31_159);
    	   			if ( s >= 0 ) return s;
    	   			// After this break, the failure path builds its exception with _s = 28, the
    	   			// state passed in.
    	   			break;
    	        	// State 29 works on LA31_163. Example: a token of type 100, one of the
    	        	// DATETYPE literals, selects DATETYPE if synpred2 holds.
    	        	case 29 : 
    	   			int LA31_163 = input.LA(1);

    	   			int index31_163 = input.Index;
    	   			input.Rewind();
    	   			s = -1;
    	   			if ( (LA31_163 == LPAREN) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }

    	   			else if ( (LA31_163 == LSQUARE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }

    	   			else if ( (LA31_163 == NEWLINE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }

    	   			else if ( (LA31_163 == COMMA) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }

    	   			else if ( (LA31_163 == RPAREN) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }

    	   			else if ( (LA31_163 == NULL) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CR; }

    	   			else if ( (LA31_163 == NUMBER) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CREATE; }

    	   			else if ( (LA31_163 == DQUOTED_STRING) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CURSOR; }

    	   			else if ( (LA31_163 == DIGIT) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = D; }

    	   			else if ( (LA31_163 == TIME) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETIME; }

    	   			else if ( (LA31_163 == 5 || LA31_163 == 41 || LA31_163 == 55 || LA31_163 == 94 || LA31_163 == 98 || LA31_163 == 100 || LA31_163 == 116 || LA31_163 == 124 || (LA31_163 >= OUT && LA31_163 <= OUTPUT) || LA31_163 == 149 || LA31_163 == 163 || LA31_163 == 176 || LA31_163 == STEP) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }

    	   			else if ( (LA31_163 == TYPE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }

    	   			else if ( (LA31_163 == UPDATE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }

    	   			// Every exit from state 29 that returns a state passes through this Seek
    	   			// first, so the caller finds the stream unchanged.
    	   			input.Seek(index31_163);
    	   			if ( s >= 0 ) return s;
    	   			break;
    	        	// State 30 works on LA31_175. Example: next token RPAREN with synpred2 false
    	        	// matches nothing and leads to the failure path.
    	        	case 30 : 
    	   			int LA31_175 = input.LA(1);

    	   			int index31_175 = input.Index;
    	   			input.Rewind();
    	   			s = -1;
    	   			// Each synpred2 branch makes its own EvaluatePredicate call, and no result is
    	   			// kept between branches here. Because the token tests come first, only a
    	   			// branch whose token matches makes the call.
    	   			if ( (LA31_175 == LPAREN) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }

    	   			else if ( (LA31_175 == LSQUARE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }

    	   			else if ( (LA31_175 == NEWLINE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }

    	   			else if ( (LA31_175 == COMMA) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }

    	   			else if ( (LA31_175 == RPAREN) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }

    	   			else if ( (LA31_175 == NULL) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CR; }

    	   			else if ( (LA31_175 == NUMBER) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CREATE; }

    	   			else if ( (LA31_175 == DQUOTED_STRING) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CURSOR; }

    	   			else if ( (LA31_175 == DIGIT) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = D; }

    	   			else if ( (LA31_175 == TIME) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETIME; }

    	   			else if ( (LA31_175 == 5 || LA31_175 == 41 || LA31_175 == 55 || LA31_175 == 94 || LA31_175 == 98 || LA31_175 == 100 || LA31_175 == 116 || LA31_175 == 124 || (LA31_175 >= OUT && LA31_175 <= OUTPUT) || LA31_175 == 149 || LA31_175 == 163 || LA31_175 == 176 || LA31_175 == STEP) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }

    	   			else if ( (LA31_175 == TYPE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }

    	   			else if ( (LA31_175 == UPDATE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }

    	   			input.Seek(index31_175);
    	   			if ( s >= 0 ) return s;
    	   			break;
    	        	// State 31 works on LA31_176. Example: next token NULL with synpred2 true
    	        	// returns CR.
    	        	case 31 : 
    	   			int LA31_176 = input.LA(1);

    	   			int index31_176 = input.Index;
    	   			input.Rewind();
    	   			s = -1;
    	   			if ( (LA31_176 == LPAREN) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }

    	   			else if ( (LA31_176 == LSQUARE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }

    	   			else if ( (LA31_176 == NEWLINE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }

    	   			else if ( (LA31_176 == COMMA) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }

    	   			else if ( (LA31_176 == RPAREN) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }

    	   			else if ( (LA31_176 == NULL) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CR; }

    	   			else if ( (LA31_176 == NUMBER) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CREATE; }

    	   			else if ( (LA31_176 == DQUOTED_STRING) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CURSOR; }

    	   			else if ( (LA31_176 == DIGIT) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = D; }

    	   			else if ( (LA31_176 == TIME) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETIME; }

    	   			else if ( (LA31_176 == 5 || LA31_176 == 41 || LA31_176 == 55 || LA31_176 == 94 || LA31_176 == 98 || LA31_176 == 100 || LA31_176 == 116 || LA31_176 == 124 || (LA31_176 >= OUT && LA31_176 <= OUTPUT) || LA31_176 == 149 || LA31_176 == 163 || LA31_176 == 176 || LA31_176 == STEP) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }

    	   			else if ( (LA31_176 == TYPE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }

    	   			else if ( (LA31_176 == UPDATE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }

    	   			// The Seek goes to index31_176, the index the stream reported on entry to
    	   			// state 31, not to a fixed position.
    	   			input.Seek(index31_176);
    	   			if ( s >= 0 ) return s;
    	   			break;
    	        	// State 32 works on LA31_179. Example: next token LSQUARE with synpred2 false
    	        	// fails the case, because LSQUARE is tested only with synpred2.
    	        	case 32 : 
    	   			int LA31_179 = input.LA(1);

    	   			int index31_179 = input.Index;
    	   			input.Rewind();
    	   			s = -1;
    	   			if ( (LA31_179 == LPAREN) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }

    	   			else if ( (LA31_179 == LSQUARE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }

    	   			else if ( (LA31_179 == NEWLINE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }

    	   			else if ( (LA31_179 == COMMA) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }

    	   			else if ( (LA31_179 == RPAREN) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }

    	   			else if ( (LA31_179 == NULL) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CR; }

    	   			else if ( (LA31_179 == NUMBER) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CREATE; }

    	   			else if ( (LA31_179 == DQUOTED_STRING) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CURSOR; }

    	   			else if ( (LA31_179 == DIGIT) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = D; }

    	   			else if ( (LA31_179 == TIME) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETIME; }

    	   			else if ( (LA31_179 == 5 || LA31_179 == 41 || LA31_179 == 55 || LA31_179 == 94 || LA31_179 == 98 || LA31_179 == 100 || LA31_179 == 116 || LA31_179 == 124 || (LA31_179 >= OUT && LA31_179 <= OUTPUT) || LA31_179 == 149 || LA31_179 == 163 || LA31_179 == 176 || LA31_179 == STEP) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }

    	   			else if ( (LA31_179 == TYPE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }

    	   			else if ( (LA31_179 == UPDATE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }

    	   			input.Seek(index31_179);
    	   			// A match returns immediately, so the break below is reached only when all
    	   			// thirteen branches of state 32 have failed.
    	   			if ( s >= 0 ) return s;
    	   			break;
    	        	// State 33 has its own chain. LPAREN, DOT and DOUBLECOLON each need synpred1
    	        	// and return CHAR, CHARACTER and CHILDREF. Anything else falls to a synpred2
    	        	// test with no token condition, which returns CHOOSE, and otherwise to CLOSE.
    	        	case 33 : 
    	   			// LA31_181 is compared only with LPAREN, DOT and DOUBLECOLON. Every other
    	   			// token is decided by synpred2 or the default, not by a token list.
    	   			int LA31_181 = input.LA(1);

    	   			int index31_181 = input.Index;
    	   			input.Rewind();
    	   			s = -1;
    	   			// Because the synpred2 branch has no token condition, the fragment runs in
    	   			// this state for any token that did not win an earlier branch, including
    	   			// LPAREN, DOT or DOUBLECOLON when synpred1 failed. Example: next token COMMA
    	   			// skips the first three tests, then gets CHOOSE if synpred2 holds and CLOSE
    	   			// otherwise.
    	   			if ( (LA31_181 == LPAREN) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }

    	   			else if ( (LA31_181 == DOT) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHARACTER; }

    	   			else if ( (LA31_181 == DOUBLECOLON) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHILDREF; }

    	   			else if ( (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CHOOSE; }

    	   			else { s = CLOSE; }

    	   			// The final else always assigns CLOSE, so s cannot remain -1 in state 33. This
    	   			// case reaches its break only if CLOSE itself is negative.
    	   			input.Seek(index31_181);
    	   			if ( s >= 0 ) return s;
    	   			break;
    	        	// State 34 uses the standard chain again, on LA31_186. Example: next token
    	        	// NUMBER with synpred2 true returns CREATE.
    	        	case 34 : 
    	   			int LA31_186 = input.LA(1);

    	   			int index31_186 = input.Index;
    	   			input.Rewind();
    	   			s = -1;
    	   			// Unlike state 33, this chain has no token-free branch and no final else, so a
    	   			// token that no test accepts always leaves s at -1.
    	   			if ( (LA31_186 == LPAREN) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }

    	   			else if ( (LA31_186 == LSQUARE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }

    	   			else if ( (LA31_186 == NEWLINE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }

    	   			else if ( (LA31_186 == COMMA) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }

    	   			else if ( (LA31_186 == RPAREN) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }

    	   			else if ( (LA31_186 == NULL) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CR; }

    	   			else if ( (LA31_186 == NUMBER) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CREATE; }

    	   			else if ( (LA31_186 == DQUOTED_STRING) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CURSOR; }

    	   			else if ( (LA31_186 == DIGIT) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = D; }

    	   			else if ( (LA31_186 == TIME) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETIME; }

    	   			else if ( (LA31_186 == 5 || LA31_186 == 41 || LA31_186 == 55 || LA31_186 == 94 || LA31_186 == 98 || LA31_186 == 100 || LA31_186 == 116 || LA31_186 == 124 || (LA31_186 >= OUT && LA31_186 <= OUTPUT) || LA31_186 == 149 || LA31_186 == 163 || LA31_186 == 176 || LA31_186 == STEP) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }

    	   			else if ( (LA31_186 == TYPE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }

    	   			else if ( (LA31_186 == UPDATE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }

    	   			input.Seek(index31_186);
    	   			if ( s >= 0 ) return s;
    	   			break;
    	        	// State 35 works on LA31_191. Example: next token DQUOTED_STRING with synpred2
    	        	// false gives no branch, and state 35 then fails.
    	        	case 35 : 
    	   			int LA31_191 = input.LA(1);

    	   			int index31_191 = input.Index;
    	   			input.Rewind();
    	   			s = -1;
    	   			if ( (LA31_191 == LPAREN) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }

    	   			else if ( (LA31_191 == LSQUARE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }

    	   			else if ( (LA31_191 == NEWLINE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }

    	   			else if ( (LA31_191 == COMMA) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }

    	   			else if ( (LA31_191 == RPAREN) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }

    	   			else if ( (LA31_191 == NULL) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CR; }

    	   			else if ( (LA31_191 == NUMBER) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CREATE; }

    	   			else if ( (LA31_191 == DQUOTED_STRING) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CURSOR; }

    	   			else if ( (LA31_191 == DIGIT) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = D; }

    	   			else if ( (LA31_191 == TIME) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETIME; }

    	   			else if ( (LA31_191 == 5 || LA31_191 == 41 || LA31_191 == 55 || LA31_191 == 94 || LA31_191 == 98 || LA31_191 == 100 || LA31_191 == 116 || LA31_191 == 124 || (LA31_191 >= OUT && LA31_191 <= OUTPUT) || LA31_191 == 149 || LA31_191 == 163 || LA31_191 == 176 || LA31_191 == STEP) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }

    	   			else if ( (LA31_191 == TYPE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }

    	   			else if ( (LA31_191 == UPDATE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }

    	   			// Restoring index31_191 before the sign test keeps the stream in the same
    	   			// place for both the returned state and the failure code.
    	   			input.Seek(index31_191);
    	   			if ( s >= 0 ) return s;
    	   			break;
    	        	// State 36 works on LA31_193. Example: next token DIGIT with synpred2 true
    	        	// returns D.
    	        	case 36 : 
    	   			int LA31_193 = input.LA(1);

    	   			int index31_193 = input.Index;
    	   			input.Rewind();
    	   			s = -1;
    	   			// The first true branch ends the chain. A branch added after an existing
    	   			// branch with the same token test would never be reached whenever that earlier
    	   			// branch holds.
    	   			if ( (LA31_193 == LPAREN) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }

    	   			else if ( (LA31_193 == LSQUARE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }

    	   			else if ( (LA31_193 == NEWLINE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }

    	   			else if ( (LA31_193 == COMMA) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }

    	   			else if ( (LA31_193 == RPAREN) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }

    	   			else if ( (LA31_193 == NULL) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CR; }

    	   			else if ( (LA31_193 == NUMBER) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CREATE; }

    	   			else if ( (LA31_193 == DQUOTED_STRING) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CURSOR; }

    	   			else if ( (LA31_193 == DIGIT) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = D; }

    	   			else if ( (LA31_193 == TIME) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETIME; }

    	   			else if ( (LA31_193 == 5 || LA31_193 == 41 || LA31_193 == 55 || LA31_193 == 94 || LA31_193 == 98 || LA31_193 == 100 || LA31_193 == 116 || LA31_193 == 124 || (LA31_193 >= OUT && LA31_193 <= OUTPUT) || LA31_193 == 149 || LA31_193 == 163 || LA31_193 == 176 || LA31_193 == STEP) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }

    	   			else if ( (LA31_193 == TYPE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }

    	   			else if ( (LA31_193 == UPDATE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }

    	   			input.Seek(index31_193);
    	   			if ( s >= 0 ) return s;
    	   			break;
    	        	// State 37 works on LA31_200. Example: next token TIME with synpred2 true
    	        	// returns DATETIME.
    	        	case 37 : 
    	   			int LA31_200 = input.LA(1);

    	   			int index31_200 = input.Index;
    	   			input.Rewind();
    	   			s = -1;
    	   			if ( (LA31_200 == LPAREN) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }

    	   			else if ( (LA31_200 == LSQUARE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }

    	   			else if ( (LA31_200 == NEWLINE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }

    	   			else if ( (LA31_200 == COMMA) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }

    	   			else if ( (LA31_200 == RPAREN) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }

    	   			else if ( (LA31_200 == NULL) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CR; }

    	   			else if ( (LA31_200 == NUMBER) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CREATE; }

    	   			else if ( (LA31_200 == DQUOTED_STRING) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CURSOR; }

    	   			else if ( (LA31_200 == DIGIT) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = D; }

    	   			else if ( (LA31_200 == TIME) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETIME; }

    	   			else if ( (LA31_200 == 5 || LA31_200 == 41 || LA31_200 == 55 || LA31_200 == 94 || LA31_200 == 98 || LA31_200 == 100 || LA31_200 == 116 || LA31_200 == 124 || (LA31_200 >= OUT && LA31_200 <= OUTPUT) || LA31_200 == 149 || LA31_200 == 163 || LA31_200 == 176 || LA31_200 == STEP) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }

    	   			else if ( (LA31_200 == TYPE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }

    	   			else if ( (LA31_200 == UPDATE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }

    	   			input.Seek(index31_200);
    	   			if ( s >= 0 ) return s;
    	   			// This break sends an unmatched state 37 to the shared failure code. When
    	   			// backtracking, the caller gets -1 with state.failed set.
    	   			break;
    	        	// State 38 works on LA31_201. Example: a token of type 94 is in the DATETYPE
    	        	// literal list and returns DATETYPE when synpred2 succeeds.
    	        	case 38 : 
    	   			int LA31_201 = input.LA(1);

    	   			int index31_201 = input.Index;
    	   			input.Rewind();
    	   			s = -1;
    	   			if ( (LA31_201 == LPAREN) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }

    	   			else if ( (LA31_201 == LSQUARE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }

    	   			else if ( (LA31_201 == NEWLINE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }

    	   			else if ( (LA31_201 == COMMA) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }

    	   			else if ( (LA31_201 == RPAREN) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }

    	   			else if ( (LA31_201 == NULL) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CR; }

    	   			else if ( (LA31_201 == NUMBER) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CREATE; }

    	   			else if ( (LA31_201 == DQUOTED_STRING) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CURSOR; }

    	   			else if ( (LA31_201 == DIGIT) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = D; }

    	   			else if ( (LA31_201 == TIME) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETIME; }

    	   			else if ( (LA31_201 == 5 || LA31_201 == 41 || LA31_201 == 55 || LA31_201 == 94 || LA31_201 == 98 || LA31_201 == 100 || LA31_201 == 116 || LA31_201 == 124 || (LA31_201 >= OUT && LA31_201 <= OUTPUT) || LA31_201 == 149 || LA31_201 == 163 || LA31_201 == 176 || LA31_201 == STEP) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }

    	   			else if ( (LA31_201 == TYPE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }

    	   			else if ( (LA31_201 == UPDATE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }

    	   			// The Seek takes the absolute index saved for state 38, so it works however
    	   			// far the predicate fragments moved the stream.
    	   			input.Seek(index31_201);
    	   			if ( s >= 0 ) return s;
    	   			break;
    	        	// State 39 works on LA31_203. Example: next token TYPE with synpred2 false
    	        	// leaves s at -1, because TYPE appears in one branch only.
    	        	case 39 : 
    	   			int LA31_203 = input.LA(1);

    	   			int index31_203 = input.Index;
    	   			input.Rewind();
    	   			s = -1;
    	   			// The DATETYPE range test uses >= OUT and <= OUTPUT, so both endpoints count
    	   			// as matches alongside the eleven literals and STEP.
    	   			if ( (LA31_203 == LPAREN) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }

    	   			else if ( (LA31_203 == LSQUARE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }

    	   			else if ( (LA31_203 == NEWLINE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }

    	   			else if ( (LA31_203 == COMMA) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }

    	   			else if ( (LA31_203 == RPAREN) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }

    	   			else if ( (LA31_203 == NULL) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CR; }

    	   			else if ( (LA31_203 == NUMBER) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CREATE; }

    	   			else if ( (LA31_203 == DQUOTED_STRING) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CURSOR; }

    	   			else if ( (LA31_203 == DIGIT) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = D; }

    	   			else if ( (LA31_203 == TIME) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETIME; }

    	   			else if ( (LA31_203 == 5 || LA31_203 == 41 || LA31_203 == 55 || LA31_203 == 94 || LA31_203 == 98 || LA31_203 == 100 || LA31_203 == 116 || LA31_203 == 124 || (LA31_203 >= OUT && LA31_203 <= OUTPUT) || LA31_203 == 149 || LA31_203 == 163 || LA31_203 == 176 || LA31_203 == STEP) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }

    	   			else if ( (LA31_203 == TYPE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }

    	   			else if ( (LA31_203 == UPDATE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }

    	   			input.Seek(index31_203);
    	   			if ( s >= 0 ) return s;
    	   			break;
    	        	// State 40 works on LA31_204. Example: next token UPDATE with synpred2 true
    	        	// returns DECIMAL.
    	        	case 40 : 
    	   			int LA31_204 = input.LA(1);

    	   			int index31_204 = input.Index;
    	   			input.Rewind();
    	   			s = -1;
    	   			if ( (LA31_204 == LPAREN) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }

    	   			else if ( (LA31_204 == LSQUARE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }

    	   			else if ( (LA31_204 == NEWLINE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }

    	   			else if ( (LA31_204 == COMMA) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }

    	   			else if ( (LA31_204 == RPAREN) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }

    	   			else if ( (LA31_204 == NULL) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CR; }

    	   			else if ( (LA31_204 == NUMBER) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CREATE; }

    	   			else if ( (LA31_204 == DQUOTED_STRING) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CURSOR; }

    	   			else if ( (LA31_204 == DIGIT) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = D; }

    	   			else if ( (LA31_204 == TIME) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETIME; }

    	   			else if ( (LA31_204 == 5 || LA31_204 == 41 || LA31_204 == 55 || LA31_204 == 94 || LA31_204 == 98 || LA31_204 == 100 || LA31_204 == 116 || LA31_204 == 124 || (LA31_204 >= OUT && LA31_204 <= OUTPUT) || LA31_204 == 149 || LA31_204 == 163 || LA31_204 == 176 || LA31_204 == STEP) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }

    	   			else if ( (LA31_204 == TYPE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }

    	   			else if ( (LA31_204 == UPDATE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }

    	   			// State 40 seeks even on success. The returned number tells the caller which
    	   			// state comes next, and the stream must look as it did when LA31_204 was read.
    	   			input.Seek(index31_204);
    	   			if ( s >= 0 ) return s;
    	   			break;
    	        	// State 41 works on LA31_207. Example: next token LPAREN with synpred1 true
    	        	// returns CHAR.
    	        	case 41 : 
    	   			int LA31_207 = input.LA(1);

    	   			int index31_207 = input.Index;
    	   			input.Rewind();
    	   			s = -1;
    	   			if ( (LA31_207 == LPAREN) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }

    	   			else if ( (LA31_207 == LSQUARE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }

    	   			else if ( (LA31_207 == NEWLINE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }

    	   			else if ( (LA31_207 == COMMA) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }

    	   			else if ( (LA31_207 == RPAREN) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }

    	   			else if ( (LA31_207 == NULL) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CR; }

    	   			else if ( (LA31_207 == NUMBER) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CREATE; }

    	   			else if ( (LA31_207 == DQUOTED_STRING) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CURSOR; }

    	   			else if ( (LA31_207 == DIGIT) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = D; }

    	   			else if ( (LA31_207 == TIME) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETIME; }

    	   			else if ( (LA31_207 == 5 || LA31_207 == 41 || LA31_207 == 55 || LA31_207 == 94 || LA31_207 == 98 || LA31_207 == 100 || LA31_207 == 116 || LA31_207 == 124 || (LA31_207 >= OUT && LA31_207 <= OUTPUT) || LA31_207 == 149 || LA31_207 == 163 || LA31_207 == 176 || LA31_207 == STEP) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }

    	   			else if ( (LA31_207 == TYPE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }

    	   			else if ( (LA31_207 == UPDATE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }

    	   			input.Seek(index31_207);
    	   			if ( s >= 0 ) return s;
    	   			// Failing state 41 outside backtracking raises NoViableAltException with state
    	   			// 41 recorded, after dfa.Error has received it.
    	   			break;
    	        	// State 42 works on LA31_212. Example: next token NEWLINE with synpred2 false
    	        	// matches nothing and fails the case.
    	        	case 42 : 
    	   			int LA31_212 = input.LA(1);

    	   			int index31_212 = input.Index;
    	   			input.Rewind();
    	   			s = -1;
    	   			// Only LPAREN uses synpred1, so a change to that fragment affects state 42
    	   			// only for LPAREN input. A change to synpred2 affects every other listed
    	   			// token.
    	   			if ( (LA31_212 == LPAREN) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }

    	   			else if ( (LA31_212 == LSQUARE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }

    	   			else if ( (LA31_212 == NEWLINE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }

    	   			else if ( (LA31_212 == COMMA) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }

    	   			else if ( (LA31_212 == RPAREN) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }

    	   			else if ( (LA31_212 == NULL) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CR; }

    	   			else if ( (LA31_212 == NUMBER) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CREATE; }

    	   			else if ( (LA31_212 == DQUOTED_STRING) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CURSOR; }

    	   			else if ( (LA31_212 == DIGIT) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = D; }

    	   			else if ( (LA31_212 == TIME) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETIME; }

    	   			else if ( (LA31_212 == 5 || LA31_212 == 41 || LA31_212 == 55 || LA31_212 == 94 || LA31_212 == 98 || LA31_212 == 100 || LA31_212 == 116 || LA31_212 == 124 || (LA31_212 >= OUT && LA31_212 <= OUTPUT) || LA31_212 == 149 || LA31_212 == 163 || LA31_212 == 176 || LA31_212 == STEP) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }

    	   			else if ( (LA31_212 == TYPE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }

    	   			else if ( (LA31_212 == UPDATE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }

    	   			input.Seek(index31_212);
    	   			if ( s >= 0 ) return s;
    	   			break;
    	        	// State 43 works on LA31_217. Example: next token COMMA with synpred2 true
    	        	// returns CONSTANT.
    	        	case 43 : 
    	   			int LA31_217 = input.LA(1);

    	   			int index31_217 = input.Index;
    	   			input.Rewind();
    	   			s = -1;
    	   			if ( (LA31_217 == LPAREN) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }

    	   			else if ( (LA31_217 == LSQUARE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }

    	   			else if ( (LA31_217 == NEWLINE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }

    	   			else if ( (LA31_217 == COMMA) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }

    	   			else if ( (LA31_217 == RPAREN) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }

    	   			else if ( (LA31_217 == NULL) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CR; }

    	   			else if ( (LA31_217 == NUMBER) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CREATE; }

    	   			else if ( (LA31_217 == DQUOTED_STRING) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CURSOR; }

    	   			else if ( (LA31_217 == DIGIT) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = D; }

    	   			else if ( (LA31_217 == TIME) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETIME; }

    	   			else if ( (LA31_217 == 5 || LA31_217 == 41 || LA31_217 == 55 || LA31_217 == 94 || LA31_217 == 98 || LA31_217 == 100 || LA31_217 == 116 || LA31_217 == 124 || (LA31_217 >= OUT && LA31_217 <= OUTPUT) || LA31_217 == 149 || LA31_217 == 163 || LA31_217 == 176 || LA31_217 == STEP) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }

    	   			else if ( (LA31_217 == TYPE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }

    	   			else if ( (LA31_217 == UPDATE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }

    	   			// This Seek pairs only with the Rewind of state 43. Each case restores its own
    	   			// saved index and never another case's.
    	   			input.Seek(index31_217);
    	   			if ( s >= 0 ) return s;
    	   			break;
    	        	// State 44 works on LA31_221. Example: a token of type 116 from the DATETYPE
    	        	// list, with synpred2 false, leaves s at -1.
    	        	case 44 : 
    	   			int LA31_221 = input.LA(1);

    	   			int index31_221 = input.Index;
    	   			input.Rewind();
    	   			s = -1;
    	   			if ( (LA31_221 == LPAREN) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }

    	   			else if ( (LA31_221 == LSQUARE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }

    	   			else if ( (LA31_221 == NEWLINE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }

    	   			else if ( (LA31_221 == COMMA) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }

    	   			else if ( (LA31_221 == RPAREN) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }

    	   			else if ( (LA31_221 == NULL) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CR; }

    	   			else if ( (LA31_221 == NUMBER) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CREATE; }

    	   			else if ( (LA31_221 == DQUOTED_STRING) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CURSOR; }

    	   			else if ( (LA31_221 == DIGIT) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = D; }

    	   			else if ( (LA31_221 == TIME) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETIME; }

    	   			else if ( (LA31_221 == 5 || LA31_221 == 41 || LA31_221 == 55 || LA31_221 == 94 || LA31_221 == 98 || LA31_221 == 100 || LA31_221 == 116 || LA31_221 == 124 || (LA31_221 >= OUT && LA31_221 <= OUTPUT) || LA31_221 == 149 || LA31_221 == 163 || LA31_221 == 176 || LA31_221 == STEP) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }

    	   			else if ( (LA31_221 == TYPE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }

    	   			else if ( (LA31_221 == UPDATE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }

    	   			input.Seek(index31_221);
    	   			// Returning from inside the switch skips the failure code entirely, so state
    	   			// 44 raises nothing once a branch is chosen.
    	   			if ( s >= 0 ) return s;
    	   			break;
    	        	// State 45 works on LA31_225. Example: next token RPAREN with synpred2 true
    	        	// returns CONTINUE.
    	        	case 45 : 
    	   			int LA31_225 = input.LA(1);

    	   			int index31_225 = input.Index;
    	   			input.Rewind();
    	   			s = -1;
    	   			// The checks for state 45 run after the Rewind, but they compare LA31_225, the
    	   			// token read before it. Only the predicates see the rewound stream.
    	   			if ( (LA31_225 == LPAREN) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }

    	   			else if ( (LA31_225 == LSQUARE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }

    	   			else if ( (LA31_225 == NEWLINE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }

    	   			else if ( (LA31_225 == COMMA) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }

    	   			else if ( (LA31_225 == RPAREN) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }

    	   			else if ( (LA31_225 == NULL) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CR; }

    	   			else if ( (LA31_225 == NUMBER) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CREATE; }

    	   			else if ( (LA31_225 == DQUOTED_STRING) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CURSOR; }

    	   			else if ( (LA31_225 == DIGIT) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = D; }

    	   			else if ( (LA31_225 == TIME) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETIME; }

    	   			else if ( (LA31_225 == 5 || LA31_225 == 41 || LA31_225 == 55 || LA31_225 == 94 || LA31_225 == 98 || LA31_225 == 100 || LA31_225 == 116 || LA31_225 == 124 || (LA31_225 >= OUT && LA31_225 <= OUTPUT) || LA31_225 == 149 || LA31_225 == 163 || LA31_225 == 176 || LA31_225 == STEP) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }

    	   			else if ( (LA31_225 == TYPE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }

    	   			else if ( (LA31_225 == UPDATE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }

    	   			input.Seek(index31_225);
    	   			if ( s >= 0 ) return s;
    	   			break;
    	        	// State 46 works on LA31_226. Example: next token NULL with synpred2 false
    	        	// ends with no branch and reaches the failure code as state 46.
    	        	case 46 : 
    	   			int LA31_226 = input.LA(1);

    	   			int index31_226 = input.Index;
    	   			input.Rewind();
    	   			s = -1;
    	   			if ( (LA31_226 == LPAREN) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }

    	   			else if ( (LA31_226 == LSQUARE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }

    	   			else if ( (LA31_226 == NEWLINE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }

    	   			else if ( (LA31_226 == COMMA) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }

    	   			else if ( (LA31_226 == RPAREN) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }

    	   			else if ( (LA31_226 == NULL) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CR; }

    	   			else if ( (LA31_226 == NUMBER) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CREATE; }

    	   			else if ( (LA31_226 == DQUOTED_STRING) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CURSOR; }

    	   			else if ( (LA31_226 == DIGIT) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = D; }

    	   			else if ( (LA31_226 == TIME) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETIME; }

    	   			else if ( (LA31_226 == 5 || LA31_226 == 41 || LA31_226 == 55 || LA31_226 == 94 || LA31_226 == 98 || LA31_226 == 100 || LA31_226 == 116 || LA31_226 == 124 || (LA31_226 >= OUT && LA31_226 <= OUTPUT) || LA31_226 == 149 || LA31_226 == 163 || LA31_226 == 176 || LA31_226 == STEP) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }

    	   			else if ( (LA31_226 == TYPE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }

    	   			else if ( (LA31_226 == UPDATE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }

    	   			// index31_226 holds the position from entry to state 46. Seeking there leaves
    	   			// the same lookahead in place for whatever reads next.
    	   			input.Seek(index31_226);
    	   			if ( s >= 0 ) return s;
    	   			break;
    	        	// State 47 works on LA31_230. Example: next token NUMBER with synpred2 true
    	        	// returns CREATE.
    	        	case 47 : 
    	   			int LA31_230 = input.LA(1);

    	   			int index31_230 = input.Index;
    	   			input.Rewind();
    	   			s = -1;
    	   			if ( (LA31_230 == LPAREN) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }

    	   			else if ( (LA31_230 == LSQUARE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }

    	   			else if ( (LA31_230 == NEWLINE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }

    	   			else if ( (LA31_230 == COMMA) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }

    	   			else if ( (LA31_230 == RPAREN) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }

    	   			else if ( (LA31_230 == NULL) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CR; }

    	   			else if ( (LA31_230 == NUMBER) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CREATE; }

    	   			else if ( (LA31_230 == DQUOTED_STRING) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CURSOR; }

    	   			else if ( (LA31_230 == DIGIT) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = D; }

    	   			else if ( (LA31_230 == TIME) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETIME; }

    	   			else if ( (LA31_230 == 5 || LA31_230 == 41 || LA31_230 == 55 || LA31_230 == 94 || LA31_230 == 98 || LA31_230 == 100 || LA31_230 == 116 || LA31_230 == 124 || (LA31_230 >= OUT && LA31_230 <= OUTPUT) || LA31_230 == 149 || LA31_230 == 163 || LA31_230 == 176 || LA31_230 == STEP) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }

    	   			else if ( (LA31_230 == TYPE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }

    	   			else if ( (LA31_230 == UPDATE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }

    	   			input.Seek(index31_230);
    	   			if ( s >= 0 ) return s;
    	   			// The break is the only way state 47 leaves without a result. No statement in
    	   			// the case skips the return check.
    	   			break;
    	        	// State 48 works on LA31_236. Example: a token of type 124 from the DATETYPE
    	        	// list returns DATETYPE when synpred2 holds.
    	        	case 48 : 
    	   			int LA31_236 = input.LA(1);

    	   			int index31_236 = input.Index;
    	   			input.Rewind();
    	   			s = -1;
    	   			// A token that should share a branch's outcome must go into that branch's
    	   			// test. A new branch placed after the DATETYPE test is reached only if no
    	   			// earlier test accepted the token.
    	   			if ( (LA31_236 == LPAREN) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }

    	   			else if ( (LA31_236 == LSQUARE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }

    	   			else if ( (LA31_236 == NEWLINE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }

    	   			else if ( (LA31_236 == COMMA) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }

    	   			else if ( (LA31_236 == RPAREN) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }

    	   			else if ( (LA31_236 == NULL) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CR; }

    	   			else if ( (LA31_236 == NUMBER) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CREATE; }

    	   			else if ( (LA31_236 == DQUOTED_STRING) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CURSOR; }

    	   			else if ( (LA31_236 == DIGIT) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = D; }

    	   			else if ( (LA31_236 == TIME) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETIME; }

    	   			else if ( (LA31_236 == 5 || LA31_236 == 41 || LA31_236 == 55 || LA31_236 == 94 || LA31_236 == 98 || LA31_236 == 100 || LA31_236 == 116 || LA31_236 == 124 || (LA31_236 >= OUT && LA31_236 <= OUTPUT) || LA31_236 == 149 || LA31_236 == 163 || LA31_236 == 176 || LA31_236 == STEP) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }

    	   			else if ( (LA31_236 == TYPE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }

    	   			else if ( (LA31_236 == UPDATE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }

    	   			input.Seek(index31_236);
    	   			if ( s >= 0 ) return s;
    	   			break;
    	        	// State 49 works on LA31_237. Example: next token DQUOTED_STRING with synpred2
    	        	// true returns CURSOR.
    	        	case 49 : 
    	   			int LA31_237 = input.LA(1);

    	   			int index31_237 = input.Index;
    	   			input.Rewind();
    	   			s = -1;
    	   			if ( (LA31_237 == LPAREN) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }

    	   			else if ( (LA31_237 == LSQUARE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }

    	   			else if ( (LA31_237 == NEWLINE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }

    	   			else if ( (LA31_237 == COMMA) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }

    	   			else if ( (LA31_237 == RPAREN) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }

    	   			else if ( (LA31_237 == NULL) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CR; }

    	   			else if ( (LA31_237 == NUMBER) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CREATE; }

    	   			else if ( (LA31_237 == DQUOTED_STRING) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CURSOR; }

    	   			else if ( (LA31_237 == DIGIT) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = D; }

    	   			else if ( (LA31_237 == TIME) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETIME; }

    	   			else if ( (LA31_237 == 5 || LA31_237 == 41 || LA31_237 == 55 || LA31_237 == 94 || LA31_237 == 98 || LA31_237 == 100 || LA31_237 == 116 || LA31_237 == 124 || (LA31_237 >= OUT && LA31_237 <= OUTPUT) || LA31_237 == 149 || LA31_237 == 163 || LA31_237 == 176 || LA31_237 == STEP) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }

    	   			else if ( (LA31_237 == TYPE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }

    	   			else if ( (LA31_237 == UPDATE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }

    	   			// State 49 keeps the same save, rewind, test and seek order as the others.
    	   			// Swapping this Seek with the return check would skip restoring the stream on
    	   			// success.
    	   			input.Seek(index31_237);
    	   			if ( s >= 0 ) return s;
    	   			break;
    	        	// State 50 works on LA31_238. Example: next token DIGIT with synpred2 false
    	        	// gives no branch, so state 50 fails.
    	        	case 50 : 
    	   			int LA31_238 = input.LA(1);

    	   			int index31_238 = input.Index;
    	   			input.Rewind();
    	   			s = -1;
    	   			if ( (LA31_238 == LPAREN) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }

    	   			else if ( (LA31_238 == LSQUARE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }

    	   			else if ( (LA31_238 == NEWLINE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }

    	   			else if ( (LA31_238 == COMMA) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }

    	   			else if ( (LA31_238 == RPAREN) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }

    	   			else if ( (LA31_238 == NULL) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CR; }

    	   			else if ( (LA31_238 == NUMBER) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CREATE; }

    	   			else if ( (LA31_238 == DQUOTED_STRING) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CURSOR; }

    	   			else if ( (LA31_238 == DIGIT) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = D; }

    	   			else if ( (LA31_238 == TIME) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETIME; }

    	   			else if ( (LA31_238 == 5 || LA31_238 == 41 || LA31_238 == 55 || LA31_238 == 94 || LA31_238 == 98 || LA31_238 == 100 || LA31_238 == 116 || LA31_238 == 124 || (LA31_238 >= OUT && LA31_238 <= OUTPUT) || LA31_238 == 149 || LA31_238 == 163 || LA31_238 == 176 || LA31_238 == STEP) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }

    	   			else if ( (LA31_238 == TYPE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }

    	   			else if ( (LA31_238 == UPDATE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }

    	   			input.Seek(index31_238);
    	   			if ( s >= 0 ) return s;
    	   			// An unmatched state 50 leaves the switch here, and the failure code then uses
    	   			// _s = 50.
    	   			break;
    	        	// State 51 works on LA31_239. Example: next token TIME with synpred2 true
    	        	// returns DATETIME.
    	        	case 51 : 
    	   			int LA31_239 = input.LA(1);

    	   			int index31_239 = input.Index;
    	   			input.Rewind();
    	   			s = -1;
    	   			// LA31_239 and index31_239 differ in name from every other case's locals only
    	   			// to satisfy C# scoping in the shared switch block. They play the same role as
    	   			// in state 0.
    	   			if ( (LA31_239 == LPAREN) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }

    	   			else if ( (LA31_239 == LSQUARE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }

    	   			else if ( (LA31_239 == NEWLINE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }

    	   			else if ( (LA31_239 == COMMA) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }

    	   			else if ( (LA31_239 == RPAREN) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }

    	   			else if ( (LA31_239 == NULL) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CR; }

    	   			else if ( (LA31_239 == NUMBER) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CREATE; }

    	   			else if ( (LA31_239 == DQUOTED_STRING) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CURSOR; }

    	   			else if ( (LA31_239 == DIGIT) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = D; }

    	   			else if ( (LA31_239 == TIME) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETIME; }

    	   			else if ( (LA31_239 == 5 || LA31_239 == 41 || LA31_239 == 55 || LA31_239 == 94 || LA31_239 == 98 || LA31_239 == 100 || LA31_239 == 116 || LA31_239 == 124 || (LA31_239 >= OUT && LA31_239 <= OUTPUT) || LA31_239 == 149 || LA31_239 == 163 || LA31_239 == 176 || LA31_239 == STEP) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }

    	   			else if ( (LA31_239 == TYPE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }

    	   			else if ( (LA31_239 == UPDATE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }

    	   			input.Seek(index31_239);
    	   			if ( s >= 0 ) return s;
    	   			break;
    	        	// State 52 is the highest case; any s above 52 or below 0 has no section and
    	        	// goes straight to the failure code. Example here: next token TYPE with
    	        	// synpred2 true returns DEC.
    	        	case 52 : 
    	   			int LA31_240 = input.LA(1);

    	   			int index31_240 = input.Index;
    	   			input.Rewind();
    	   			s = -1;
    	   			if ( (LA31_240 == LPAREN) && (EvaluatePredicate(synpred1_PBTypesGrammarV3Ext_fragment)) ) { s = CHAR; }

    	   			else if ( (LA31_240 == LSQUARE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONCATE_OP; }

    	   			else if ( (LA31_240 == NEWLINE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONNECT; }

    	   			else if ( (LA31_240 == COMMA) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONSTANT; }

    	   			else if ( (LA31_240 == RPAREN) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CONTINUE; }

    	   			else if ( (LA31_240 == NULL) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CR; }

    	   			else if ( (LA31_240 == NUMBER) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CREATE; }

    	   			else if ( (LA31_240 == DQUOTED_STRING) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = CURSOR; }

    	   			else if ( (LA31_240 == DIGIT) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = D; }

    	   			else if ( (LA31_240 == TIME) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETIME; }

    	   			else if ( (LA31_240 == 5 || LA31_240 == 41 || LA31_240 == 55 || LA31_240 == 94 || LA31_240 == 98 || LA31_240 == 100 || LA31_240 == 116 || LA31_240 == 124 || (LA31_240 >= OUT && LA31_240 <= OUTPUT) || LA31_240 == 149 || LA31_240 == 163 || LA31_240 == 176 || LA31_240 == STEP) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DATETYPE; }

    	   			else if ( (LA31_240 == TYPE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DEC; }

    	   			else if ( (LA31_240 == UPDATE) && (EvaluatePredicate(synpred2_PBTypesGrammarV3Ext_fragment)) ) { s = DECIMAL; }

    	   			// The last case restores index31_240 like the rest, so every state in the
    	   			// switch seeks back to its saved index before returning.
    	   			input.Seek(index31_240);
    	   			if ( s >= 0 ) return s;
    	   			// After this break, control reaches the failure code that every unmatched
    	   			// state shares.
    	   			break;
    	    }
    	    // Reached when a case chose no branch or s matched no case. While backtracking
    	    // (state.backtracking above zero), failure is signalled by setting state.failed and
    	    // returning -1 instead of throwing. The speculative parse that is running sees the
    	    // failure through that flag rather than an exception. Example: a dead end met while a
    	    // predicate fragment is being evaluated returns -1 here.
    	    if (state.backtracking > 0) {state.failed = true; return -1;}
    	    // The exception records the DFA's Description, the value of CONCATE_OP as its decision
    	    // argument, the saved state _s rather than the -1 left in s, and the token stream.
    	    // Example: an unmatched state 12 is reported with state number 12.
    	    NoViableAltException nvae31 =
    	        new NoViableAltException(dfa.Description, CONCATE_OP, _s, input);
    	    // dfa.Error receives the exception before it is thrown. Unless Error itself throws,
    	    // the throw on the next line still follows.
    	    dfa.Error(nvae31);
    	    // Outside backtracking this is the only exit that does not return a state, so callers
    	    // must handle NoViableAltException for input that fits none of the branches.
    	    throw nvae31;
    	}

}
}
