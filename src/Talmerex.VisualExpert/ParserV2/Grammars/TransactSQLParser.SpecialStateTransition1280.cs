/*
 * Picks the next state for the special states of decision 1280 in the Transact-SQL parser's
 * lookahead automaton, which are the states whose choice also depends on the synpred635 test and
 * not on token type alone. The DFA passes in a state number and the token stream. The method reads
 * the next token type and rewinds the stream to its marked position so the test starts from there.
 * It then seeks back, so the caller's position is unchanged. It returns the chosen target state;
 * when nothing fits, it either flags failure during backtracking or raises a no-viable-alternative
 * error through the DFA.
 */
using System;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;



using Talmerex.VisualExpert.ParserV2.Grammars;
using Talmerex.VisualExpert.Common;


namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
    public partial class TransactSQLParser : BaseParser 
    {
        /// <summary>
        /// Token type codes compared against input.LA(1) below. Each value must match the numbering
        /// the token stream produces. The range tests also need these codes to stay adjacent in
        /// pairs: for example EXPAND..EXPLICIT is 76..77 and VIEW..VIEWS is 278..279, so
        /// renumbering either pair silently changes which tokens a range accepts.
        /// </summary>
        public const int T__294 = 294;
        public const int ESCAPE = 71;
        public const int EXCEPT = 72;
        public const int LESSTHAN = 158;
        public const int LIKE = 159;
        public const int RPAREN = 230;

        /// <summary>
        /// Called by the DFA for decision 1280 when it reaches a special state. The state numbers
        /// handled here run from 0 to 20, and any other number goes straight to the error path at
        /// the end. The return value is the next automaton state, which is 2 or a value from 13 to
        /// 20. A result of -1 only comes back while backtracking.
        /// </summary>
        private int SpecialStateTransition1280(DFA dfa, int s, IIntStream _input)
        {
        	// The cast assumes the DFA always drives this parser with a token stream. The method
        	// needs the token-level view for LA, Index, Rewind and Seek.
        	ITokenStream input = (ITokenStream)_input;
        	// The incoming state is kept because s is reused as the result and set to -1 before
        	// any test. The error report at the end must name the state the DFA was in, not the
        	// failed result.
        	int _s = s;
            switch ( s )
            {
               	case 0 : 
                   	// The lookahead is read before Rewind, so the comparisons below use the token
                   	// type at the stream's current position.
                   	int LA7_20 = input.LA(1);
                   	 
                   	// The position is saved before rewinding so that Seek can restore it once the
                   	// predicate has run. Without that restore, the DFA would carry on from the
                   	// marked position instead of where it was.
                   	int index7_20 = input.Index;
                   	// The predicate tests below are evaluated with the stream placed at its last
                   	// mark.
                   	input.Rewind();
                   	// A result of -1 means no branch matched. It is the only value that falls
                   	// through to the error path.
                   	s = -1;
                   	// The tests are tried in order and the first match wins. COMMA (35), RPAREN
                   	// (230) and DOT (63) pick 13, 14 and 20 with no predicate. The identifier and
                   	// keyword branches also require synpred635. For example, EXPAND (76) falls in
                   	// the EXPAND..EXPLICIT range and goes to 19 when the predicate holds. When it
                   	// does not, 76 matches none of the later sets, so s stays -1 and the error
                   	// path runs. A NonQuotedIdentifier whose predicate fails ends the same way.
                   	// Tokens in the final list go to 2 regardless of the predicate.
                   	if ( (LA7_20 == COMMA) ) { s = 13; }
                   	else if ( (LA7_20 == RPAREN) ) { s = 14; }
                   	else if ( (LA7_20 == NonQuotedIdentifier || LA7_20 == QuotedIdentifier) && (EvaluatePredicate(synpred635_TransactSQL_fragment)) ) { s = 15; }
                   	else if ( (LA7_20 == IDENTITY) && (EvaluatePredicate(synpred635_TransactSQL_fragment)) ) { s = 16; }
                   	else if ( (LA7_20 == IDENTITYCOL) && (EvaluatePredicate(synpred635_TransactSQL_fragment)) ) { s = 17; }
                   	else if ( (LA7_20 == ROWGUIDCOL) && (EvaluatePredicate(synpred635_TransactSQL_fragment)) ) { s = 18; }
                   	else if ( (LA7_20 == AUTO || LA7_20 == BASE64 || LA7_20 == BINARY || LA7_20 == 34 || LA7_20 == 38 || LA7_20 == 43 || LA7_20 == 46 || LA7_20 == 68 || (LA7_20 >= EXPAND && LA7_20 <= EXPLICIT) || (LA7_20 >= FAST && LA7_20 <= FASTFIRSTROW) || LA7_20 == 85 || LA7_20 == 125 || LA7_20 == 130 || LA7_20 == 146 || (LA7_20 >= KEEP && LA7_20 <= KEEPFIXED) || LA7_20 == LOOP || (LA7_20 >= MATCHED && LA7_20 <= MERGE) || LA7_20 == 172 || LA7_20 == 174 || LA7_20 == 194 || LA7_20 == 196 || LA7_20 == 209 || LA7_20 == 213 || LA7_20 == 215 || (LA7_20 >= REFERENCES && LA7_20 <= REPEATABLEREAD) || LA7_20 == 225 || LA7_20 == 227 || LA7_20 == 229 || LA7_20 == 237 || LA7_20 == 244 || (LA7_20 >= TABLOCK && LA7_20 <= TARGET) || LA7_20 == 255 || LA7_20 == 270 || LA7_20 == 272 || (LA7_20 >= VIEW && LA7_20 <= VIEWS) || (LA7_20 >= XLOCK && LA7_20 <= XMLDATA)) && (EvaluatePredicate(synpred635_TransactSQL_fragment)) ) { s = 19; }
                   	else if ( (LA7_20 == DOT) ) { s = 20; }
                   	else if ( (LA7_20 == 5 || (LA7_20 >= 7 && LA7_20 <= 9) || LA7_20 == ASSIGNEQUAL || LA7_20 == BETWEEN || (LA7_20 >= BITWISEOR && LA7_20 <= BITWISEXOR) || LA7_20 == 32 || LA7_20 == 41 || LA7_20 == 61 || (LA7_20 >= ESCAPE && LA7_20 <= EXCEPT) || LA7_20 == 75 || LA7_20 == 87 || LA7_20 == 127 || LA7_20 == 138 || LA7_20 == 144 || LA7_20 == 147 || (LA7_20 >= LESSTHAN && LA7_20 <= LIKE) || LA7_20 == 161 || LA7_20 == 167 || LA7_20 == 169 || LA7_20 == 178 || LA7_20 == 190 || LA7_20 == 200 || LA7_20 == 243 || LA7_20 == 245 || LA7_20 == 256 || LA7_20 == 266 || LA7_20 == T__294) ) { s = 2; }
                   	 
                   	// The saved position is always restored before returning, whether or not a
                   	// branch matched.
                   	input.Seek(index7_20);
                   	// Only a matched branch returns here. The break leads to the shared failure
                   	// handling after the switch.
                   	if ( s >= 0 ) return s;
                   	break;
               	// In this state and every later case up to 20, the token type is read but not
               	// tested. The choice rests only on synpred635: 19 if it holds, otherwise 2.
               	// Because the second test is always true, these cases always return and never
               	// reach the error path.
               	case 1 : 
                   	int LA7_34 = input.LA(1);
                   	 
                   	int index7_34 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// The predicate is checked before the unconditional fallback. Swapping the two
                   	// lines would send every input in this state to 2.
                   	if ( (EvaluatePredicate(synpred635_TransactSQL_fragment)) ) { s = 19; }
                   	else if ( (true) ) { s = 2; }
                   	 
                   	// The position is restored exactly as in case 0, so the predicate's
                   	// speculative reading leaves the stream unchanged for the caller.
                   	input.Seek(index7_34);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 2 : 
                   	int LA7_36 = input.LA(1);
                   	 
                   	int index7_36 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred635_TransactSQL_fragment)) ) { s = 19; }
                   	else if ( (true) ) { s = 2; }
                   	 
                   	input.Seek(index7_36);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 3 : 
                   	int LA7_21 = input.LA(1);
                   	 
                   	int index7_21 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred635_TransactSQL_fragment)) ) { s = 19; }
                   	else if ( (true) ) { s = 2; }
                   	 
                   	input.Seek(index7_21);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 4 : 
                   	int LA7_22 = input.LA(1);
                   	 
                   	int index7_22 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred635_TransactSQL_fragment)) ) { s = 19; }
                   	else if ( (true) ) { s = 2; }
                   	 
                   	input.Seek(index7_22);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 5 : 
                   	int LA7_23 = input.LA(1);
                   	 
                   	int index7_23 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred635_TransactSQL_fragment)) ) { s = 19; }
                   	else if ( (true) ) { s = 2; }
                   	 
                   	input.Seek(index7_23);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 6 : 
                   	int LA7_24 = input.LA(1);
                   	 
                   	int index7_24 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred635_TransactSQL_fragment)) ) { s = 19; }
                   	else if ( (true) ) { s = 2; }
                   	 
                   	input.Seek(index7_24);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 7 : 
                   	int LA7_25 = input.LA(1);
                   	 
                   	int index7_25 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred635_TransactSQL_fragment)) ) { s = 19; }
                   	else if ( (true) ) { s = 2; }
                   	 
                   	input.Seek(index7_25);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 8 : 
                   	int LA7_26 = input.LA(1);
                   	 
                   	int index7_26 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred635_TransactSQL_fragment)) ) { s = 19; }
                   	else if ( (true) ) { s = 2; }
                   	 
                   	input.Seek(index7_26);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 9 : 
                   	int LA7_27 = input.LA(1);
                   	 
                   	int index7_27 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred635_TransactSQL_fragment)) ) { s = 19; }
                   	else if ( (true) ) { s = 2; }
                   	 
                   	input.Seek(index7_27);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 10 : 
                   	int LA7_28 = input.LA(1);
                   	 
                   	int index7_28 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred635_TransactSQL_fragment)) ) { s = 19; }
                   	else if ( (true) ) { s = 2; }
                   	 
                   	input.Seek(index7_28);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 11 : 
                   	int LA7_29 = input.LA(1);
                   	 
                   	int index7_29 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred635_TransactSQL_fragment)) ) { s = 19; }
                   	else if ( (true) ) { s = 2; }
                   	 
                   	input.Seek(index7_29);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 12 : 
                   	int LA7_30 = input.LA(1);
                   	 
                   	int index7_30 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred635_TransactSQL_fragment)) ) { s = 19; }
                   	else if ( (true) ) { s = 2; }
                   	 
                   	input.Seek(index7_30);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 13 : 
                   	int LA7_31 = input.LA(1);
                   	 
                   	int index7_31 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred635_TransactSQL_fragment)) ) { s = 19; }
                   	else if ( (true) ) { s = 2; }
                   	 
                   	input.Seek(index7_31);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 14 : 
                   	int LA7_32 = input.LA(1);
                   	 
                   	int index7_32 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred635_TransactSQL_fragment)) ) { s = 19; }
                   	else if ( (true) ) { s = 2; }
                   	 
                   	input.Seek(index7_32);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 15 : 
                   	int LA7_33 = input.LA(1);
                   	 
                   	int index7_33 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred635_TransactSQL_fragment)) ) { s = 19; }
                   	else if ( (true) ) { s = 2; }
                   	 
                   	input.Seek(index7_33);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 16 : 
                   	int LA7_35 = input.LA(1);
                   	 
                   	int index7_35 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred635_TransactSQL_fragment)) ) { s = 19; }
                   	else if ( (true) ) { s = 2; }
                   	 
                   	input.Seek(index7_35);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 17 : 
                   	int LA7_37 = input.LA(1);
                   	 
                   	int index7_37 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred635_TransactSQL_fragment)) ) { s = 19; }
                   	else if ( (true) ) { s = 2; }
                   	 
                   	input.Seek(index7_37);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 18 : 
                   	int LA7_38 = input.LA(1);
                   	 
                   	int index7_38 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred635_TransactSQL_fragment)) ) { s = 19; }
                   	else if ( (true) ) { s = 2; }
                   	 
                   	input.Seek(index7_38);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 19 : 
                   	int LA7_39 = input.LA(1);
                   	 
                   	int index7_39 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred635_TransactSQL_fragment)) ) { s = 19; }
                   	else if ( (true) ) { s = 2; }
                   	 
                   	input.Seek(index7_39);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 20 : 
                   	int LA7_40 = input.LA(1);
                   	 
                   	int index7_40 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred635_TransactSQL_fragment)) ) { s = 19; }
                   	else if ( (true) ) { s = 2; }
                   	 
                   	input.Seek(index7_40);
                   	if ( s >= 0 ) return s;
                   	break;
            }
            // While backtracking, a dead end only sets the shared failed flag and returns -1. The
            // speculative attempt that started it can then drop this path quietly, with no
            // exception and no error report. Outside backtracking, this line is reached only when
            // case 0 finds no match or s is outside 0..20.
            if ( state.backtracking > 0 ) {state.failed = true; return -1;}
            // The exception records the DFA's description, decision number 1280, the state saved
            // in _s and the stream. These locate the decision point that failed.
            NoViableAltException nvae =
                new NoViableAltException( dfa.Description, 1280, _s, input );
            // The DFA's own error handler is given the exception before it is thrown. This lets it
            // report the problem, and it also means callers that catch the exception see it after
            // that report has run.
            dfa.Error( nvae );
            throw nvae;
        }

    }
}
