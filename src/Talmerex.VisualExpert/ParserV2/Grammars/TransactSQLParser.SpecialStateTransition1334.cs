/*
 * Chooses, for prediction decision 1334 of the Transact-SQL parser, where the DFA goes from one of
 * its special states by trying a syntactic predicate. Each state number from 0 to 68 does the same
 * work: note the current token index, rewind the token stream to its most recent mark, ask
 * EvaluatePredicate whether the synpred668 fragment matches, then seek back to the noted index. A
 * match yields FAST and a miss yields state 1. Any other state number, or a negative result,
 * reaches the failure path, which either flags an enclosing backtracking attempt or reports and
 * throws a NoViableAltException.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
    #region Imports
    using System;
    using System.CodeDom.Compiler;
    using Antlr.Runtime;
    using Antlr.Runtime.Debug;
    using Antlr.Runtime.Tree;
    using CompareResult = System.Int32;
    using DebugSymbols = System.Object;
    #endregion

    /// <summary>
    /// ANTLR grammar for transac SQL.
    /// </summary>
    public partial class TransactSQLParser : BaseParser {
        /// <summary>
        /// Takes the DFA of decision 1334, the special-state number s and the stream being
        /// predicted over, and returns the next state for that DFA. The dfa argument is used only
        /// on the failure path, for its Description and its Error call. The result depends only on
        /// whether the predicate matches from the marked position, not on which state was passed:
        /// FAST on a match, 1 on a miss.
        /// </summary>
        private int SpecialStateTransition1334(DFA dfa, int s, IIntStream _input)  //DFA1334
        {
        	// The stream arrives typed as IIntStream, but LA, Index, Rewind and Seek are used here
        	// as token-stream operations, so it is cast once up front. If a stream that is not an
        	// ITokenStream were passed, the cast would throw InvalidCastException before any case
        	// runs and before the stream position is touched.
        	ITokenStream input = (ITokenStream)_input;
        	// Keeps the incoming state number, because every case overwrites s, first with -1 and
        	// then with its result. The exception built after the switch must name the state the
        	// DFA was actually in; using s there would report -1 or the chosen target instead.
        	int _s = s;
            // Case labels run from 0 to 68 with no gaps, and every case has the same body; only
            // the local variable names differ. A value of s outside that range matches no case and
            // drops straight to the failure handling after the switch, with the stream untouched.
            switch ( s )
            {
            	// State 0 is traced step by step here; every later case performs the same steps in
            	// the same order, so a change to one case's logic has to be made in all 69 to keep
            	// them consistent.
            	case 0: 
            		// Peeks at the next token type without consuming it, so the stream position is
            		// the same after this read as before. At the end of input LA(1) gives the
            		// end-of-file token type rather than throwing, so a special state can still be
            		// entered on the last token.
            		int LA1334_3 = input.LA(1);
            		
            		 
            		// Index is a position counted in tokens, not characters. It must be read
            		// before the Rewind below: read afterwards, it would hold the marked position,
            		// and the Seek that follows the predicate would leave the DFA at the mark
            		// instead of where it stopped.
            		int index1334_3 = input.Index;
            		// Rewind with no argument moves the stream back to its most recent mark, so
            		// the predicate fragment is tried from that marked position rather than from
            		// the token the DFA is currently looking at.
            		input.Rewind();
            		// -1 stands for no state chosen yet. At this point s still holds the incoming
            		// state number, which is why that number was copied into _s before the switch.
            		s = -1;
            		// EvaluatePredicate tries the synpred668 fragment and reports whether it
            		// matches; a match sends the DFA to FAST. The else branch with a true
            		// condition makes 1 the result of every miss, so there is no third outcome.
            		// Example: in state 0 with a matching fragment, s becomes FAST and is returned
            		// after the seek.
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		// Restores the index saved before the rewind. Example: if the DFA entered
            		// state 0 at token index 57 and the mark sat at 50, the predicate runs from 50
            		// and this call puts the stream back at 57, whichever way the predicate went.
            		// There is no try/finally here, so if EvaluatePredicate throws, this line is
            		// not reached and the stream stays at the rewound position.
            		input.Seek(index1334_3);
            		// After the if chain s holds FAST or 1, and it is returned whenever it is not
            		// negative. Only a negative value gets past this check, leaves the switch
            		// through the break and reaches the failure handling.
            		if ( s >= 0 ) return s;
            		break;
            	// State 1 repeats the steps of state 0. Its locals carry their own suffix because,
            	// in C#, variables declared in different sections of one switch statement share a
            	// single declaration space, so two cases cannot both declare a local with the same
            	// name.
            	case 1: 
            		int LA1334_46 = input.LA(1);
            		
            		 
            		// As in state 0, this index is taken before the rewind so that the Seek below
            		// returns the DFA to the token it reached in this state, not to the mark.
            		int index1334_46 = input.Index;
            		// Rewinding again from inside another state is harmless for the outcome: each
            		// case goes back to the same most recent mark, so the predicate always starts
            		// from the same place no matter which state triggered it.
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_46);
            		if ( s >= 0 ) return s;
            		break;
            	case 2: 
            		int LA1334_372 = input.LA(1);
            		
            		 
            		// Each case saves and restores only its own index; the Seek in a case always
            		// uses the variable declared in that same case, which keeps the restored
            		// position tied to the state being resolved.
            		int index1334_372 = input.Index;
            		input.Rewind();
            		s = -1;
            		// This method keeps no record of earlier results, so every visit to a special
            		// state runs the fragment again; several states visited during one prediction
            		// each cost a fresh trial from the mark.
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_372);
            		// Returning from inside the case means the break on the next line is passed
            		// over whenever s is FAST or 1; the remaining statements after the switch
            		// apply only to the failure path.
            		if ( s >= 0 ) return s;
            		break;
            	case 3: 
            		int LA1334_454 = input.LA(1);
            		
            		 
            		int index1334_454 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_454);
            		if ( s >= 0 ) return s;
            		break;
            	case 4: 
            		int LA1334_64 = input.LA(1);
            		
            		 
            		int index1334_64 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_64);
            		if ( s >= 0 ) return s;
            		break;
            	case 5: 
            		int LA1334_610 = input.LA(1);
            		
            		 
            		int index1334_610 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_610);
            		if ( s >= 0 ) return s;
            		break;
            	case 6: 
            		// Like every other state, this one ignores the token read above when choosing
            		// its result; the choice between FAST and 1 comes from the predicate alone, so
            		// adding a token test here would be the only way to make states differ.
            		int LA1334_130 = input.LA(1);
            		
            		 
            		int index1334_130 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_130);
            		if ( s >= 0 ) return s;
            		break;
            	case 7: 
            		int LA1334_552 = input.LA(1);
            		
            		 
            		int index1334_552 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_552);
            		if ( s >= 0 ) return s;
            		break;
            	case 8: 
            		int LA1334_723 = input.LA(1);
            		
            		 
            		int index1334_723 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_723);
            		if ( s >= 0 ) return s;
            		break;
            	case 9: 
            		int LA1334_202 = input.LA(1);
            		
            		 
            		int index1334_202 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_202);
            		if ( s >= 0 ) return s;
            		break;
            	case 10: 
            		int LA1334_155 = input.LA(1);
            		
            		 
            		int index1334_155 = input.Index;
            		// The order rewind, predicate, seek is required: testing the predicate before
            		// the rewind would try the fragment from the current token instead of from the
            		// mark, and seeking before the predicate would undo the rewind.
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_155);
            		if ( s >= 0 ) return s;
            		break;
            	case 11: 
            		int LA1334_198 = input.LA(1);
            		
            		 
            		int index1334_198 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_198);
            		if ( s >= 0 ) return s;
            		break;
            	case 12: 
            		int LA1334_60 = input.LA(1);
            		
            		 
            		int index1334_60 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_60);
            		if ( s >= 0 ) return s;
            		break;
            	case 13: 
            		int LA1334_44 = input.LA(1);
            		
            		 
            		int index1334_44 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_44);
            		if ( s >= 0 ) return s;
            		break;
            	case 14: 
            		int LA1334_294 = input.LA(1);
            		
            		 
            		int index1334_294 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_294);
            		if ( s >= 0 ) return s;
            		break;
            	case 15: 
            		int LA1334_674 = input.LA(1);
            		
            		 
            		int index1334_674 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_674);
            		if ( s >= 0 ) return s;
            		break;
            	case 16: 
            		int LA1334_580 = input.LA(1);
            		
            		 
            		int index1334_580 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_580);
            		if ( s >= 0 ) return s;
            		break;
            	case 17: 
            		int LA1334_398 = input.LA(1);
            		
            		 
            		int index1334_398 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_398);
            		if ( s >= 0 ) return s;
            		break;
            	case 18: 
            		int LA1334_751 = input.LA(1);
            		
            		 
            		int index1334_751 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_751);
            		if ( s >= 0 ) return s;
            		break;
            	case 19: 
            		// This state reuses the suffix 198 already taken by the locals of case 11; the
            		// trailing b is required because both declarations sit in the same switch
            		// block, where a second local named LA1334_198 would not compile.
            		int LA1334_198b = input.LA(1);
            		
            		 
            		int index1334_198b = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_198b);
            		if ( s >= 0 ) return s;
            		break;
            	case 20: 
            		int LA1334_96 = input.LA(1);
            		
            		 
            		int index1334_96 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_96);
            		if ( s >= 0 ) return s;
            		break;
            	case 21: 
            		int LA1334_35 = input.LA(1);
            		
            		 
            		// Nothing in this case depends on the order of the case labels; states are
            		// matched by value, so moving the sections around would not change which body
            		// runs for a given s.
            		int index1334_35 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_35);
            		if ( s >= 0 ) return s;
            		break;
            	case 22: 
            		int LA1334_42 = input.LA(1);
            		
            		 
            		int index1334_42 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_42);
            		if ( s >= 0 ) return s;
            		break;
            	case 23: 
            		int LA1334_355 = input.LA(1);
            		
            		 
            		int index1334_355 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_355);
            		if ( s >= 0 ) return s;
            		break;
            	case 24: 
            		int LA1334_421 = input.LA(1);
            		
            		 
            		int index1334_421 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_421);
            		if ( s >= 0 ) return s;
            		break;
            	case 25: 
            		int LA1334_738 = input.LA(1);
            		
            		 
            		int index1334_738 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_738);
            		if ( s >= 0 ) return s;
            		break;
            	case 26: 
            		int LA1334_501 = input.LA(1);
            		
            		 
            		int index1334_501 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_501);
            		if ( s >= 0 ) return s;
            		break;
            	case 27: 
            		int LA1334_712 = input.LA(1);
            		
            		 
            		int index1334_712 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_712);
            		if ( s >= 0 ) return s;
            		break;
            	case 28: 
            		int LA1334_463 = input.LA(1);
            		
            		 
            		int index1334_463 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_463);
            		if ( s >= 0 ) return s;
            		break;
            	// Two different states given the same mark and the same predicate result return
            	// the same value, for example state 0 and state 29 both return 1 when synpred668
            	// fails from that mark.
            	case 29: 
            		int LA1334_391 = input.LA(1);
            		
            		 
            		int index1334_391 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_391);
            		if ( s >= 0 ) return s;
            		break;
            	case 30: 
            		int LA1334_767 = input.LA(1);
            		
            		 
            		int index1334_767 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_767);
            		if ( s >= 0 ) return s;
            		break;
            	case 31: 
            		int LA1334_621 = input.LA(1);
            		
            		 
            		int index1334_621 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_621);
            		if ( s >= 0 ) return s;
            		break;
            	case 32: 
            		int LA1334_312 = input.LA(1);
            		
            		 
            		int index1334_312 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_312);
            		if ( s >= 0 ) return s;
            		break;
            	case 33: 
            		int LA1334_572 = input.LA(1);
            		
            		 
            		int index1334_572 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_572);
            		if ( s >= 0 ) return s;
            		break;
            	case 34: 
            		int LA1334_641 = input.LA(1);
            		
            		 
            		int index1334_641 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_641);
            		if ( s >= 0 ) return s;
            		break;
            	case 35: 
            		int LA1334_131 = input.LA(1);
            		
            		 
            		int index1334_131 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_131);
            		if ( s >= 0 ) return s;
            		break;
            	case 36: 
            		int LA1334_116 = input.LA(1);
            		
            		 
            		int index1334_116 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_116);
            		if ( s >= 0 ) return s;
            		break;
            	case 37: 
            		int LA1334_536 = input.LA(1);
            		
            		 
            		int index1334_536 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_536);
            		if ( s >= 0 ) return s;
            		break;
            	case 38: 
            		int LA1334_650 = input.LA(1);
            		
            		 
            		int index1334_650 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_650);
            		if ( s >= 0 ) return s;
            		break;
            	case 39: 
            		int LA1334_296 = input.LA(1);
            		
            		 
            		int index1334_296 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_296);
            		if ( s >= 0 ) return s;
            		break;
            	case 40: 
            		int LA1334_660 = input.LA(1);
            		
            		 
            		int index1334_660 = input.Index;
            		input.Rewind();
            		s = -1;
            		// The predicate check reads parser state through EvaluatePredicate, so its
            		// answer can differ between calls on the same tokens only if that shared state
            		// differs; this case passes nothing to it beyond the fragment.
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_660);
            		if ( s >= 0 ) return s;
            		break;
            	case 41: 
            		int LA1334_473 = input.LA(1);
            		
            		 
            		int index1334_473 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_473);
            		if ( s >= 0 ) return s;
            		break;
            	case 42: 
            		int LA1334_739 = input.LA(1);
            		
            		 
            		int index1334_739 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_739);
            		if ( s >= 0 ) return s;
            		break;
            	case 43: 
            		int LA1334_519 = input.LA(1);
            		
            		 
            		int index1334_519 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_519);
            		if ( s >= 0 ) return s;
            		break;
            	case 44: 
            		int LA1334_424 = input.LA(1);
            		
            		 
            		int index1334_424 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_424);
            		if ( s >= 0 ) return s;
            		break;
            	case 45: 
            		int LA1334_503 = input.LA(1);
            		
            		 
            		int index1334_503 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_503);
            		if ( s >= 0 ) return s;
            		break;
            	case 46: 
            		int LA1334_284 = input.LA(1);
            		
            		 
            		int index1334_284 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_284);
            		if ( s >= 0 ) return s;
            		break;
            	case 47: 
            		int LA1334_389 = input.LA(1);
            		
            		 
            		int index1334_389 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_389);
            		if ( s >= 0 ) return s;
            		break;
            	case 48: 
            		int LA1334_399 = input.LA(1);
            		
            		 
            		int index1334_399 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_399);
            		if ( s >= 0 ) return s;
            		break;
            	case 49: 
            		int LA1334_549 = input.LA(1);
            		
            		 
            		int index1334_549 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_549);
            		if ( s >= 0 ) return s;
            		break;
            	case 50: 
            		int LA1334_436 = input.LA(1);
            		
            		 
            		int index1334_436 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_436);
            		if ( s >= 0 ) return s;
            		break;
            	case 51: 
            		// Another reused suffix: 372 already names the locals of case 2, so this case
            		// appends b to keep its declarations distinct in the shared switch scope.
            		int LA1334_372b = input.LA(1);
            		
            		 
            		int index1334_372b = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_372b);
            		if ( s >= 0 ) return s;
            		break;
            	case 52: 
            		int LA1334_330 = input.LA(1);
            		
            		 
            		int index1334_330 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_330);
            		if ( s >= 0 ) return s;
            		break;
            	case 53: 
            		int LA1334_619 = input.LA(1);
            		
            		 
            		int index1334_619 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_619);
            		if ( s >= 0 ) return s;
            		break;
            	case 54: 
            		int LA1334_771 = input.LA(1);
            		
            		 
            		int index1334_771 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_771);
            		if ( s >= 0 ) return s;
            		break;
            	case 55: 
            		int LA1334_423 = input.LA(1);
            		
            		 
            		int index1334_423 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_423);
            		if ( s >= 0 ) return s;
            		break;
            	case 56: 
            		int LA1334_450 = input.LA(1);
            		
            		 
            		int index1334_450 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_450);
            		if ( s >= 0 ) return s;
            		break;
            	case 57: 
            		int LA1334_616 = input.LA(1);
            		
            		 
            		int index1334_616 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_616);
            		if ( s >= 0 ) return s;
            		break;
            	case 58: 
            		// Case 34 already uses the suffix 641, which is why this state's locals end in
            		// b.
            		int LA1334_641b = input.LA(1);
            		
            		 
            		int index1334_641b = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_641b);
            		if ( s >= 0 ) return s;
            		break;
            	case 59: 
            		int LA1334_212 = input.LA(1);
            		
            		 
            		int index1334_212 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_212);
            		if ( s >= 0 ) return s;
            		break;
            	case 60: 
            		int LA1334_81 = input.LA(1);
            		
            		 
            		int index1334_81 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_81);
            		if ( s >= 0 ) return s;
            		break;
            	case 61: 
            		int LA1334_127 = input.LA(1);
            		
            		 
            		int index1334_127 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_127);
            		if ( s >= 0 ) return s;
            		break;
            	case 62: 
            		int LA1334_461 = input.LA(1);
            		
            		 
            		int index1334_461 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_461);
            		if ( s >= 0 ) return s;
            		break;
            	case 63: 
            		int LA1334_457 = input.LA(1);
            		
            		 
            		int index1334_457 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_457);
            		if ( s >= 0 ) return s;
            		break;
            	case 64: 
            		int LA1334_50 = input.LA(1);
            		
            		 
            		int index1334_50 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_50);
            		if ( s >= 0 ) return s;
            		break;
            	case 65: 
            		int LA1334_429 = input.LA(1);
            		
            		 
            		int index1334_429 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_429);
            		if ( s >= 0 ) return s;
            		break;
            	case 66: 
            		// Case 48 already declares locals with the suffix 399; the b here avoids a
            		// duplicate declaration in the same switch block.
            		int LA1334_399b = input.LA(1);
            		
            		 
            		int index1334_399b = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_399b);
            		if ( s >= 0 ) return s;
            		break;
            	case 67: 
            		int LA1334_669 = input.LA(1);
            		
            		 
            		int index1334_669 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_669);
            		if ( s >= 0 ) return s;
            		break;
            	// Highest state handled by the switch; a state number of 69 or more has no case
            	// and goes directly to the failure handling below.
            	case 68: 
            		int LA1334_93 = input.LA(1);
            		
            		 
            		int index1334_93 = input.Index;
            		input.Rewind();
            		s = -1;
            		if ( (EvaluatePredicate(synpred668_TransactSQL_fragment)) ) { s = FAST; }
            		else if ( (true) ) { s = 1; }
            		 
            		input.Seek(index1334_93);
            		// Like every case, a negative s here would leave the stream back at the index
            		// saved in this case before the failure path runs, so the error is raised with
            		// the DFA's position intact.
            		if ( s >= 0 ) return s;
            		break;
            }
            // While the parser is inside a backtracking attempt, a failed prediction is signalled
            // by setting state.failed and returning -1 rather than by an exception, so the
            // enclosing speculative parse can give up quietly and try something else.
            if (state.backtracking > 0) {state.failed = true; return -1;}
            // Built only outside backtracking. It carries the DFA's description, the decision
            // number 1334, the state saved in _s at entry, and the token stream, so the error
            // names the state the DFA was actually in.
            NoViableAltException nvae1334 =
                new NoViableAltException(dfa.Description, 1334, _s, input);
            // The DFA gets the exception through Error before it is thrown, so it can act on the
            // failure while the stream is still at the position restored above.
            dfa.Error(nvae1334);
            // Thrown to whatever asked the DFA for a prediction; from there the parser's own error
            // handling for this rule takes over.
            throw nvae1334;
        }
    }
}
