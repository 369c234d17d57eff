/*
 * Settles decision 1296 of the TransactSQL parser's prediction DFA for the states whose next move
 * cannot be read from token type alone. The DFA passes in a special-state number and the token
 * stream. Each case from 0 to 28 rewinds to the stream's last mark and runs the synpred639
 * fragment there as a trial parse. It picks target state 109 when that parse succeeds and 1
 * otherwise, then seeks back to the index it saved, so the stream position the DFA relies on is
 * unchanged. A state number outside 0 to 28 reaches the failure tail, which sets state.failed
 * during backtracking or throws NoViableAltException.
 */
using System;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
using DataStack = System.Collections.Stack;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserV2;

using System.Collections;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using Antlr.Runtime.Tree;
using Antlr.Runtime.Misc;

public partial class TransactSQLParser : BaseParser
{
	/// <summary>
	/// A token-type constant whose value is 109. The 109 returned below as a target is a DFA state
	/// number, which is counted separately from token types, so the two should not be taken for one
	/// another.
	/// </summary>
	public const int F_PACK_RECEIVED = 109;

    /// <summary>
    /// Returns the DFA state to enter next for special state s. All 29 cases share one shape and
    /// differ only in their local names, so a change to the rule has to be repeated in each of
    /// them.
    /// </summary>
    private int SpecialStateTransition1296(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
    {
        // Gives the token-stream view of the input. The C# cast throws InvalidCastException if the
        // stream passed in is of any other kind.
        ITokenStream input = (ITokenStream)_input;
    	// Keeps the incoming special state, because s is overwritten with -1 or a target, and the
    	// exception below must report the state that failed.
    	int _s = s;
        // Example: for s = 7 the trial parse decides between 109 and 1. For s = 40 no case
        // matches, and control goes straight to the failure tail after the switch.
        switch ( s )
        {
               	// The order of steps matters: the index has to be taken before Rewind moves the
               	// stream, or Seek would return to the mark instead of the lookahead position.
               	case 0 : 
                   	// Reads the lookahead token type at the current position, before Rewind moves
                   	// the stream back.
                   	int LA1296_1 = input.LA(1);

                   	// Saves the current lookahead index so Seek can return here after the trial
                   	// parse has run from the mark.
                   	int index1296_1 = input.Index;
                   	// Moves back to the most recent mark, so the synpred639 fragment is tried from
                   	// that position rather than from the lookahead position.
                   	input.Rewind();
                   	// -1 means no transition yet. Without this reset, the incoming state number
                   	// would be returned as if it were a target.
                   	s = -1;
                   	// EvaluatePredicate runs the fragment speculatively. Success selects 109, and
                   	// failure falls to the (true) branch, which selects 1, so this case always
                   	// yields a target.
                   	if ( (EvaluatePredicate(synpred639_TransactSQL_fragment)) ) { s = 109; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	// Undoes the Rewind. Without it the DFA would resume from the mark and read
                   	// the same tokens again.
                   	input.Seek(index1296_1);
                   	// s is always 109 or 1 here, so this case returns and does not fall through to
                   	// the failure tail.
                   	if ( s >= 0 ) return s;
                   	break;

               	// Same sequence as state 0: the synpred639 trial parse from the mark picks 109 or
               	// 1, and the saved index is restored afterwards.
               	case 1 : 
                   	int LA1296_2 = input.LA(1);

                   	int index1296_2 = input.Index;
                   	// Rewind takes no argument here or in any other case, so it returns to the
                   	// latest mark. A mark made later than the one the DFA expects would move the
                   	// starting point of the trial parse.
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred639_TransactSQL_fragment)) ) { s = 109; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1296_2);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 2 : 
                   	int LA1296_3 = input.LA(1);

                   	int index1296_3 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred639_TransactSQL_fragment)) ) { s = 109; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1296_3);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 3 : 
                   	int LA1296_4 = input.LA(1);

                   	int index1296_4 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred639_TransactSQL_fragment)) ) { s = 109; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1296_4);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 4 : 
                   	int LA1296_5 = input.LA(1);

                   	int index1296_5 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred639_TransactSQL_fragment)) ) { s = 109; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1296_5);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 5 : 
                   	int LA1296_6 = input.LA(1);

                   	int index1296_6 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred639_TransactSQL_fragment)) ) { s = 109; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1296_6);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 6 : 
                   	int LA1296_7 = input.LA(1);

                   	int index1296_7 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred639_TransactSQL_fragment)) ) { s = 109; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1296_7);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 7 : 
                   	int LA1296_8 = input.LA(1);

                   	int index1296_8 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred639_TransactSQL_fragment)) ) { s = 109; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1296_8);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 8 : 
                   	int LA1296_9 = input.LA(1);

                   	int index1296_9 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred639_TransactSQL_fragment)) ) { s = 109; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1296_9);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 9 follows the same rule. The incoming number plays no part in the choice
               	// beyond selecting this case.
               	case 9 : 
                   	int LA1296_10 = input.LA(1);

                   	int index1296_10 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred639_TransactSQL_fragment)) ) { s = 109; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1296_10);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 10 : 
                   	int LA1296_11 = input.LA(1);

                   	int index1296_11 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred639_TransactSQL_fragment)) ) { s = 109; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1296_11);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 11 : 
                   	int LA1296_12 = input.LA(1);

                   	int index1296_12 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred639_TransactSQL_fragment)) ) { s = 109; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1296_12);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 12 : 
                   	int LA1296_13 = input.LA(1);

                   	int index1296_13 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred639_TransactSQL_fragment)) ) { s = 109; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1296_13);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 13 : 
                   	int LA1296_14 = input.LA(1);

                   	int index1296_14 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred639_TransactSQL_fragment)) ) { s = 109; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1296_14);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 14 : 
                   	int LA1296_15 = input.LA(1);

                   	int index1296_15 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred639_TransactSQL_fragment)) ) { s = 109; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1296_15);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 15 : 
                   	int LA1296_16 = input.LA(1);

                   	int index1296_16 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred639_TransactSQL_fragment)) ) { s = 109; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1296_16);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 16 : 
                   	int LA1296_17 = input.LA(1);

                   	int index1296_17 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred639_TransactSQL_fragment)) ) { s = 109; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1296_17);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 17 : 
                   	int LA1296_18 = input.LA(1);

                   	int index1296_18 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred639_TransactSQL_fragment)) ) { s = 109; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1296_18);
                   	if ( s >= 0 ) return s;
                   	break;

               	// As in every other case, 109 on a successful trial parse and 1 otherwise, with
               	// the position restored before returning.
               	case 18 : 
                   	int LA1296_19 = input.LA(1);

                   	int index1296_19 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred639_TransactSQL_fragment)) ) { s = 109; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1296_19);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 19 : 
                   	int LA1296_20 = input.LA(1);

                   	int index1296_20 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred639_TransactSQL_fragment)) ) { s = 109; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1296_20);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 20 : 
                   	int LA1296_21 = input.LA(1);

                   	int index1296_21 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred639_TransactSQL_fragment)) ) { s = 109; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1296_21);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 21 : 
                   	int LA1296_22 = input.LA(1);

                   	int index1296_22 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred639_TransactSQL_fragment)) ) { s = 109; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1296_22);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 22 : 
                   	int LA1296_23 = input.LA(1);

                   	int index1296_23 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred639_TransactSQL_fragment)) ) { s = 109; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1296_23);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 23 : 
                   	int LA1296_24 = input.LA(1);

                   	int index1296_24 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred639_TransactSQL_fragment)) ) { s = 109; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1296_24);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 24 : 
                   	int LA1296_25 = input.LA(1);

                   	int index1296_25 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred639_TransactSQL_fragment)) ) { s = 109; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1296_25);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 25 : 
                   	int LA1296_26 = input.LA(1);

                   	int index1296_26 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred639_TransactSQL_fragment)) ) { s = 109; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1296_26);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 26 : 
                   	int LA1296_27 = input.LA(1);

                   	int index1296_27 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred639_TransactSQL_fragment)) ) { s = 109; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1296_27);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 27 : 
                   	int LA1296_28 = input.LA(1);

                   	int index1296_28 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred639_TransactSQL_fragment)) ) { s = 109; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1296_28);
                   	if ( s >= 0 ) return s;
                   	break;

               	// The last special state, 28, has the same trial parse and the same two targets as
               	// every earlier case.
               	case 28 : 
                   	int LA1296_29 = input.LA(1);

                   	int index1296_29 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred639_TransactSQL_fragment)) ) { s = 109; }

                   	else if ( (true) ) { s = 1; }

                   	 
                   	input.Seek(index1296_29);
                   	if ( s >= 0 ) return s;
                   	break;
        }
        // During a speculative parse a miss is not reported. failed is set and -1 returned, so the
        // enclosing attempt can give up this path without an exception.
        if (state.backtracking > 0) {state.failed = true; return -1;}
        // The report carries decision number 1296 and the original state _s, not the -1 left in s.
        NoViableAltException nvae1296 =
            new NoViableAltException(dfa.Description, 1296, _s, input);
        // The DFA's Error hook gets the same exception object before it is thrown on the next
        // line.
        dfa.Error(nvae1296);
        // Reached only outside backtracking and only for s outside 0 to 28, since each of those
        // cases returns a target.
        throw nvae1296;
    }
}
}
