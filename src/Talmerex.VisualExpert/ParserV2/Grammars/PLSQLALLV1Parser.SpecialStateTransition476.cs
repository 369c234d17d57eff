/*
 * Resolves the predicated states of prediction DFA 476 in the PLSQLALLV1 parser. For each of the
 * 406 special states, 0 through 405, it runs the synpred93 predicate from a rewound stream. It
 * picks target 1666 when the predicate holds and 1397 when it does not, so the choice rests on the
 * predicate alone. The stream index is saved before rewinding and restored with Seek before
 * returning, so the DFA continues from its own lookahead point. A state number with no case falls
 * to the end: a backtracking parse marks failure and gets -1, and a normal parse reports and
 * throws NoViableAltException.
 */
using System;
using System.Collections.Generic;

#pragma warning disable 168, 219
#pragma warning disable 162

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
	using Antlr.Runtime;
	using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;

	using IDictionary	= System.Collections.IDictionary;
	using Hashtable 	= System.Collections.Hashtable;


	public partial class PLSQLALLV1Parser : BaseParser
      {
      

/// <summary>
/// Takes a special-state number of DFA 476 and returns 1666 when synpred93 holds, 1397 when it does
/// not. Only states 0 to 405 are handled; any other number reaches the error code after the switch.
/// </summary>
private     int SpecialStateTransition476(DFA dfa, int s, IIntStream _input) //DFA476
{
	// Casts the incoming stream, throwing InvalidCastException for a stream that is not a token
	// stream. The parameter is named _input so that this local can be called input.
	ITokenStream input = (ITokenStream)_input;
    	// Keeps the state number passed in, because s is overwritten with -1 and then with the
    	// chosen target before any error is built.
    	int _s = s;
        // Each case label is a special-state number. All 406 cases run the same steps and differ
        // only in the names of their locals.
        switch ( s )
        {
               	case 0 : 
                   	int LA476_64 = input.LA(1);
                   	 
                   	// The current position is saved so Seek can put the stream back after the
                   	// predicate run.
                   	int index476_64 = input.Index;
                   	// Rewind moves the stream back to its most recent mark, so synpred93 is
                   	// evaluated from the start of the decision rather than from the token being
                   	// looked at.
                   	input.Rewind();
                   	// -1 marks that no target is chosen yet.
                   	s = -1;
                   	// The predicate is tested first; target 1666 wins whenever synpred93 succeeds.
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	// This must come before the return. It restores the lookahead position the DFA
                   	// had on entry, undoing the Rewind and anything the predicate consumed.
                   	input.Seek(index476_64);
                   	// s is 1666 or 1397 here, so this case always returns.
                   	if ( s >= 0 ) return s;
                   	// Reached only when s is negative, which the branches above do not allow.
                   	break;

               	// State 1 repeats state 0 exactly: the predicate alone picks 1666 or 1397, and the
               	// stream ends where it started.
               	case 1 : 
                   	int LA476_66 = input.LA(1);
                   	 
                   	int index476_66 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_66);
                   	if ( s >= 0 ) return s;
                   	break;

               	// C# puts the locals of every switch section in one scope, so each case declares
               	// its own LA476_ and index476_ names. Reusing a name from another case would not
               	// compile.
               	case 2 : 
                   	int LA476_67 = input.LA(1);
                   	 
                   	int index476_67 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_67);
                   	if ( s >= 0 ) return s;
                   	break;

               	// With s = 3, position P is saved and the stream is rewound to its mark. If
               	// synpred93 fails, s becomes 1397, Seek moves back to P, and 1397 is returned.
               	case 3 : 
                   	int LA476_68 = input.LA(1);
                   	 
                   	int index476_68 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_68);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 4 : 
                   	int LA476_69 = input.LA(1);
                   	 
                   	int index476_69 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_69);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 5 : 
                   	int LA476_70 = input.LA(1);
                   	 
                   	int index476_70 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_70);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 6 : 
                   	int LA476_71 = input.LA(1);
                   	 
                   	int index476_71 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_71);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 7 : 
                   	int LA476_72 = input.LA(1);
                   	 
                   	int index476_72 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_72);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 8 : 
                   	int LA476_73 = input.LA(1);
                   	 
                   	int index476_73 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_73);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 9 : 
                   	int LA476_74 = input.LA(1);
                   	 
                   	int index476_74 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_74);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Each visit to state 10 calls EvaluatePredicate again; nothing in this method
               	// keeps an earlier synpred93 result.
               	case 10 : 
                   	int LA476_75 = input.LA(1);
                   	 
                   	int index476_75 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_75);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 11 : 
                   	int LA476_76 = input.LA(1);
                   	 
                   	int index476_76 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_76);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 12 : 
                   	int LA476_77 = input.LA(1);
                   	 
                   	int index476_77 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_77);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 13 : 
                   	int LA476_78 = input.LA(1);
                   	 
                   	int index476_78 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_78);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 14 : 
                   	int LA476_79 = input.LA(1);
                   	 
                   	int index476_79 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_79);
                   	if ( s >= 0 ) return s;
                   	break;

               	// s is a value parameter, so assigning -1 and then the target changes only the
               	// local copy. The caller sees the choice only through the return value.
               	case 15 : 
                   	int LA476_80 = input.LA(1);
                   	 
                   	int index476_80 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_80);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 16 : 
                   	int LA476_81 = input.LA(1);
                   	 
                   	int index476_81 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_81);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 17 : 
                   	int LA476_82 = input.LA(1);
                   	 
                   	int index476_82 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_82);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 18 : 
                   	int LA476_83 = input.LA(1);
                   	 
                   	int index476_83 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_83);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 19 : 
                   	int LA476_84 = input.LA(1);
                   	 
                   	int index476_84 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_84);
                   	if ( s >= 0 ) return s;
                   	break;

               	// The order of the two tests matters. With the true fallback first, 1397 would be
               	// returned for every input and 1666 could never be chosen.
               	case 20 : 
                   	int LA476_85 = input.LA(1);
                   	 
                   	int index476_85 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_85);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 21 : 
                   	int LA476_86 = input.LA(1);
                   	 
                   	int index476_86 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_86);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 22 : 
                   	int LA476_91 = input.LA(1);
                   	 
                   	int index476_91 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_91);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 23 : 
                   	int LA476_93 = input.LA(1);
                   	 
                   	int index476_93 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_93);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 24 : 
                   	int LA476_107 = input.LA(1);
                   	 
                   	int index476_107 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_107);
                   	if ( s >= 0 ) return s;
                   	break;

               	// With s = 25 and synpred93 succeeding, s becomes 1666, Seek restores the saved
               	// index, and 1666 is returned.
               	case 25 : 
                   	int LA476_108 = input.LA(1);
                   	 
                   	int index476_108 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_108);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 26 : 
                   	int LA476_109 = input.LA(1);
                   	 
                   	int index476_109 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_109);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 27 : 
                   	int LA476_110 = input.LA(1);
                   	 
                   	int index476_110 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_110);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 28 : 
                   	int LA476_111 = input.LA(1);
                   	 
                   	int index476_111 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_111);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 29 : 
                   	int LA476_112 = input.LA(1);
                   	 
                   	int index476_112 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_112);
                   	if ( s >= 0 ) return s;
                   	break;

               	// If the Seek were dropped, the DFA would carry on from the mark instead of from
               	// its lookahead point, and would read the wrong tokens for its next transition.
               	case 30 : 
                   	int LA476_113 = input.LA(1);
                   	 
                   	int index476_113 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_113);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 31 : 
                   	int LA476_114 = input.LA(1);
                   	 
                   	int index476_114 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_114);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 32 : 
                   	int LA476_115 = input.LA(1);
                   	 
                   	int index476_115 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_115);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 33 : 
                   	int LA476_116 = input.LA(1);
                   	 
                   	int index476_116 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_116);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 34 : 
                   	int LA476_117 = input.LA(1);
                   	 
                   	int index476_117 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_117);
                   	if ( s >= 0 ) return s;
                   	break;

               	// The saved index is an absolute stream position, so restoring it is correct
               	// whether synpred93 consumed no tokens or many.
               	case 35 : 
                   	int LA476_126 = input.LA(1);
                   	 
                   	int index476_126 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_126);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 36 : 
                   	int LA476_127 = input.LA(1);
                   	 
                   	int index476_127 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_127);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 37 : 
                   	int LA476_130 = input.LA(1);
                   	 
                   	int index476_130 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_130);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 38 : 
                   	int LA476_138 = input.LA(1);
                   	 
                   	int index476_138 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_138);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 39 : 
                   	int LA476_139 = input.LA(1);
                   	 
                   	int index476_139 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_139);
                   	if ( s >= 0 ) return s;
                   	break;

               	// A state added here must keep the same order (save index, rewind, evaluate, seek
               	// back) to leave the stream position as the DFA expects.
               	case 40 : 
                   	int LA476_140 = input.LA(1);
                   	 
                   	int index476_140 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_140);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 41 : 
                   	int LA476_141 = input.LA(1);
                   	 
                   	int index476_141 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_141);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 42 : 
                   	int LA476_142 = input.LA(1);
                   	 
                   	int index476_142 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_142);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 43 : 
                   	int LA476_143 = input.LA(1);
                   	 
                   	int index476_143 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_143);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 44 : 
                   	int LA476_144 = input.LA(1);
                   	 
                   	int index476_144 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_144);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Since the fallback always matches, this state never sets state.failed, even
               	// while backtracking; only a state number with no case does.
               	case 45 : 
                   	int LA476_145 = input.LA(1);
                   	 
                   	int index476_145 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_145);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 46 : 
                   	int LA476_146 = input.LA(1);
                   	 
                   	int index476_146 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_146);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 47 : 
                   	int LA476_147 = input.LA(1);
                   	 
                   	int index476_147 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_147);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 48 : 
                   	int LA476_148 = input.LA(1);
                   	 
                   	int index476_148 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_148);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 49 : 
                   	int LA476_149 = input.LA(1);
                   	 
                   	int index476_149 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_149);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Only 1666 or 1397 can leave state 50; a result of -1 is impossible here.
               	case 50 : 
                   	int LA476_150 = input.LA(1);
                   	 
                   	int index476_150 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_150);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 51 : 
                   	int LA476_152 = input.LA(1);
                   	 
                   	int index476_152 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_152);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 52 : 
                   	int LA476_154 = input.LA(1);
                   	 
                   	int index476_154 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_154);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 53 : 
                   	int LA476_155 = input.LA(1);
                   	 
                   	int index476_155 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_155);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 54 : 
                   	int LA476_156 = input.LA(1);
                   	 
                   	int index476_156 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_156);
                   	if ( s >= 0 ) return s;
                   	break;

               	// The position is taken before Rewind. If it were taken after, it would hold the
               	// mark's position and Seek would not restore the lookahead.
               	case 55 : 
                   	int LA476_159 = input.LA(1);
                   	 
                   	int index476_159 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_159);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 56 : 
                   	int LA476_163 = input.LA(1);
                   	 
                   	int index476_163 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_163);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 57 : 
                   	int LA476_164 = input.LA(1);
                   	 
                   	int index476_164 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_164);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 58 : 
                   	int LA476_166 = input.LA(1);
                   	 
                   	int index476_166 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_166);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 59 : 
                   	int LA476_167 = input.LA(1);
                   	 
                   	int index476_167 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_167);
                   	if ( s >= 0 ) return s;
                   	break;

               	// With s = 60 and synpred93 false, s goes from 60 to -1 to 1397, the index is
               	// restored, and 1397 is returned while _s still holds 60.
               	case 60 : 
                   	int LA476_168 = input.LA(1);
                   	 
                   	int index476_168 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_168);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 61 : 
                   	int LA476_169 = input.LA(1);
                   	 
                   	int index476_169 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_169);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 62 : 
                   	int LA476_170 = input.LA(1);
                   	 
                   	int index476_170 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_170);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 63 : 
                   	int LA476_171 = input.LA(1);
                   	 
                   	int index476_171 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_171);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 64 : 
                   	int LA476_172 = input.LA(1);
                   	 
                   	int index476_172 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_172);
                   	if ( s >= 0 ) return s;
                   	break;

               	// The numbers 0 to 405 are used only as case labels, with no arithmetic on them,
               	// so their order in the switch does not affect any result.
               	case 65 : 
                   	int LA476_173 = input.LA(1);
                   	 
                   	int index476_173 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_173);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 66 : 
                   	int LA476_174 = input.LA(1);
                   	 
                   	int index476_174 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_174);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 67 : 
                   	int LA476_175 = input.LA(1);
                   	 
                   	int index476_175 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_175);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 68 : 
                   	int LA476_176 = input.LA(1);
                   	 
                   	int index476_176 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_176);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 69 : 
                   	int LA476_177 = input.LA(1);
                   	 
                   	int index476_177 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_177);
                   	if ( s >= 0 ) return s;
                   	break;

               	// With s = 70 and synpred93 true, 1666 is returned. A second call at the same
               	// stream position runs the predicate again before answering.
               	case 70 : 
                   	int LA476_178 = input.LA(1);
                   	 
                   	int index476_178 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_178);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 71 : 
                   	int LA476_179 = input.LA(1);
                   	 
                   	int index476_179 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_179);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 72 : 
                   	int LA476_180 = input.LA(1);
                   	 
                   	int index476_180 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_180);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 73 : 
                   	int LA476_181 = input.LA(1);
                   	 
                   	int index476_181 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_181);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 74 : 
                   	int LA476_182 = input.LA(1);
                   	 
                   	int index476_182 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_182);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Rewind and Seek both act on the stream the DFA reads from, so they must stay
               	// paired in every state, including this one.
               	case 75 : 
                   	int LA476_183 = input.LA(1);
                   	 
                   	int index476_183 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_183);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 76 : 
                   	int LA476_184 = input.LA(1);
                   	 
                   	int index476_184 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_184);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 77 : 
                   	int LA476_185 = input.LA(1);
                   	 
                   	int index476_185 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_185);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 78 : 
                   	int LA476_186 = input.LA(1);
                   	 
                   	int index476_186 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_186);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 79 : 
                   	int LA476_187 = input.LA(1);
                   	 
                   	int index476_187 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_187);
                   	if ( s >= 0 ) return s;
                   	break;

               	// With s = 80 and synpred93 false, s goes to -1 and then 1397. The s >= 0 check
               	// passes, and 1397 leaves before the break.
               	case 80 : 
                   	int LA476_188 = input.LA(1);
                   	 
                   	int index476_188 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_188);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 81 : 
                   	int LA476_189 = input.LA(1);
                   	 
                   	int index476_189 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_189);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 82 : 
                   	int LA476_190 = input.LA(1);
                   	 
                   	int index476_190 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_190);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 83 : 
                   	int LA476_191 = input.LA(1);
                   	 
                   	int index476_191 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_191);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 84 : 
                   	int LA476_192 = input.LA(1);
                   	 
                   	int index476_192 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_192);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 85 : 
                   	int LA476_193 = input.LA(1);
                   	 
                   	int index476_193 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_193);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 86 : 
                   	int LA476_194 = input.LA(1);
                   	 
                   	int index476_194 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_194);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 87 : 
                   	int LA476_195 = input.LA(1);
                   	 
                   	int index476_195 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_195);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 88 : 
                   	int LA476_196 = input.LA(1);
                   	 
                   	int index476_196 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_196);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 89 : 
                   	int LA476_197 = input.LA(1);
                   	 
                   	int index476_197 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_197);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Every case names synpred93 separately. Switching to another predicate would need
               	// the same edit in all 406 states to keep them in agreement.
               	case 90 : 
                   	int LA476_198 = input.LA(1);
                   	 
                   	int index476_198 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_198);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 91 : 
                   	int LA476_199 = input.LA(1);
                   	 
                   	int index476_199 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_199);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 92 : 
                   	int LA476_200 = input.LA(1);
                   	 
                   	int index476_200 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_200);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 93 : 
                   	int LA476_201 = input.LA(1);
                   	 
                   	int index476_201 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_201);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 94 : 
                   	int LA476_202 = input.LA(1);
                   	 
                   	int index476_202 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_202);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 95 : 
                   	int LA476_203 = input.LA(1);
                   	 
                   	int index476_203 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_203);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 96 : 
                   	int LA476_204 = input.LA(1);
                   	 
                   	int index476_204 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_204);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 97 : 
                   	int LA476_205 = input.LA(1);
                   	 
                   	int index476_205 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_205);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 98 : 
                   	int LA476_206 = input.LA(1);
                   	 
                   	int index476_206 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_206);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 99 : 
                   	int LA476_207 = input.LA(1);
                   	 
                   	int index476_207 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_207);
                   	if ( s >= 0 ) return s;
                   	break;

               	// With s = 100, the index is saved, the stream rewound, and synpred93 succeeds, so
               	// s = 1666; Seek moves back and 1666 is returned.
               	case 100 : 
                   	int LA476_208 = input.LA(1);
                   	 
                   	int index476_208 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_208);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 101 : 
                   	int LA476_209 = input.LA(1);
                   	 
                   	int index476_209 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_209);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 102 : 
                   	int LA476_210 = input.LA(1);
                   	 
                   	int index476_210 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_210);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 103 : 
                   	int LA476_211 = input.LA(1);
                   	 
                   	int index476_211 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_211);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 104 : 
                   	int LA476_212 = input.LA(1);
                   	 
                   	int index476_212 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_212);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 105 : 
                   	int LA476_213 = input.LA(1);
                   	 
                   	int index476_213 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_213);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 106 : 
                   	int LA476_214 = input.LA(1);
                   	 
                   	int index476_214 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_214);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 107 : 
                   	int LA476_215 = input.LA(1);
                   	 
                   	int index476_215 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_215);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 108 : 
                   	int LA476_216 = input.LA(1);
                   	 
                   	int index476_216 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_216);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 109 : 
                   	int LA476_217 = input.LA(1);
                   	 
                   	int index476_217 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_217);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 110 cannot reach the NoViableAltException below; that exception is left
               	// for state numbers outside 0 to 405.
               	case 110 : 
                   	int LA476_218 = input.LA(1);
                   	 
                   	int index476_218 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_218);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 111 : 
                   	int LA476_219 = input.LA(1);
                   	 
                   	int index476_219 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_219);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 112 : 
                   	int LA476_220 = input.LA(1);
                   	 
                   	int index476_220 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_220);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 113 : 
                   	int LA476_221 = input.LA(1);
                   	 
                   	int index476_221 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_221);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 114 : 
                   	int LA476_222 = input.LA(1);
                   	 
                   	int index476_222 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_222);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 115 : 
                   	int LA476_223 = input.LA(1);
                   	 
                   	int index476_223 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_223);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 116 : 
                   	int LA476_224 = input.LA(1);
                   	 
                   	int index476_224 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_224);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 117 : 
                   	int LA476_225 = input.LA(1);
                   	 
                   	int index476_225 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_225);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 118 : 
                   	int LA476_226 = input.LA(1);
                   	 
                   	int index476_226 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_226);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 119 : 
                   	int LA476_227 = input.LA(1);
                   	 
                   	int index476_227 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_227);
                   	if ( s >= 0 ) return s;
                   	break;

               	// LA(1) gives the type of the next token, with -1 meaning end of input; the value
               	// is taken before the stream is rewound.
               	case 120 : 
                   	int LA476_228 = input.LA(1);
                   	 
                   	int index476_228 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_228);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 121 : 
                   	int LA476_229 = input.LA(1);
                   	 
                   	int index476_229 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_229);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 122 : 
                   	int LA476_230 = input.LA(1);
                   	 
                   	int index476_230 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_230);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 123 : 
                   	int LA476_231 = input.LA(1);
                   	 
                   	int index476_231 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_231);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 124 : 
                   	int LA476_232 = input.LA(1);
                   	 
                   	int index476_232 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_232);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 125 : 
                   	int LA476_233 = input.LA(1);
                   	 
                   	int index476_233 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_233);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 126 : 
                   	int LA476_234 = input.LA(1);
                   	 
                   	int index476_234 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_234);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 127 : 
                   	int LA476_235 = input.LA(1);
                   	 
                   	int index476_235 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_235);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 128 : 
                   	int LA476_236 = input.LA(1);
                   	 
                   	int index476_236 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_236);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 129 : 
                   	int LA476_237 = input.LA(1);
                   	 
                   	int index476_237 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_237);
                   	if ( s >= 0 ) return s;
                   	break;

               	// The predicate runs between Rewind and Seek, the only window in which the stream
               	// sits at the mark.
               	case 130 : 
                   	int LA476_238 = input.LA(1);
                   	 
                   	int index476_238 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_238);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 131 : 
                   	int LA476_239 = input.LA(1);
                   	 
                   	int index476_239 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_239);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 132 : 
                   	int LA476_240 = input.LA(1);
                   	 
                   	int index476_240 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_240);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 133 : 
                   	int LA476_241 = input.LA(1);
                   	 
                   	int index476_241 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_241);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 134 : 
                   	int LA476_242 = input.LA(1);
                   	 
                   	int index476_242 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_242);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 135 : 
                   	int LA476_243 = input.LA(1);
                   	 
                   	int index476_243 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_243);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 136 : 
                   	int LA476_244 = input.LA(1);
                   	 
                   	int index476_244 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_244);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 137 : 
                   	int LA476_245 = input.LA(1);
                   	 
                   	int index476_245 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_245);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 138 : 
                   	int LA476_246 = input.LA(1);
                   	 
                   	int index476_246 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_246);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 139 : 
                   	int LA476_247 = input.LA(1);
                   	 
                   	int index476_247 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_247);
                   	if ( s >= 0 ) return s;
                   	break;

               	// With s = 140 and synpred93 false, 1397 is returned, the stream is back at the
               	// saved index, and state.failed is untouched.
               	case 140 : 
                   	int LA476_248 = input.LA(1);
                   	 
                   	int index476_248 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_248);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 141 : 
                   	int LA476_249 = input.LA(1);
                   	 
                   	int index476_249 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_249);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 142 : 
                   	int LA476_250 = input.LA(1);
                   	 
                   	int index476_250 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_250);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 143 : 
                   	int LA476_251 = input.LA(1);
                   	 
                   	int index476_251 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_251);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 144 : 
                   	int LA476_252 = input.LA(1);
                   	 
                   	int index476_252 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_252);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 145 : 
                   	int LA476_253 = input.LA(1);
                   	 
                   	int index476_253 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_253);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 146 : 
                   	int LA476_254 = input.LA(1);
                   	 
                   	int index476_254 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_254);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 147 : 
                   	int LA476_255 = input.LA(1);
                   	 
                   	int index476_255 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_255);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 148 : 
                   	int LA476_256 = input.LA(1);
                   	 
                   	int index476_256 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_256);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 149 : 
                   	int LA476_257 = input.LA(1);
                   	 
                   	int index476_257 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_257);
                   	if ( s >= 0 ) return s;
                   	break;

               	// The true fallback makes state 150 total: every input, including end of input,
               	// maps to one of the two targets.
               	case 150 : 
                   	int LA476_258 = input.LA(1);
                   	 
                   	int index476_258 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_258);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 151 : 
                   	int LA476_259 = input.LA(1);
                   	 
                   	int index476_259 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_259);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 152 : 
                   	int LA476_260 = input.LA(1);
                   	 
                   	int index476_260 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_260);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 153 : 
                   	int LA476_261 = input.LA(1);
                   	 
                   	int index476_261 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_261);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 154 : 
                   	int LA476_262 = input.LA(1);
                   	 
                   	int index476_262 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_262);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 155 : 
                   	int LA476_263 = input.LA(1);
                   	 
                   	int index476_263 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_263);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 156 : 
                   	int LA476_264 = input.LA(1);
                   	 
                   	int index476_264 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_264);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 157 : 
                   	int LA476_265 = input.LA(1);
                   	 
                   	int index476_265 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_265);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 158 : 
                   	int LA476_266 = input.LA(1);
                   	 
                   	int index476_266 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_266);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 159 : 
                   	int LA476_267 = input.LA(1);
                   	 
                   	int index476_267 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_267);
                   	if ( s >= 0 ) return s;
                   	break;

               	// With s = 160 and synpred93 true, the DFA gets 1666, and _s = 160 goes unused
               	// because no exception is built.
               	case 160 : 
                   	int LA476_268 = input.LA(1);
                   	 
                   	int index476_268 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_268);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 161 : 
                   	int LA476_269 = input.LA(1);
                   	 
                   	int index476_269 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_269);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 162 : 
                   	int LA476_270 = input.LA(1);
                   	 
                   	int index476_270 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_270);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 163 : 
                   	int LA476_271 = input.LA(1);
                   	 
                   	int index476_271 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_271);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 164 : 
                   	int LA476_272 = input.LA(1);
                   	 
                   	int index476_272 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_272);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 165 : 
                   	int LA476_273 = input.LA(1);
                   	 
                   	int index476_273 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_273);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 166 : 
                   	int LA476_274 = input.LA(1);
                   	 
                   	int index476_274 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_274);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 167 : 
                   	int LA476_275 = input.LA(1);
                   	 
                   	int index476_275 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_275);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 168 : 
                   	int LA476_276 = input.LA(1);
                   	 
                   	int index476_276 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_276);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 169 : 
                   	int LA476_277 = input.LA(1);
                   	 
                   	int index476_277 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_277);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Each case reads only its own locals, and every path returns before another label
               	// could run, so nothing flows from one case to the next.
               	case 170 : 
                   	int LA476_278 = input.LA(1);
                   	 
                   	int index476_278 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_278);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 171 : 
                   	int LA476_279 = input.LA(1);
                   	 
                   	int index476_279 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_279);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 172 : 
                   	int LA476_280 = input.LA(1);
                   	 
                   	int index476_280 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_280);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 173 : 
                   	int LA476_281 = input.LA(1);
                   	 
                   	int index476_281 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_281);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 174 : 
                   	int LA476_282 = input.LA(1);
                   	 
                   	int index476_282 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_282);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 175 : 
                   	int LA476_283 = input.LA(1);
                   	 
                   	int index476_283 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_283);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 176 : 
                   	int LA476_284 = input.LA(1);
                   	 
                   	int index476_284 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_284);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 177 : 
                   	int LA476_285 = input.LA(1);
                   	 
                   	int index476_285 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_285);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 178 : 
                   	int LA476_286 = input.LA(1);
                   	 
                   	int index476_286 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_286);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 179 : 
                   	int LA476_287 = input.LA(1);
                   	 
                   	int index476_287 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_287);
                   	if ( s >= 0 ) return s;
                   	break;

               	// With s = 180 during backtracking and synpred93 false, 1397 is still returned and
               	// no failure is flagged.
               	case 180 : 
                   	int LA476_288 = input.LA(1);
                   	 
                   	int index476_288 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_288);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 181 : 
                   	int LA476_289 = input.LA(1);
                   	 
                   	int index476_289 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_289);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 182 : 
                   	int LA476_290 = input.LA(1);
                   	 
                   	int index476_290 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_290);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 183 : 
                   	int LA476_291 = input.LA(1);
                   	 
                   	int index476_291 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_291);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 184 : 
                   	int LA476_292 = input.LA(1);
                   	 
                   	int index476_292 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_292);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 185 : 
                   	int LA476_293 = input.LA(1);
                   	 
                   	int index476_293 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_293);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 186 : 
                   	int LA476_294 = input.LA(1);
                   	 
                   	int index476_294 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_294);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 187 : 
                   	int LA476_295 = input.LA(1);
                   	 
                   	int index476_295 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_295);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 188 : 
                   	int LA476_296 = input.LA(1);
                   	 
                   	int index476_296 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_296);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 189 : 
                   	int LA476_297 = input.LA(1);
                   	 
                   	int index476_297 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_297);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Unlike the error path after the switch, this case does not look at
               	// state.backtracking; it answers the same way whether or not the parser is
               	// speculating.
               	case 190 : 
                   	int LA476_298 = input.LA(1);
                   	 
                   	int index476_298 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_298);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 191 : 
                   	int LA476_299 = input.LA(1);
                   	 
                   	int index476_299 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_299);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 192 : 
                   	int LA476_300 = input.LA(1);
                   	 
                   	int index476_300 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_300);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 193 : 
                   	int LA476_301 = input.LA(1);
                   	 
                   	int index476_301 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_301);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 194 : 
                   	int LA476_302 = input.LA(1);
                   	 
                   	int index476_302 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_302);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 195 : 
                   	int LA476_303 = input.LA(1);
                   	 
                   	int index476_303 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_303);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 196 : 
                   	int LA476_304 = input.LA(1);
                   	 
                   	int index476_304 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_304);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 197 : 
                   	int LA476_305 = input.LA(1);
                   	 
                   	int index476_305 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_305);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 198 : 
                   	int LA476_306 = input.LA(1);
                   	 
                   	int index476_306 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_306);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 199 : 
                   	int LA476_307 = input.LA(1);
                   	 
                   	int index476_307 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_307);
                   	if ( s >= 0 ) return s;
                   	break;

               	// With s = 200 and synpred93 true, 1666 is returned with the stream at the same
               	// index it had on entry.
               	case 200 : 
                   	int LA476_308 = input.LA(1);
                   	 
                   	int index476_308 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_308);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 201 : 
                   	int LA476_309 = input.LA(1);
                   	 
                   	int index476_309 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_309);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 202 : 
                   	int LA476_310 = input.LA(1);
                   	 
                   	int index476_310 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_310);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 203 : 
                   	int LA476_311 = input.LA(1);
                   	 
                   	int index476_311 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_311);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 204 : 
                   	int LA476_312 = input.LA(1);
                   	 
                   	int index476_312 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_312);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 205 : 
                   	int LA476_313 = input.LA(1);
                   	 
                   	int index476_313 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_313);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 206 : 
                   	int LA476_314 = input.LA(1);
                   	 
                   	int index476_314 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_314);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 207 : 
                   	int LA476_315 = input.LA(1);
                   	 
                   	int index476_315 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_315);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 208 : 
                   	int LA476_316 = input.LA(1);
                   	 
                   	int index476_316 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_316);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 209 : 
                   	int LA476_317 = input.LA(1);
                   	 
                   	int index476_317 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_317);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Changing either target for this one state would make it disagree with its 405
               	// siblings, which all map success to 1666 and failure to 1397.
               	case 210 : 
                   	int LA476_318 = input.LA(1);
                   	 
                   	int index476_318 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_318);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 211 : 
                   	int LA476_319 = input.LA(1);
                   	 
                   	int index476_319 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_319);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 212 : 
                   	int LA476_320 = input.LA(1);
                   	 
                   	int index476_320 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_320);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 213 : 
                   	int LA476_321 = input.LA(1);
                   	 
                   	int index476_321 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_321);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 214 : 
                   	int LA476_322 = input.LA(1);
                   	 
                   	int index476_322 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_322);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 215 : 
                   	int LA476_323 = input.LA(1);
                   	 
                   	int index476_323 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_323);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 216 : 
                   	int LA476_324 = input.LA(1);
                   	 
                   	int index476_324 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_324);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 217 : 
                   	int LA476_325 = input.LA(1);
                   	 
                   	int index476_325 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_325);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 218 : 
                   	int LA476_326 = input.LA(1);
                   	 
                   	int index476_326 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_326);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 219 : 
                   	int LA476_327 = input.LA(1);
                   	 
                   	int index476_327 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_327);
                   	if ( s >= 0 ) return s;
                   	break;

               	// With s = 220 and synpred93 false, s = 1397, Seek runs, and the method returns;
               	// the break below is skipped.
               	case 220 : 
                   	int LA476_328 = input.LA(1);
                   	 
                   	int index476_328 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_328);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 221 : 
                   	int LA476_329 = input.LA(1);
                   	 
                   	int index476_329 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_329);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 222 : 
                   	int LA476_330 = input.LA(1);
                   	 
                   	int index476_330 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_330);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 223 : 
                   	int LA476_331 = input.LA(1);
                   	 
                   	int index476_331 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_331);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 224 : 
                   	int LA476_332 = input.LA(1);
                   	 
                   	int index476_332 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_332);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 225 : 
                   	int LA476_333 = input.LA(1);
                   	 
                   	int index476_333 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_333);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 226 : 
                   	int LA476_334 = input.LA(1);
                   	 
                   	int index476_334 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_334);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 227 : 
                   	int LA476_335 = input.LA(1);
                   	 
                   	int index476_335 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_335);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 228 : 
                   	int LA476_336 = input.LA(1);
                   	 
                   	int index476_336 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_336);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 229 : 
                   	int LA476_337 = input.LA(1);
                   	 
                   	int index476_337 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_337);
                   	if ( s >= 0 ) return s;
                   	break;

               	// The stream position on return equals the position on entry, so from the caller's
               	// side state 230 consumes no tokens.
               	case 230 : 
                   	int LA476_338 = input.LA(1);
                   	 
                   	int index476_338 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_338);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 231 : 
                   	int LA476_339 = input.LA(1);
                   	 
                   	int index476_339 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_339);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 232 : 
                   	int LA476_340 = input.LA(1);
                   	 
                   	int index476_340 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_340);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 233 : 
                   	int LA476_341 = input.LA(1);
                   	 
                   	int index476_341 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_341);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 234 : 
                   	int LA476_342 = input.LA(1);
                   	 
                   	int index476_342 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_342);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 235 : 
                   	int LA476_343 = input.LA(1);
                   	 
                   	int index476_343 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_343);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 236 : 
                   	int LA476_344 = input.LA(1);
                   	 
                   	int index476_344 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_344);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 237 : 
                   	int LA476_345 = input.LA(1);
                   	 
                   	int index476_345 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_345);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 238 : 
                   	int LA476_346 = input.LA(1);
                   	 
                   	int index476_346 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_346);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 239 : 
                   	int LA476_347 = input.LA(1);
                   	 
                   	int index476_347 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_347);
                   	if ( s >= 0 ) return s;
                   	break;

               	// With s = 240 and synpred93 true, 1666 is returned after the stream is restored
               	// to its saved index.
               	case 240 : 
                   	int LA476_348 = input.LA(1);
                   	 
                   	int index476_348 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_348);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 241 : 
                   	int LA476_349 = input.LA(1);
                   	 
                   	int index476_349 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_349);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 242 : 
                   	int LA476_350 = input.LA(1);
                   	 
                   	int index476_350 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_350);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 243 : 
                   	int LA476_351 = input.LA(1);
                   	 
                   	int index476_351 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_351);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 244 : 
                   	int LA476_352 = input.LA(1);
                   	 
                   	int index476_352 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_352);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 245 : 
                   	int LA476_353 = input.LA(1);
                   	 
                   	int index476_353 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_353);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 246 : 
                   	int LA476_354 = input.LA(1);
                   	 
                   	int index476_354 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_354);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 247 : 
                   	int LA476_355 = input.LA(1);
                   	 
                   	int index476_355 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_355);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 248 : 
                   	int LA476_356 = input.LA(1);
                   	 
                   	int index476_356 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_356);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 249 : 
                   	int LA476_357 = input.LA(1);
                   	 
                   	int index476_357 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_357);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Because Seek takes an absolute index, this state restores the position correctly
               	// whatever distance the predicate moved the stream.
               	case 250 : 
                   	int LA476_358 = input.LA(1);
                   	 
                   	int index476_358 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_358);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 251 : 
                   	int LA476_359 = input.LA(1);
                   	 
                   	int index476_359 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_359);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 252 : 
                   	int LA476_360 = input.LA(1);
                   	 
                   	int index476_360 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_360);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 253 : 
                   	int LA476_361 = input.LA(1);
                   	 
                   	int index476_361 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_361);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 254 : 
                   	int LA476_362 = input.LA(1);
                   	 
                   	int index476_362 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_362);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 255 : 
                   	int LA476_363 = input.LA(1);
                   	 
                   	int index476_363 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_363);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 256 : 
                   	int LA476_364 = input.LA(1);
                   	 
                   	int index476_364 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_364);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 257 : 
                   	int LA476_365 = input.LA(1);
                   	 
                   	int index476_365 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_365);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 258 : 
                   	int LA476_366 = input.LA(1);
                   	 
                   	int index476_366 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_366);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 259 : 
                   	int LA476_367 = input.LA(1);
                   	 
                   	int index476_367 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_367);
                   	if ( s >= 0 ) return s;
                   	break;

               	// With s = 260 and synpred93 false, 1397 comes back and _s stays 260.
               	case 260 : 
                   	int LA476_368 = input.LA(1);
                   	 
                   	int index476_368 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_368);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 261 : 
                   	int LA476_369 = input.LA(1);
                   	 
                   	int index476_369 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_369);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 262 : 
                   	int LA476_370 = input.LA(1);
                   	 
                   	int index476_370 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_370);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 263 : 
                   	int LA476_371 = input.LA(1);
                   	 
                   	int index476_371 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_371);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 264 : 
                   	int LA476_372 = input.LA(1);
                   	 
                   	int index476_372 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_372);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 265 : 
                   	int LA476_373 = input.LA(1);
                   	 
                   	int index476_373 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_373);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 266 : 
                   	int LA476_374 = input.LA(1);
                   	 
                   	int index476_374 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_374);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 267 : 
                   	int LA476_375 = input.LA(1);
                   	 
                   	int index476_375 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_375);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 268 : 
                   	int LA476_376 = input.LA(1);
                   	 
                   	int index476_376 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_376);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 269 : 
                   	int LA476_377 = input.LA(1);
                   	 
                   	int index476_377 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_377);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Each case in this stretch follows the same five steps: read LA(1), save the
               	// index, rewind, choose by synpred93, seek back.
               	case 270 : 
                   	int LA476_378 = input.LA(1);
                   	 
                   	int index476_378 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_378);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 271 : 
                   	int LA476_379 = input.LA(1);
                   	 
                   	int index476_379 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_379);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 272 : 
                   	int LA476_380 = input.LA(1);
                   	 
                   	int index476_380 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_380);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 273 : 
                   	int LA476_381 = input.LA(1);
                   	 
                   	int index476_381 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_381);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 274 : 
                   	int LA476_382 = input.LA(1);
                   	 
                   	int index476_382 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_382);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 275 : 
                   	int LA476_383 = input.LA(1);
                   	 
                   	int index476_383 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_383);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 276 : 
                   	int LA476_384 = input.LA(1);
                   	 
                   	int index476_384 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_384);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 277 : 
                   	int LA476_385 = input.LA(1);
                   	 
                   	int index476_385 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_385);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 278 : 
                   	int LA476_386 = input.LA(1);
                   	 
                   	int index476_386 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_386);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 279 : 
                   	int LA476_387 = input.LA(1);
                   	 
                   	int index476_387 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_387);
                   	if ( s >= 0 ) return s;
                   	break;

               	// With s = 280 and synpred93 true, s moves from -1 to 1666, the index is restored,
               	// and 1666 is the result.
               	case 280 : 
                   	int LA476_388 = input.LA(1);
                   	 
                   	int index476_388 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_388);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 281 : 
                   	int LA476_389 = input.LA(1);
                   	 
                   	int index476_389 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_389);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 282 : 
                   	int LA476_390 = input.LA(1);
                   	 
                   	int index476_390 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_390);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 283 : 
                   	int LA476_391 = input.LA(1);
                   	 
                   	int index476_391 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_391);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 284 : 
                   	int LA476_392 = input.LA(1);
                   	 
                   	int index476_392 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_392);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 285 : 
                   	int LA476_393 = input.LA(1);
                   	 
                   	int index476_393 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_393);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 286 : 
                   	int LA476_394 = input.LA(1);
                   	 
                   	int index476_394 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_394);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 287 : 
                   	int LA476_395 = input.LA(1);
                   	 
                   	int index476_395 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_395);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 288 : 
                   	int LA476_396 = input.LA(1);
                   	 
                   	int index476_396 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_396);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 289 : 
                   	int LA476_397 = input.LA(1);
                   	 
                   	int index476_397 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_397);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 290, like every other here, leaves s non-negative, so the s >= 0 test
               	// returns before reaching the break.
               	case 290 : 
                   	int LA476_398 = input.LA(1);
                   	 
                   	int index476_398 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_398);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 291 : 
                   	int LA476_399 = input.LA(1);
                   	 
                   	int index476_399 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_399);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 292 : 
                   	int LA476_400 = input.LA(1);
                   	 
                   	int index476_400 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_400);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 293 : 
                   	int LA476_401 = input.LA(1);
                   	 
                   	int index476_401 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_401);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 294 : 
                   	int LA476_402 = input.LA(1);
                   	 
                   	int index476_402 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_402);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 295 : 
                   	int LA476_403 = input.LA(1);
                   	 
                   	int index476_403 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_403);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 296 : 
                   	int LA476_404 = input.LA(1);
                   	 
                   	int index476_404 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_404);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 297 : 
                   	int LA476_405 = input.LA(1);
                   	 
                   	int index476_405 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_405);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 298 : 
                   	int LA476_406 = input.LA(1);
                   	 
                   	int index476_406 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_406);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 299 : 
                   	int LA476_407 = input.LA(1);
                   	 
                   	int index476_407 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_407);
                   	if ( s >= 0 ) return s;
                   	break;

               	// With s = 300 and synpred93 false, the fallback sets 1397 and the stream is put
               	// back before that value is returned.
               	case 300 : 
                   	int LA476_408 = input.LA(1);
                   	 
                   	int index476_408 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_408);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 301 : 
                   	int LA476_409 = input.LA(1);
                   	 
                   	int index476_409 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_409);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 302 : 
                   	int LA476_410 = input.LA(1);
                   	 
                   	int index476_410 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_410);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 303 : 
                   	int LA476_411 = input.LA(1);
                   	 
                   	int index476_411 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_411);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 304 : 
                   	int LA476_412 = input.LA(1);
                   	 
                   	int index476_412 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_412);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 305 : 
                   	int LA476_413 = input.LA(1);
                   	 
                   	int index476_413 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_413);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 306 : 
                   	int LA476_414 = input.LA(1);
                   	 
                   	int index476_414 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_414);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 307 : 
                   	int LA476_415 = input.LA(1);
                   	 
                   	int index476_415 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_415);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 308 : 
                   	int LA476_416 = input.LA(1);
                   	 
                   	int index476_416 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_416);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 309 : 
                   	int LA476_417 = input.LA(1);
                   	 
                   	int index476_417 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_417);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Two calls for state 310 at different positions can give different answers, since
               	// synpred93 is evaluated against the stream from its mark each time.
               	case 310 : 
                   	int LA476_418 = input.LA(1);
                   	 
                   	int index476_418 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_418);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 311 : 
                   	int LA476_419 = input.LA(1);
                   	 
                   	int index476_419 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_419);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 312 : 
                   	int LA476_420 = input.LA(1);
                   	 
                   	int index476_420 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_420);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 313 : 
                   	int LA476_421 = input.LA(1);
                   	 
                   	int index476_421 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_421);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 314 : 
                   	int LA476_422 = input.LA(1);
                   	 
                   	int index476_422 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_422);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 315 : 
                   	int LA476_423 = input.LA(1);
                   	 
                   	int index476_423 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_423);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 316 : 
                   	int LA476_424 = input.LA(1);
                   	 
                   	int index476_424 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_424);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 317 : 
                   	int LA476_425 = input.LA(1);
                   	 
                   	int index476_425 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_425);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 318 : 
                   	int LA476_426 = input.LA(1);
                   	 
                   	int index476_426 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_426);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 319 : 
                   	int LA476_427 = input.LA(1);
                   	 
                   	int index476_427 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_427);
                   	if ( s >= 0 ) return s;
                   	break;

               	// With s = 320 and synpred93 true, 1666 is returned and no error state is touched.
               	case 320 : 
                   	int LA476_428 = input.LA(1);
                   	 
                   	int index476_428 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_428);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 321 : 
                   	int LA476_429 = input.LA(1);
                   	 
                   	int index476_429 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_429);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 322 : 
                   	int LA476_430 = input.LA(1);
                   	 
                   	int index476_430 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_430);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 323 : 
                   	int LA476_431 = input.LA(1);
                   	 
                   	int index476_431 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_431);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 324 : 
                   	int LA476_432 = input.LA(1);
                   	 
                   	int index476_432 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_432);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 325 : 
                   	int LA476_433 = input.LA(1);
                   	 
                   	int index476_433 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_433);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 326 : 
                   	int LA476_434 = input.LA(1);
                   	 
                   	int index476_434 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_434);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 327 : 
                   	int LA476_435 = input.LA(1);
                   	 
                   	int index476_435 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_435);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 328 : 
                   	int LA476_436 = input.LA(1);
                   	 
                   	int index476_436 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_436);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 329 : 
                   	int LA476_437 = input.LA(1);
                   	 
                   	int index476_437 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_437);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Unlike the type tests in SpecialStateTransition340, the decision here is the
               	// predicate alone.
               	case 330 : 
                   	int LA476_438 = input.LA(1);
                   	 
                   	int index476_438 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_438);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 331 : 
                   	int LA476_439 = input.LA(1);
                   	 
                   	int index476_439 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_439);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 332 : 
                   	int LA476_440 = input.LA(1);
                   	 
                   	int index476_440 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_440);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 333 : 
                   	int LA476_441 = input.LA(1);
                   	 
                   	int index476_441 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_441);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 334 : 
                   	int LA476_442 = input.LA(1);
                   	 
                   	int index476_442 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_442);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 335 : 
                   	int LA476_443 = input.LA(1);
                   	 
                   	int index476_443 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_443);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 336 : 
                   	int LA476_444 = input.LA(1);
                   	 
                   	int index476_444 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_444);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 337 : 
                   	int LA476_445 = input.LA(1);
                   	 
                   	int index476_445 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_445);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 338 : 
                   	int LA476_446 = input.LA(1);
                   	 
                   	int index476_446 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_446);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 339 : 
                   	int LA476_447 = input.LA(1);
                   	 
                   	int index476_447 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_447);
                   	if ( s >= 0 ) return s;
                   	break;

               	// With s = 340 and synpred93 false, s = 1397, and Seek puts the stream back before
               	// the return.
               	case 340 : 
                   	int LA476_448 = input.LA(1);
                   	 
                   	int index476_448 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_448);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 341 : 
                   	int LA476_449 = input.LA(1);
                   	 
                   	int index476_449 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_449);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 342 : 
                   	int LA476_450 = input.LA(1);
                   	 
                   	int index476_450 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_450);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 343 : 
                   	int LA476_451 = input.LA(1);
                   	 
                   	int index476_451 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_451);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 344 : 
                   	int LA476_452 = input.LA(1);
                   	 
                   	int index476_452 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_452);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 345 : 
                   	int LA476_453 = input.LA(1);
                   	 
                   	int index476_453 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_453);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 346 : 
                   	int LA476_454 = input.LA(1);
                   	 
                   	int index476_454 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_454);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 347 : 
                   	int LA476_455 = input.LA(1);
                   	 
                   	int index476_455 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_455);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 348 : 
                   	int LA476_456 = input.LA(1);
                   	 
                   	int index476_456 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_456);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 349 : 
                   	int LA476_457 = input.LA(1);
                   	 
                   	int index476_457 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_457);
                   	if ( s >= 0 ) return s;
                   	break;

               	// The mark that Rewind returns to must already be set when state 350 is entered;
               	// this method makes no Mark call of its own.
               	case 350 : 
                   	int LA476_458 = input.LA(1);
                   	 
                   	int index476_458 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_458);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 351 : 
                   	int LA476_459 = input.LA(1);
                   	 
                   	int index476_459 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_459);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 352 : 
                   	int LA476_460 = input.LA(1);
                   	 
                   	int index476_460 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_460);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 353 : 
                   	int LA476_461 = input.LA(1);
                   	 
                   	int index476_461 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_461);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 354 : 
                   	int LA476_462 = input.LA(1);
                   	 
                   	int index476_462 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_462);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 355 : 
                   	int LA476_463 = input.LA(1);
                   	 
                   	int index476_463 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_463);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 356 : 
                   	int LA476_464 = input.LA(1);
                   	 
                   	int index476_464 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_464);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 357 : 
                   	int LA476_465 = input.LA(1);
                   	 
                   	int index476_465 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_465);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 358 : 
                   	int LA476_466 = input.LA(1);
                   	 
                   	int index476_466 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_466);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 359 : 
                   	int LA476_467 = input.LA(1);
                   	 
                   	int index476_467 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_467);
                   	if ( s >= 0 ) return s;
                   	break;

               	// With s = 360 and synpred93 true, 1666 is returned and the saved index is back in
               	// place.
               	case 360 : 
                   	int LA476_468 = input.LA(1);
                   	 
                   	int index476_468 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_468);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 361 : 
                   	int LA476_469 = input.LA(1);
                   	 
                   	int index476_469 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_469);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 362 : 
                   	int LA476_470 = input.LA(1);
                   	 
                   	int index476_470 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_470);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 363 : 
                   	int LA476_471 = input.LA(1);
                   	 
                   	int index476_471 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_471);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 364 : 
                   	int LA476_472 = input.LA(1);
                   	 
                   	int index476_472 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_472);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 365 : 
                   	int LA476_473 = input.LA(1);
                   	 
                   	int index476_473 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_473);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 366 : 
                   	int LA476_474 = input.LA(1);
                   	 
                   	int index476_474 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_474);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 367 : 
                   	int LA476_475 = input.LA(1);
                   	 
                   	int index476_475 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_475);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 368 : 
                   	int LA476_476 = input.LA(1);
                   	 
                   	int index476_476 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_476);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 369 : 
                   	int LA476_477 = input.LA(1);
                   	 
                   	int index476_477 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_477);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 370 cannot fail: if the predicate does not match, the answer is 1397, not
               	// -1.
               	case 370 : 
                   	int LA476_478 = input.LA(1);
                   	 
                   	int index476_478 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_478);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 371 : 
                   	int LA476_479 = input.LA(1);
                   	 
                   	int index476_479 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_479);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 372 : 
                   	int LA476_480 = input.LA(1);
                   	 
                   	int index476_480 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_480);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 373 : 
                   	int LA476_481 = input.LA(1);
                   	 
                   	int index476_481 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_481);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 374 : 
                   	int LA476_482 = input.LA(1);
                   	 
                   	int index476_482 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_482);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 375 : 
                   	int LA476_483 = input.LA(1);
                   	 
                   	int index476_483 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_483);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 376 : 
                   	int LA476_484 = input.LA(1);
                   	 
                   	int index476_484 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_484);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 377 : 
                   	int LA476_485 = input.LA(1);
                   	 
                   	int index476_485 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_485);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 378 : 
                   	int LA476_486 = input.LA(1);
                   	 
                   	int index476_486 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_486);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 379 : 
                   	int LA476_487 = input.LA(1);
                   	 
                   	int index476_487 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_487);
                   	if ( s >= 0 ) return s;
                   	break;

               	// With s = 380 and synpred93 false, 1397 is returned; the error code after the
               	// switch is not reached.
               	case 380 : 
                   	int LA476_488 = input.LA(1);
                   	 
                   	int index476_488 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_488);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 381 : 
                   	int LA476_489 = input.LA(1);
                   	 
                   	int index476_489 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_489);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 382 : 
                   	int LA476_490 = input.LA(1);
                   	 
                   	int index476_490 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_490);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 383 : 
                   	int LA476_491 = input.LA(1);
                   	 
                   	int index476_491 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_491);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 384 : 
                   	int LA476_492 = input.LA(1);
                   	 
                   	int index476_492 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_492);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 385 : 
                   	int LA476_493 = input.LA(1);
                   	 
                   	int index476_493 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_493);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 386 : 
                   	int LA476_494 = input.LA(1);
                   	 
                   	int index476_494 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_494);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 387 : 
                   	int LA476_495 = input.LA(1);
                   	 
                   	int index476_495 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_495);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 388 : 
                   	int LA476_496 = input.LA(1);
                   	 
                   	int index476_496 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_496);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 389 : 
                   	int LA476_497 = input.LA(1);
                   	 
                   	int index476_497 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_497);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 390 handles the stream exactly as state 0 does, so a change to the pattern
               	// in one case belongs in all of them.
               	case 390 : 
                   	int LA476_498 = input.LA(1);
                   	 
                   	int index476_498 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_498);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 391 : 
                   	int LA476_499 = input.LA(1);
                   	 
                   	int index476_499 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_499);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 392 : 
                   	int LA476_500 = input.LA(1);
                   	 
                   	int index476_500 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_500);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 393 : 
                   	int LA476_501 = input.LA(1);
                   	 
                   	int index476_501 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_501);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 394 : 
                   	int LA476_502 = input.LA(1);
                   	 
                   	int index476_502 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_502);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 395 : 
                   	int LA476_503 = input.LA(1);
                   	 
                   	int index476_503 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_503);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 396 : 
                   	int LA476_504 = input.LA(1);
                   	 
                   	int index476_504 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_504);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 397 : 
                   	int LA476_505 = input.LA(1);
                   	 
                   	int index476_505 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_505);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 398 : 
                   	int LA476_506 = input.LA(1);
                   	 
                   	int index476_506 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_506);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 399 : 
                   	int LA476_507 = input.LA(1);
                   	 
                   	int index476_507 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_507);
                   	if ( s >= 0 ) return s;
                   	break;

               	// With s = 400 and synpred93 true, 1666 is returned with the stream restored.
               	case 400 : 
                   	int LA476_508 = input.LA(1);
                   	 
                   	int index476_508 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_508);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 401 : 
                   	int LA476_509 = input.LA(1);
                   	 
                   	int index476_509 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_509);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 402 : 
                   	int LA476_510 = input.LA(1);
                   	 
                   	int index476_510 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_510);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 403 : 
                   	int LA476_511 = input.LA(1);
                   	 
                   	int index476_511 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_511);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 404 : 
                   	int LA476_512 = input.LA(1);
                   	 
                   	int index476_512 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_512);
                   	if ( s >= 0 ) return s;
                   	break;

               	// This is the last handled state: numbers from 406 up, and negatives, have no case
               	// and drop to the code after the switch.
               	case 405 : 
                   	int LA476_513 = input.LA(1);
                   	 
                   	int index476_513 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred93_PLSQLALLV1_fragment)) ) { s = 1666; }

                   	else if ( (true) ) { s = 1397; }

                   	 
                   	input.Seek(index476_513);
                   	if ( s >= 0 ) return s;
                   	break;
        }
        // Reached only for a state number with no case. During backtracking it flags state.failed
        // and returns -1, so the enclosing speculative parse unwinds without an exception; for
        // example, s = 406 while backtracking returns -1.
        if (state.backtracking > 0) {state.failed = true; return -1;}
        // Built with decision number 476 and the original state _s, so the report shows the number
        // the caller passed in.
        NoViableAltException nvae476 =
            new NoViableAltException(dfa.Description, 476, _s, input);
        // The DFA reports the error through its Error hook before the exception is thrown.
        dfa.Error(nvae476);
        throw nvae476;
}
      }
}
