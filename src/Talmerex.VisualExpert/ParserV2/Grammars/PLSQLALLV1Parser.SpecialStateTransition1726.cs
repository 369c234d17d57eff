/*
 * Resolves the special states of parser decision 1726, where a syntactic predicate has to choose
 * between two outcomes. The DFA passes in a state number from 0 to 182. Each state saves the
 * current token index, rewinds the stream to its last mark, and asks EvaluatePredicate whether the
 * synpred310 fragment matches there. It then seeks back to the saved index. Every state yields the
 * PLSQL_RESERVED_SHARE value on a match and 1 otherwise. Any other state ends in a
 * NoViableAltException, or in a failure flag with -1 while backtracking.
 */
using System;
using System.Collections;
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;
using DictionaryEntry = System.Collections.DictionaryEntry;

#pragma warning disable 168, 219
#pragma warning disable 162

namespace Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class PLSQLALLV1Parser : BaseParser
{
    /// <summary>
    /// Called with the current state s of decision 1726; it returns the next state, or fails.
    /// States 0 to 182 each run one predicate test and return either the PLSQL_RESERVED_SHARE value
    /// or 1. Any other s returns -1 with state.failed set when backtracking. Outside backtracking
    /// it is reported to the DFA and thrown. The stream's position on return equals its position on
    /// entry for every handled state.
    /// </summary>
    private int SpecialStateTransition1726(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
    {
    	// The cast throws InvalidCastException if the DFA is driven by a stream that is not an
    	// ITokenStream; below, the stream is used only through LA, Index, Rewind and Seek.
    	ITokenStream input = (ITokenStream)_input;
    	// _s keeps the state as called, because every case overwrites s with -1 before testing;
    	// the exception below needs the original number, so state 42 is still reported as 42.
    	int _s = s;
        // Only states 0 through 182 have a case; any other s skips straight to the failure code
        // after the switch.
        switch ( s )
        {
               	// State 0 saves the position in index1726_100, rewinds for the predicate, then
               	// seeks back there so the lookahead already reached stays intact.
               	case 0 : 
                   	int LA1726_100 = input.LA(1);
                   	 
                   	// The current token index is captured first, since Rewind on the next line
                   	// moves the stream and this value is the only way back to it.
                   	int index1726_100 = input.Index;
                   	// Rewind() without an argument returns to the most recent Mark(), so the
                   	// predicate is tried from the marked start rather than from the tokens this
                   	// state has already looked past.
                   	input.Rewind();
                   	// -1 means no decision yet; it would survive only if neither branch below
                   	// assigned, which the true fallback prevents.
                   	s = -1;
                   	// Predicate success picks the PLSQL_RESERVED_SHARE value; otherwise the
                   	// unconditional else-if assigns 1, so exactly one of the two values is chosen
                   	// every time.
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	// Seek must run before any return so the stream is left at the captured index;
                   	// without it the position would stay wherever the rewind and the predicate
                   	// test put it, and every later lookahead would shift.
                   	input.Seek(index1726_100);
                   	// A non-negative value ends the prediction here; 1 always passes, so only a
                   	// negative PLSQL_RESERVED_SHARE value could fall through.
                   	if ( s >= 0 ) return s;
                   	// Breaking out leads to the failure code after the switch, with the stream
                   	// already restored by the seek above.
                   	break;

               	// State 1, with locals suffixed 101 (state plus 100): a predicate match returns
               	// the PLSQL_RESERVED_SHARE value and a miss returns 1.
               	case 1 : 
                   	int LA1726_101 = input.LA(1);
                   	 
                   	int index1726_101 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_101);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Trace for state 2: s = -1, predicate tried from the mark, s set to
               	// PLSQL_RESERVED_SHARE or 1, Seek to index1726_102, return s.
               	case 2 : 
                   	int LA1726_102 = input.LA(1);
                   	 
                   	int index1726_102 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_102);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 3 reaches its break only if PLSQL_RESERVED_SHARE is negative, because the
               	// fallback always assigns 1, which passes s >= 0.
               	case 3 : 
                   	int LA1726_103 = input.LA(1);
                   	 
                   	int index1726_103 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_103);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 4: the seek to index1726_104 happens before the return, so both outcomes
               	// leave the stream at the same token.
               	case 4 : 
                   	int LA1726_104 = input.LA(1);
                   	 
                   	int index1726_104 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_104);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 5: s is overwritten with -1 here, so if this state falls through, the
               	// error path still reports 5 from _s.
               	case 5 : 
                   	int LA1726_105 = input.LA(1);
                   	 
                   	int index1726_105 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_105);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 6 saves the position in index1726_106, rewinds for the predicate, then
               	// seeks back there so the lookahead already reached stays intact.
               	case 6 : 
                   	int LA1726_106 = input.LA(1);
                   	 
                   	int index1726_106 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_106);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 7, with locals suffixed 107 (state plus 100): a predicate match returns
               	// the PLSQL_RESERVED_SHARE value and a miss returns 1.
               	case 7 : 
                   	int LA1726_107 = input.LA(1);
                   	 
                   	int index1726_107 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_107);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Trace for state 8: s = -1, predicate tried from the mark, s set to
               	// PLSQL_RESERVED_SHARE or 1, Seek to index1726_108, return s.
               	case 8 : 
                   	int LA1726_108 = input.LA(1);
                   	 
                   	int index1726_108 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_108);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 9 reaches its break only if PLSQL_RESERVED_SHARE is negative, because the
               	// fallback always assigns 1, which passes s >= 0.
               	case 9 : 
                   	int LA1726_109 = input.LA(1);
                   	 
                   	int index1726_109 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_109);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 10: the seek to index1726_110 happens before the return, so both outcomes
               	// leave the stream at the same token.
               	case 10 : 
                   	int LA1726_110 = input.LA(1);
                   	 
                   	int index1726_110 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_110);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 11: s is overwritten with -1 here, so if this state falls through, the
               	// error path still reports 11 from _s.
               	case 11 : 
                   	int LA1726_111 = input.LA(1);
                   	 
                   	int index1726_111 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_111);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 12 saves the position in index1726_112, rewinds for the predicate, then
               	// seeks back there so the lookahead already reached stays intact.
               	case 12 : 
                   	int LA1726_112 = input.LA(1);
                   	 
                   	int index1726_112 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_112);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 13, with locals suffixed 113 (state plus 100): a predicate match returns
               	// the PLSQL_RESERVED_SHARE value and a miss returns 1.
               	case 13 : 
                   	int LA1726_113 = input.LA(1);
                   	 
                   	int index1726_113 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_113);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Trace for state 14: s = -1, predicate tried from the mark, s set to
               	// PLSQL_RESERVED_SHARE or 1, Seek to index1726_114, return s.
               	case 14 : 
                   	int LA1726_114 = input.LA(1);
                   	 
                   	int index1726_114 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_114);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 15 reaches its break only if PLSQL_RESERVED_SHARE is negative, because the
               	// fallback always assigns 1, which passes s >= 0.
               	case 15 : 
                   	int LA1726_115 = input.LA(1);
                   	 
                   	int index1726_115 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_115);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 16: the seek to index1726_116 happens before the return, so both outcomes
               	// leave the stream at the same token.
               	case 16 : 
                   	int LA1726_116 = input.LA(1);
                   	 
                   	int index1726_116 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_116);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 17: s is overwritten with -1 here, so if this state falls through, the
               	// error path still reports 17 from _s.
               	case 17 : 
                   	int LA1726_117 = input.LA(1);
                   	 
                   	int index1726_117 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_117);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 18 saves the position in index1726_118, rewinds for the predicate, then
               	// seeks back there so the lookahead already reached stays intact.
               	case 18 : 
                   	int LA1726_118 = input.LA(1);
                   	 
                   	int index1726_118 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_118);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 19, with locals suffixed 119 (state plus 100): a predicate match returns
               	// the PLSQL_RESERVED_SHARE value and a miss returns 1.
               	case 19 : 
                   	int LA1726_119 = input.LA(1);
                   	 
                   	int index1726_119 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_119);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Trace for state 20: s = -1, predicate tried from the mark, s set to
               	// PLSQL_RESERVED_SHARE or 1, Seek to index1726_120, return s.
               	case 20 : 
                   	int LA1726_120 = input.LA(1);
                   	 
                   	int index1726_120 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_120);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 21 reaches its break only if PLSQL_RESERVED_SHARE is negative, because the
               	// fallback always assigns 1, which passes s >= 0.
               	case 21 : 
                   	int LA1726_121 = input.LA(1);
                   	 
                   	int index1726_121 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_121);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 22: the seek to index1726_122 happens before the return, so both outcomes
               	// leave the stream at the same token.
               	case 22 : 
                   	int LA1726_122 = input.LA(1);
                   	 
                   	int index1726_122 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_122);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 23: s is overwritten with -1 here, so if this state falls through, the
               	// error path still reports 23 from _s.
               	case 23 : 
                   	int LA1726_123 = input.LA(1);
                   	 
                   	int index1726_123 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_123);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 24 saves the position in index1726_124, rewinds for the predicate, then
               	// seeks back there so the lookahead already reached stays intact.
               	case 24 : 
                   	int LA1726_124 = input.LA(1);
                   	 
                   	int index1726_124 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_124);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 25, with locals suffixed 125 (state plus 100): a predicate match returns
               	// the PLSQL_RESERVED_SHARE value and a miss returns 1.
               	case 25 : 
                   	int LA1726_125 = input.LA(1);
                   	 
                   	int index1726_125 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_125);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Trace for state 26: s = -1, predicate tried from the mark, s set to
               	// PLSQL_RESERVED_SHARE or 1, Seek to index1726_126, return s.
               	case 26 : 
                   	int LA1726_126 = input.LA(1);
                   	 
                   	int index1726_126 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_126);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 27 reaches its break only if PLSQL_RESERVED_SHARE is negative, because the
               	// fallback always assigns 1, which passes s >= 0.
               	case 27 : 
                   	int LA1726_127 = input.LA(1);
                   	 
                   	int index1726_127 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_127);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 28: the seek to index1726_128 happens before the return, so both outcomes
               	// leave the stream at the same token.
               	case 28 : 
                   	int LA1726_128 = input.LA(1);
                   	 
                   	int index1726_128 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_128);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 29: s is overwritten with -1 here, so if this state falls through, the
               	// error path still reports 29 from _s.
               	case 29 : 
                   	int LA1726_129 = input.LA(1);
                   	 
                   	int index1726_129 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_129);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 30 saves the position in index1726_130, rewinds for the predicate, then
               	// seeks back there so the lookahead already reached stays intact.
               	case 30 : 
                   	int LA1726_130 = input.LA(1);
                   	 
                   	int index1726_130 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_130);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 31, with locals suffixed 131 (state plus 100): a predicate match returns
               	// the PLSQL_RESERVED_SHARE value and a miss returns 1.
               	case 31 : 
                   	int LA1726_131 = input.LA(1);
                   	 
                   	int index1726_131 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_131);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Trace for state 32: s = -1, predicate tried from the mark, s set to
               	// PLSQL_RESERVED_SHARE or 1, Seek to index1726_132, return s.
               	case 32 : 
                   	int LA1726_132 = input.LA(1);
                   	 
                   	int index1726_132 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_132);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 33 reaches its break only if PLSQL_RESERVED_SHARE is negative, because the
               	// fallback always assigns 1, which passes s >= 0.
               	case 33 : 
                   	int LA1726_133 = input.LA(1);
                   	 
                   	int index1726_133 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_133);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 34: the seek to index1726_134 happens before the return, so both outcomes
               	// leave the stream at the same token.
               	case 34 : 
                   	int LA1726_134 = input.LA(1);
                   	 
                   	int index1726_134 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_134);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 35: s is overwritten with -1 here, so if this state falls through, the
               	// error path still reports 35 from _s.
               	case 35 : 
                   	int LA1726_135 = input.LA(1);
                   	 
                   	int index1726_135 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_135);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 36 saves the position in index1726_136, rewinds for the predicate, then
               	// seeks back there so the lookahead already reached stays intact.
               	case 36 : 
                   	int LA1726_136 = input.LA(1);
                   	 
                   	int index1726_136 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_136);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 37, with locals suffixed 137 (state plus 100): a predicate match returns
               	// the PLSQL_RESERVED_SHARE value and a miss returns 1.
               	case 37 : 
                   	int LA1726_137 = input.LA(1);
                   	 
                   	int index1726_137 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_137);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Trace for state 38: s = -1, predicate tried from the mark, s set to
               	// PLSQL_RESERVED_SHARE or 1, Seek to index1726_138, return s.
               	case 38 : 
                   	int LA1726_138 = input.LA(1);
                   	 
                   	int index1726_138 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_138);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 39 reaches its break only if PLSQL_RESERVED_SHARE is negative, because the
               	// fallback always assigns 1, which passes s >= 0.
               	case 39 : 
                   	int LA1726_139 = input.LA(1);
                   	 
                   	int index1726_139 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_139);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 40: the seek to index1726_140 happens before the return, so both outcomes
               	// leave the stream at the same token.
               	case 40 : 
                   	int LA1726_140 = input.LA(1);
                   	 
                   	int index1726_140 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_140);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 41: s is overwritten with -1 here, so if this state falls through, the
               	// error path still reports 41 from _s.
               	case 41 : 
                   	int LA1726_141 = input.LA(1);
                   	 
                   	int index1726_141 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_141);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 42 saves the position in index1726_142, rewinds for the predicate, then
               	// seeks back there so the lookahead already reached stays intact.
               	case 42 : 
                   	int LA1726_142 = input.LA(1);
                   	 
                   	int index1726_142 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_142);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 43, with locals suffixed 143 (state plus 100): a predicate match returns
               	// the PLSQL_RESERVED_SHARE value and a miss returns 1.
               	case 43 : 
                   	int LA1726_143 = input.LA(1);
                   	 
                   	int index1726_143 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_143);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Trace for state 44: s = -1, predicate tried from the mark, s set to
               	// PLSQL_RESERVED_SHARE or 1, Seek to index1726_144, return s.
               	case 44 : 
                   	int LA1726_144 = input.LA(1);
                   	 
                   	int index1726_144 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_144);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 45 reaches its break only if PLSQL_RESERVED_SHARE is negative, because the
               	// fallback always assigns 1, which passes s >= 0.
               	case 45 : 
                   	int LA1726_145 = input.LA(1);
                   	 
                   	int index1726_145 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_145);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 46: the seek to index1726_146 happens before the return, so both outcomes
               	// leave the stream at the same token.
               	case 46 : 
                   	int LA1726_146 = input.LA(1);
                   	 
                   	int index1726_146 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_146);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 47: s is overwritten with -1 here, so if this state falls through, the
               	// error path still reports 47 from _s.
               	case 47 : 
                   	int LA1726_147 = input.LA(1);
                   	 
                   	int index1726_147 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_147);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 48 saves the position in index1726_148, rewinds for the predicate, then
               	// seeks back there so the lookahead already reached stays intact.
               	case 48 : 
                   	int LA1726_148 = input.LA(1);
                   	 
                   	int index1726_148 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_148);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 49, with locals suffixed 149 (state plus 100): a predicate match returns
               	// the PLSQL_RESERVED_SHARE value and a miss returns 1.
               	case 49 : 
                   	int LA1726_149 = input.LA(1);
                   	 
                   	int index1726_149 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_149);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Trace for state 50: s = -1, predicate tried from the mark, s set to
               	// PLSQL_RESERVED_SHARE or 1, Seek to index1726_150, return s.
               	case 50 : 
                   	int LA1726_150 = input.LA(1);
                   	 
                   	int index1726_150 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_150);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 51 reaches its break only if PLSQL_RESERVED_SHARE is negative, because the
               	// fallback always assigns 1, which passes s >= 0.
               	case 51 : 
                   	int LA1726_151 = input.LA(1);
                   	 
                   	int index1726_151 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_151);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 52: the seek to index1726_152 happens before the return, so both outcomes
               	// leave the stream at the same token.
               	case 52 : 
                   	int LA1726_152 = input.LA(1);
                   	 
                   	int index1726_152 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_152);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 53: s is overwritten with -1 here, so if this state falls through, the
               	// error path still reports 53 from _s.
               	case 53 : 
                   	int LA1726_153 = input.LA(1);
                   	 
                   	int index1726_153 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_153);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 54 saves the position in index1726_154, rewinds for the predicate, then
               	// seeks back there so the lookahead already reached stays intact.
               	case 54 : 
                   	int LA1726_154 = input.LA(1);
                   	 
                   	int index1726_154 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_154);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 55, with locals suffixed 155 (state plus 100): a predicate match returns
               	// the PLSQL_RESERVED_SHARE value and a miss returns 1.
               	case 55 : 
                   	int LA1726_155 = input.LA(1);
                   	 
                   	int index1726_155 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_155);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Trace for state 56: s = -1, predicate tried from the mark, s set to
               	// PLSQL_RESERVED_SHARE or 1, Seek to index1726_156, return s.
               	case 56 : 
                   	int LA1726_156 = input.LA(1);
                   	 
                   	int index1726_156 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_156);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 57 reaches its break only if PLSQL_RESERVED_SHARE is negative, because the
               	// fallback always assigns 1, which passes s >= 0.
               	case 57 : 
                   	int LA1726_157 = input.LA(1);
                   	 
                   	int index1726_157 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_157);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 58: the seek to index1726_158 happens before the return, so both outcomes
               	// leave the stream at the same token.
               	case 58 : 
                   	int LA1726_158 = input.LA(1);
                   	 
                   	int index1726_158 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_158);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 59: s is overwritten with -1 here, so if this state falls through, the
               	// error path still reports 59 from _s.
               	case 59 : 
                   	int LA1726_159 = input.LA(1);
                   	 
                   	int index1726_159 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_159);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 60 saves the position in index1726_160, rewinds for the predicate, then
               	// seeks back there so the lookahead already reached stays intact.
               	case 60 : 
                   	int LA1726_160 = input.LA(1);
                   	 
                   	int index1726_160 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_160);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 61, with locals suffixed 161 (state plus 100): a predicate match returns
               	// the PLSQL_RESERVED_SHARE value and a miss returns 1.
               	case 61 : 
                   	int LA1726_161 = input.LA(1);
                   	 
                   	int index1726_161 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_161);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Trace for state 62: s = -1, predicate tried from the mark, s set to
               	// PLSQL_RESERVED_SHARE or 1, Seek to index1726_162, return s.
               	case 62 : 
                   	int LA1726_162 = input.LA(1);
                   	 
                   	int index1726_162 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_162);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 63 reaches its break only if PLSQL_RESERVED_SHARE is negative, because the
               	// fallback always assigns 1, which passes s >= 0.
               	case 63 : 
                   	int LA1726_163 = input.LA(1);
                   	 
                   	int index1726_163 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_163);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 64: the seek to index1726_164 happens before the return, so both outcomes
               	// leave the stream at the same token.
               	case 64 : 
                   	int LA1726_164 = input.LA(1);
                   	 
                   	int index1726_164 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_164);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 65: s is overwritten with -1 here, so if this state falls through, the
               	// error path still reports 65 from _s.
               	case 65 : 
                   	int LA1726_165 = input.LA(1);
                   	 
                   	int index1726_165 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_165);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 66 saves the position in index1726_166, rewinds for the predicate, then
               	// seeks back there so the lookahead already reached stays intact.
               	case 66 : 
                   	int LA1726_166 = input.LA(1);
                   	 
                   	int index1726_166 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_166);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 67, with locals suffixed 167 (state plus 100): a predicate match returns
               	// the PLSQL_RESERVED_SHARE value and a miss returns 1.
               	case 67 : 
                   	int LA1726_167 = input.LA(1);
                   	 
                   	int index1726_167 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_167);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Trace for state 68: s = -1, predicate tried from the mark, s set to
               	// PLSQL_RESERVED_SHARE or 1, Seek to index1726_168, return s.
               	case 68 : 
                   	int LA1726_168 = input.LA(1);
                   	 
                   	int index1726_168 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_168);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 69 reaches its break only if PLSQL_RESERVED_SHARE is negative, because the
               	// fallback always assigns 1, which passes s >= 0.
               	case 69 : 
                   	int LA1726_169 = input.LA(1);
                   	 
                   	int index1726_169 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_169);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 70: the seek to index1726_170 happens before the return, so both outcomes
               	// leave the stream at the same token.
               	case 70 : 
                   	int LA1726_170 = input.LA(1);
                   	 
                   	int index1726_170 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_170);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 71: s is overwritten with -1 here, so if this state falls through, the
               	// error path still reports 71 from _s.
               	case 71 : 
                   	int LA1726_171 = input.LA(1);
                   	 
                   	int index1726_171 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_171);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 72 saves the position in index1726_172, rewinds for the predicate, then
               	// seeks back there so the lookahead already reached stays intact.
               	case 72 : 
                   	int LA1726_172 = input.LA(1);
                   	 
                   	int index1726_172 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_172);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 73, with locals suffixed 173 (state plus 100): a predicate match returns
               	// the PLSQL_RESERVED_SHARE value and a miss returns 1.
               	case 73 : 
                   	int LA1726_173 = input.LA(1);
                   	 
                   	int index1726_173 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_173);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Trace for state 74: s = -1, predicate tried from the mark, s set to
               	// PLSQL_RESERVED_SHARE or 1, Seek to index1726_174, return s.
               	case 74 : 
                   	int LA1726_174 = input.LA(1);
                   	 
                   	int index1726_174 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_174);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 75 reaches its break only if PLSQL_RESERVED_SHARE is negative, because the
               	// fallback always assigns 1, which passes s >= 0.
               	case 75 : 
                   	int LA1726_175 = input.LA(1);
                   	 
                   	int index1726_175 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_175);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 76: the seek to index1726_176 happens before the return, so both outcomes
               	// leave the stream at the same token.
               	case 76 : 
                   	int LA1726_176 = input.LA(1);
                   	 
                   	int index1726_176 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_176);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 77: s is overwritten with -1 here, so if this state falls through, the
               	// error path still reports 77 from _s.
               	case 77 : 
                   	int LA1726_177 = input.LA(1);
                   	 
                   	int index1726_177 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_177);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 78 saves the position in index1726_178, rewinds for the predicate, then
               	// seeks back there so the lookahead already reached stays intact.
               	case 78 : 
                   	int LA1726_178 = input.LA(1);
                   	 
                   	int index1726_178 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_178);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 79, with locals suffixed 179 (state plus 100): a predicate match returns
               	// the PLSQL_RESERVED_SHARE value and a miss returns 1.
               	case 79 : 
                   	int LA1726_179 = input.LA(1);
                   	 
                   	int index1726_179 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_179);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Trace for state 80: s = -1, predicate tried from the mark, s set to
               	// PLSQL_RESERVED_SHARE or 1, Seek to index1726_180, return s.
               	case 80 : 
                   	int LA1726_180 = input.LA(1);
                   	 
                   	int index1726_180 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_180);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 81 reaches its break only if PLSQL_RESERVED_SHARE is negative, because the
               	// fallback always assigns 1, which passes s >= 0.
               	case 81 : 
                   	int LA1726_181 = input.LA(1);
                   	 
                   	int index1726_181 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_181);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 82: the seek to index1726_182 happens before the return, so both outcomes
               	// leave the stream at the same token.
               	case 82 : 
                   	int LA1726_182 = input.LA(1);
                   	 
                   	int index1726_182 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_182);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 83: s is overwritten with -1 here, so if this state falls through, the
               	// error path still reports 83 from _s.
               	case 83 : 
                   	int LA1726_183 = input.LA(1);
                   	 
                   	int index1726_183 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_183);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 84 saves the position in index1726_184, rewinds for the predicate, then
               	// seeks back there so the lookahead already reached stays intact.
               	case 84 : 
                   	int LA1726_184 = input.LA(1);
                   	 
                   	int index1726_184 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_184);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 85, with locals suffixed 185 (state plus 100): a predicate match returns
               	// the PLSQL_RESERVED_SHARE value and a miss returns 1.
               	case 85 : 
                   	int LA1726_185 = input.LA(1);
                   	 
                   	int index1726_185 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_185);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Trace for state 86: s = -1, predicate tried from the mark, s set to
               	// PLSQL_RESERVED_SHARE or 1, Seek to index1726_186, return s.
               	case 86 : 
                   	int LA1726_186 = input.LA(1);
                   	 
                   	int index1726_186 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_186);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 87 reaches its break only if PLSQL_RESERVED_SHARE is negative, because the
               	// fallback always assigns 1, which passes s >= 0.
               	case 87 : 
                   	int LA1726_187 = input.LA(1);
                   	 
                   	int index1726_187 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_187);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 88: the seek to index1726_188 happens before the return, so both outcomes
               	// leave the stream at the same token.
               	case 88 : 
                   	int LA1726_188 = input.LA(1);
                   	 
                   	int index1726_188 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_188);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 89: s is overwritten with -1 here, so if this state falls through, the
               	// error path still reports 89 from _s.
               	case 89 : 
                   	int LA1726_189 = input.LA(1);
                   	 
                   	int index1726_189 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_189);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 90 saves the position in index1726_190, rewinds for the predicate, then
               	// seeks back there so the lookahead already reached stays intact.
               	case 90 : 
                   	int LA1726_190 = input.LA(1);
                   	 
                   	int index1726_190 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_190);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 91, with locals suffixed 191 (state plus 100): a predicate match returns
               	// the PLSQL_RESERVED_SHARE value and a miss returns 1.
               	case 91 : 
                   	int LA1726_191 = input.LA(1);
                   	 
                   	int index1726_191 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_191);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Trace for state 92: s = -1, predicate tried from the mark, s set to
               	// PLSQL_RESERVED_SHARE or 1, Seek to index1726_192, return s.
               	case 92 : 
                   	int LA1726_192 = input.LA(1);
                   	 
                   	int index1726_192 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_192);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 93 reaches its break only if PLSQL_RESERVED_SHARE is negative, because the
               	// fallback always assigns 1, which passes s >= 0.
               	case 93 : 
                   	int LA1726_193 = input.LA(1);
                   	 
                   	int index1726_193 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_193);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 94: the seek to index1726_194 happens before the return, so both outcomes
               	// leave the stream at the same token.
               	case 94 : 
                   	int LA1726_194 = input.LA(1);
                   	 
                   	int index1726_194 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_194);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 95: s is overwritten with -1 here, so if this state falls through, the
               	// error path still reports 95 from _s.
               	case 95 : 
                   	int LA1726_195 = input.LA(1);
                   	 
                   	int index1726_195 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_195);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 96 saves the position in index1726_196, rewinds for the predicate, then
               	// seeks back there so the lookahead already reached stays intact.
               	case 96 : 
                   	int LA1726_196 = input.LA(1);
                   	 
                   	int index1726_196 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_196);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 97, with locals suffixed 197 (state plus 100): a predicate match returns
               	// the PLSQL_RESERVED_SHARE value and a miss returns 1.
               	case 97 : 
                   	int LA1726_197 = input.LA(1);
                   	 
                   	int index1726_197 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_197);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Trace for state 98: s = -1, predicate tried from the mark, s set to
               	// PLSQL_RESERVED_SHARE or 1, Seek to index1726_198, return s.
               	case 98 : 
                   	int LA1726_198 = input.LA(1);
                   	 
                   	int index1726_198 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_198);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 99 reaches its break only if PLSQL_RESERVED_SHARE is negative, because the
               	// fallback always assigns 1, which passes s >= 0.
               	case 99 : 
                   	int LA1726_199 = input.LA(1);
                   	 
                   	int index1726_199 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_199);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 100: the seek to index1726_200 happens before the return, so both outcomes
               	// leave the stream at the same token.
               	case 100 : 
                   	int LA1726_200 = input.LA(1);
                   	 
                   	int index1726_200 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_200);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 101: s is overwritten with -1 here, so if this state falls through, the
               	// error path still reports 101 from _s.
               	case 101 : 
                   	int LA1726_201 = input.LA(1);
                   	 
                   	int index1726_201 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_201);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 102 saves the position in index1726_202, rewinds for the predicate, then
               	// seeks back there so the lookahead already reached stays intact.
               	case 102 : 
                   	int LA1726_202 = input.LA(1);
                   	 
                   	int index1726_202 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_202);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 103, with locals suffixed 203 (state plus 100): a predicate match returns
               	// the PLSQL_RESERVED_SHARE value and a miss returns 1.
               	case 103 : 
                   	int LA1726_203 = input.LA(1);
                   	 
                   	int index1726_203 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_203);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Trace for state 104: s = -1, predicate tried from the mark, s set to
               	// PLSQL_RESERVED_SHARE or 1, Seek to index1726_204, return s.
               	case 104 : 
                   	int LA1726_204 = input.LA(1);
                   	 
                   	int index1726_204 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_204);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 105 reaches its break only if PLSQL_RESERVED_SHARE is negative, because
               	// the fallback always assigns 1, which passes s >= 0.
               	case 105 : 
                   	int LA1726_205 = input.LA(1);
                   	 
                   	int index1726_205 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_205);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 106: the seek to index1726_206 happens before the return, so both outcomes
               	// leave the stream at the same token.
               	case 106 : 
                   	int LA1726_206 = input.LA(1);
                   	 
                   	int index1726_206 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_206);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 107: s is overwritten with -1 here, so if this state falls through, the
               	// error path still reports 107 from _s.
               	case 107 : 
                   	int LA1726_207 = input.LA(1);
                   	 
                   	int index1726_207 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_207);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 108 saves the position in index1726_208, rewinds for the predicate, then
               	// seeks back there so the lookahead already reached stays intact.
               	case 108 : 
                   	int LA1726_208 = input.LA(1);
                   	 
                   	int index1726_208 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_208);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 109, with locals suffixed 209 (state plus 100): a predicate match returns
               	// the PLSQL_RESERVED_SHARE value and a miss returns 1.
               	case 109 : 
                   	int LA1726_209 = input.LA(1);
                   	 
                   	int index1726_209 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_209);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Trace for state 110: s = -1, predicate tried from the mark, s set to
               	// PLSQL_RESERVED_SHARE or 1, Seek to index1726_210, return s.
               	case 110 : 
                   	int LA1726_210 = input.LA(1);
                   	 
                   	int index1726_210 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_210);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 111 reaches its break only if PLSQL_RESERVED_SHARE is negative, because
               	// the fallback always assigns 1, which passes s >= 0.
               	case 111 : 
                   	int LA1726_211 = input.LA(1);
                   	 
                   	int index1726_211 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_211);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 112: the seek to index1726_212 happens before the return, so both outcomes
               	// leave the stream at the same token.
               	case 112 : 
                   	int LA1726_212 = input.LA(1);
                   	 
                   	int index1726_212 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_212);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 113: s is overwritten with -1 here, so if this state falls through, the
               	// error path still reports 113 from _s.
               	case 113 : 
                   	int LA1726_213 = input.LA(1);
                   	 
                   	int index1726_213 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_213);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 114 saves the position in index1726_214, rewinds for the predicate, then
               	// seeks back there so the lookahead already reached stays intact.
               	case 114 : 
                   	int LA1726_214 = input.LA(1);
                   	 
                   	int index1726_214 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_214);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 115, with locals suffixed 215 (state plus 100): a predicate match returns
               	// the PLSQL_RESERVED_SHARE value and a miss returns 1.
               	case 115 : 
                   	int LA1726_215 = input.LA(1);
                   	 
                   	int index1726_215 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_215);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Trace for state 116: s = -1, predicate tried from the mark, s set to
               	// PLSQL_RESERVED_SHARE or 1, Seek to index1726_216, return s.
               	case 116 : 
                   	int LA1726_216 = input.LA(1);
                   	 
                   	int index1726_216 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_216);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 117 reaches its break only if PLSQL_RESERVED_SHARE is negative, because
               	// the fallback always assigns 1, which passes s >= 0.
               	case 117 : 
                   	int LA1726_217 = input.LA(1);
                   	 
                   	int index1726_217 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_217);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 118: the seek to index1726_218 happens before the return, so both outcomes
               	// leave the stream at the same token.
               	case 118 : 
                   	int LA1726_218 = input.LA(1);
                   	 
                   	int index1726_218 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_218);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 119: s is overwritten with -1 here, so if this state falls through, the
               	// error path still reports 119 from _s.
               	case 119 : 
                   	int LA1726_219 = input.LA(1);
                   	 
                   	int index1726_219 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_219);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 120 saves the position in index1726_220, rewinds for the predicate, then
               	// seeks back there so the lookahead already reached stays intact.
               	case 120 : 
                   	int LA1726_220 = input.LA(1);
                   	 
                   	int index1726_220 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_220);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 121, with locals suffixed 221 (state plus 100): a predicate match returns
               	// the PLSQL_RESERVED_SHARE value and a miss returns 1.
               	case 121 : 
                   	int LA1726_221 = input.LA(1);
                   	 
                   	int index1726_221 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_221);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Trace for state 122: s = -1, predicate tried from the mark, s set to
               	// PLSQL_RESERVED_SHARE or 1, Seek to index1726_222, return s.
               	case 122 : 
                   	int LA1726_222 = input.LA(1);
                   	 
                   	int index1726_222 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_222);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 123 reaches its break only if PLSQL_RESERVED_SHARE is negative, because
               	// the fallback always assigns 1, which passes s >= 0.
               	case 123 : 
                   	int LA1726_223 = input.LA(1);
                   	 
                   	int index1726_223 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_223);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 124: the seek to index1726_224 happens before the return, so both outcomes
               	// leave the stream at the same token.
               	case 124 : 
                   	int LA1726_224 = input.LA(1);
                   	 
                   	int index1726_224 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_224);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 125: s is overwritten with -1 here, so if this state falls through, the
               	// error path still reports 125 from _s.
               	case 125 : 
                   	int LA1726_225 = input.LA(1);
                   	 
                   	int index1726_225 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_225);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 126 saves the position in index1726_226, rewinds for the predicate, then
               	// seeks back there so the lookahead already reached stays intact.
               	case 126 : 
                   	int LA1726_226 = input.LA(1);
                   	 
                   	int index1726_226 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_226);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 127, with locals suffixed 227 (state plus 100): a predicate match returns
               	// the PLSQL_RESERVED_SHARE value and a miss returns 1.
               	case 127 : 
                   	int LA1726_227 = input.LA(1);
                   	 
                   	int index1726_227 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_227);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Trace for state 128: s = -1, predicate tried from the mark, s set to
               	// PLSQL_RESERVED_SHARE or 1, Seek to index1726_228, return s.
               	case 128 : 
                   	int LA1726_228 = input.LA(1);
                   	 
                   	int index1726_228 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_228);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 129 reaches its break only if PLSQL_RESERVED_SHARE is negative, because
               	// the fallback always assigns 1, which passes s >= 0.
               	case 129 : 
                   	int LA1726_229 = input.LA(1);
                   	 
                   	int index1726_229 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_229);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 130: the seek to index1726_230 happens before the return, so both outcomes
               	// leave the stream at the same token.
               	case 130 : 
                   	int LA1726_230 = input.LA(1);
                   	 
                   	int index1726_230 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_230);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 131: s is overwritten with -1 here, so if this state falls through, the
               	// error path still reports 131 from _s.
               	case 131 : 
                   	int LA1726_231 = input.LA(1);
                   	 
                   	int index1726_231 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_231);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 132 saves the position in index1726_232, rewinds for the predicate, then
               	// seeks back there so the lookahead already reached stays intact.
               	case 132 : 
                   	int LA1726_232 = input.LA(1);
                   	 
                   	int index1726_232 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_232);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 133, with locals suffixed 233 (state plus 100): a predicate match returns
               	// the PLSQL_RESERVED_SHARE value and a miss returns 1.
               	case 133 : 
                   	int LA1726_233 = input.LA(1);
                   	 
                   	int index1726_233 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_233);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Trace for state 134: s = -1, predicate tried from the mark, s set to
               	// PLSQL_RESERVED_SHARE or 1, Seek to index1726_234, return s.
               	case 134 : 
                   	int LA1726_234 = input.LA(1);
                   	 
                   	int index1726_234 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_234);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 135 reaches its break only if PLSQL_RESERVED_SHARE is negative, because
               	// the fallback always assigns 1, which passes s >= 0.
               	case 135 : 
                   	int LA1726_235 = input.LA(1);
                   	 
                   	int index1726_235 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_235);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 136: the seek to index1726_236 happens before the return, so both outcomes
               	// leave the stream at the same token.
               	case 136 : 
                   	int LA1726_236 = input.LA(1);
                   	 
                   	int index1726_236 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_236);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 137: s is overwritten with -1 here, so if this state falls through, the
               	// error path still reports 137 from _s.
               	case 137 : 
                   	int LA1726_237 = input.LA(1);
                   	 
                   	int index1726_237 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_237);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 138 saves the position in index1726_238, rewinds for the predicate, then
               	// seeks back there so the lookahead already reached stays intact.
               	case 138 : 
                   	int LA1726_238 = input.LA(1);
                   	 
                   	int index1726_238 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_238);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 139, with locals suffixed 239 (state plus 100): a predicate match returns
               	// the PLSQL_RESERVED_SHARE value and a miss returns 1.
               	case 139 : 
                   	int LA1726_239 = input.LA(1);
                   	 
                   	int index1726_239 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_239);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Trace for state 140: s = -1, predicate tried from the mark, s set to
               	// PLSQL_RESERVED_SHARE or 1, Seek to index1726_240, return s.
               	case 140 : 
                   	int LA1726_240 = input.LA(1);
                   	 
                   	int index1726_240 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_240);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 141 reaches its break only if PLSQL_RESERVED_SHARE is negative, because
               	// the fallback always assigns 1, which passes s >= 0.
               	case 141 : 
                   	int LA1726_241 = input.LA(1);
                   	 
                   	int index1726_241 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_241);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 142: the seek to index1726_242 happens before the return, so both outcomes
               	// leave the stream at the same token.
               	case 142 : 
                   	int LA1726_242 = input.LA(1);
                   	 
                   	int index1726_242 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_242);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 143: s is overwritten with -1 here, so if this state falls through, the
               	// error path still reports 143 from _s.
               	case 143 : 
                   	int LA1726_243 = input.LA(1);
                   	 
                   	int index1726_243 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_243);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 144 saves the position in index1726_244, rewinds for the predicate, then
               	// seeks back there so the lookahead already reached stays intact.
               	case 144 : 
                   	int LA1726_244 = input.LA(1);
                   	 
                   	int index1726_244 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_244);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 145, with locals suffixed 245 (state plus 100): a predicate match returns
               	// the PLSQL_RESERVED_SHARE value and a miss returns 1.
               	case 145 : 
                   	int LA1726_245 = input.LA(1);
                   	 
                   	int index1726_245 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_245);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Trace for state 146: s = -1, predicate tried from the mark, s set to
               	// PLSQL_RESERVED_SHARE or 1, Seek to index1726_246, return s.
               	case 146 : 
                   	int LA1726_246 = input.LA(1);
                   	 
                   	int index1726_246 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_246);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 147 reaches its break only if PLSQL_RESERVED_SHARE is negative, because
               	// the fallback always assigns 1, which passes s >= 0.
               	case 147 : 
                   	int LA1726_247 = input.LA(1);
                   	 
                   	int index1726_247 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_247);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 148: the seek to index1726_248 happens before the return, so both outcomes
               	// leave the stream at the same token.
               	case 148 : 
                   	int LA1726_248 = input.LA(1);
                   	 
                   	int index1726_248 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_248);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 149: s is overwritten with -1 here, so if this state falls through, the
               	// error path still reports 149 from _s.
               	case 149 : 
                   	int LA1726_249 = input.LA(1);
                   	 
                   	int index1726_249 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_249);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 150 saves the position in index1726_250, rewinds for the predicate, then
               	// seeks back there so the lookahead already reached stays intact.
               	case 150 : 
                   	int LA1726_250 = input.LA(1);
                   	 
                   	int index1726_250 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_250);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 151, with locals suffixed 251 (state plus 100): a predicate match returns
               	// the PLSQL_RESERVED_SHARE value and a miss returns 1.
               	case 151 : 
                   	int LA1726_251 = input.LA(1);
                   	 
                   	int index1726_251 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_251);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Trace for state 152: s = -1, predicate tried from the mark, s set to
               	// PLSQL_RESERVED_SHARE or 1, Seek to index1726_252, return s.
               	case 152 : 
                   	int LA1726_252 = input.LA(1);
                   	 
                   	int index1726_252 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_252);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 153 reaches its break only if PLSQL_RESERVED_SHARE is negative, because
               	// the fallback always assigns 1, which passes s >= 0.
               	case 153 : 
                   	int LA1726_253 = input.LA(1);
                   	 
                   	int index1726_253 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_253);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 154: the seek to index1726_254 happens before the return, so both outcomes
               	// leave the stream at the same token.
               	case 154 : 
                   	int LA1726_254 = input.LA(1);
                   	 
                   	int index1726_254 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_254);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 155: s is overwritten with -1 here, so if this state falls through, the
               	// error path still reports 155 from _s.
               	case 155 : 
                   	int LA1726_255 = input.LA(1);
                   	 
                   	int index1726_255 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_255);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 156 saves the position in index1726_256, rewinds for the predicate, then
               	// seeks back there so the lookahead already reached stays intact.
               	case 156 : 
                   	int LA1726_256 = input.LA(1);
                   	 
                   	int index1726_256 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_256);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 157, with locals suffixed 257 (state plus 100): a predicate match returns
               	// the PLSQL_RESERVED_SHARE value and a miss returns 1.
               	case 157 : 
                   	int LA1726_257 = input.LA(1);
                   	 
                   	int index1726_257 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_257);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Trace for state 158: s = -1, predicate tried from the mark, s set to
               	// PLSQL_RESERVED_SHARE or 1, Seek to index1726_258, return s.
               	case 158 : 
                   	int LA1726_258 = input.LA(1);
                   	 
                   	int index1726_258 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_258);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 159 reaches its break only if PLSQL_RESERVED_SHARE is negative, because
               	// the fallback always assigns 1, which passes s >= 0.
               	case 159 : 
                   	int LA1726_259 = input.LA(1);
                   	 
                   	int index1726_259 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_259);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 160: the seek to index1726_260 happens before the return, so both outcomes
               	// leave the stream at the same token.
               	case 160 : 
                   	int LA1726_260 = input.LA(1);
                   	 
                   	int index1726_260 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_260);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 161: s is overwritten with -1 here, so if this state falls through, the
               	// error path still reports 161 from _s.
               	case 161 : 
                   	int LA1726_261 = input.LA(1);
                   	 
                   	int index1726_261 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_261);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 162 saves the position in index1726_262, rewinds for the predicate, then
               	// seeks back there so the lookahead already reached stays intact.
               	case 162 : 
                   	int LA1726_262 = input.LA(1);
                   	 
                   	int index1726_262 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_262);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 163, with locals suffixed 263 (state plus 100): a predicate match returns
               	// the PLSQL_RESERVED_SHARE value and a miss returns 1.
               	case 163 : 
                   	int LA1726_263 = input.LA(1);
                   	 
                   	int index1726_263 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_263);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Trace for state 164: s = -1, predicate tried from the mark, s set to
               	// PLSQL_RESERVED_SHARE or 1, Seek to index1726_264, return s.
               	case 164 : 
                   	int LA1726_264 = input.LA(1);
                   	 
                   	int index1726_264 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_264);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 165 reaches its break only if PLSQL_RESERVED_SHARE is negative, because
               	// the fallback always assigns 1, which passes s >= 0.
               	case 165 : 
                   	int LA1726_265 = input.LA(1);
                   	 
                   	int index1726_265 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_265);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 166: the seek to index1726_266 happens before the return, so both outcomes
               	// leave the stream at the same token.
               	case 166 : 
                   	int LA1726_266 = input.LA(1);
                   	 
                   	int index1726_266 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_266);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 167: s is overwritten with -1 here, so if this state falls through, the
               	// error path still reports 167 from _s.
               	case 167 : 
                   	int LA1726_267 = input.LA(1);
                   	 
                   	int index1726_267 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_267);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 168 saves the position in index1726_268, rewinds for the predicate, then
               	// seeks back there so the lookahead already reached stays intact.
               	case 168 : 
                   	int LA1726_268 = input.LA(1);
                   	 
                   	int index1726_268 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_268);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 169, with locals suffixed 269 (state plus 100): a predicate match returns
               	// the PLSQL_RESERVED_SHARE value and a miss returns 1.
               	case 169 : 
                   	int LA1726_269 = input.LA(1);
                   	 
                   	int index1726_269 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_269);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Trace for state 170: s = -1, predicate tried from the mark, s set to
               	// PLSQL_RESERVED_SHARE or 1, Seek to index1726_270, return s.
               	case 170 : 
                   	int LA1726_270 = input.LA(1);
                   	 
                   	int index1726_270 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_270);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 171 reaches its break only if PLSQL_RESERVED_SHARE is negative, because
               	// the fallback always assigns 1, which passes s >= 0.
               	case 171 : 
                   	int LA1726_271 = input.LA(1);
                   	 
                   	int index1726_271 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_271);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 172: the seek to index1726_272 happens before the return, so both outcomes
               	// leave the stream at the same token.
               	case 172 : 
                   	int LA1726_272 = input.LA(1);
                   	 
                   	int index1726_272 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_272);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 173: s is overwritten with -1 here, so if this state falls through, the
               	// error path still reports 173 from _s.
               	case 173 : 
                   	int LA1726_273 = input.LA(1);
                   	 
                   	int index1726_273 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_273);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 174 saves the position in index1726_274, rewinds for the predicate, then
               	// seeks back there so the lookahead already reached stays intact.
               	case 174 : 
                   	int LA1726_274 = input.LA(1);
                   	 
                   	int index1726_274 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_274);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 175, with locals suffixed 275 (state plus 100): a predicate match returns
               	// the PLSQL_RESERVED_SHARE value and a miss returns 1.
               	case 175 : 
                   	int LA1726_275 = input.LA(1);
                   	 
                   	int index1726_275 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_275);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Trace for state 176: s = -1, predicate tried from the mark, s set to
               	// PLSQL_RESERVED_SHARE or 1, Seek to index1726_276, return s.
               	case 176 : 
                   	int LA1726_276 = input.LA(1);
                   	 
                   	int index1726_276 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_276);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 177 reaches its break only if PLSQL_RESERVED_SHARE is negative, because
               	// the fallback always assigns 1, which passes s >= 0.
               	case 177 : 
                   	int LA1726_277 = input.LA(1);
                   	 
                   	int index1726_277 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_277);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 178: the seek to index1726_278 happens before the return, so both outcomes
               	// leave the stream at the same token.
               	case 178 : 
                   	int LA1726_278 = input.LA(1);
                   	 
                   	int index1726_278 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_278);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 179: s is overwritten with -1 here, so if this state falls through, the
               	// error path still reports 179 from _s.
               	case 179 : 
                   	int LA1726_279 = input.LA(1);
                   	 
                   	int index1726_279 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_279);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 180 saves the position in index1726_280, rewinds for the predicate, then
               	// seeks back there so the lookahead already reached stays intact.
               	case 180 : 
                   	int LA1726_280 = input.LA(1);
                   	 
                   	int index1726_280 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_280);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 181, with locals suffixed 281 (state plus 100): a predicate match returns
               	// the PLSQL_RESERVED_SHARE value and a miss returns 1.
               	case 181 : 
                   	int LA1726_281 = input.LA(1);
                   	 
                   	int index1726_281 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_281);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Last handled state, 182. Trace: s = -1, predicate tried from the mark, s set to
               	// PLSQL_RESERVED_SHARE or 1, Seek to index1726_282, return s.
               	case 182 : 
                   	int LA1726_282 = input.LA(1);
                   	 
                   	int index1726_282 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred310_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_SHARE; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1726_282);
                   	if ( s >= 0 ) return s;
                   	break;
        }
        // While backtracking, a dead end is signalled by state.failed and -1 rather than by an
        // exception, so the enclosing speculative attempt can give up without unwinding; an
        // unhandled state such as 200 during backtracking returns -1.
        if (state.backtracking > 0) {state.failed = true; return -1;}
        // Outside backtracking, the exception records the DFA's description, decision 1726, the
        // state as called (_s) and the stream, so a report can say where prediction stopped.
        NoViableAltException nvae1726 =
            new NoViableAltException(dfa.Description, 1726, _s, input);
        // The DFA is handed the exception before the throw, so its Error handling runs first; the
        // throw below follows whatever Error does, unless Error throws itself.
        dfa.Error(nvae1726);
        throw nvae1726;
    }

}
}
