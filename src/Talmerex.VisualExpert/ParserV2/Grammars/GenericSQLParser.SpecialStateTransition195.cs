/*
 * Chooses the next state for special states of prediction DFA 195: state 0 rewinds to the stream's
 * mark, runs synpred48, and returns 67 if it holds or 2 otherwise, then restores the stream
 * position.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Antlr.Runtime.Debug;
using Hashtable = System.Collections.Hashtable;
using System.Diagnostics.CodeAnalysis;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
public partial class GenericSQLParser : BaseParser
{
    public const int E_TILDE = 67;
    public const int U = 195;

    private int SpecialStateTransition195(DFA dfa, int s, IIntStream _input)
    {
        ITokenStream input = (ITokenStream)_input;
        int _s = s;
        NoViableAltException nvae;
        int LA195_0, index195;

        int LA195_s = s;
        switch (LA195_s) 
        	{
        	    case 0: 
        	        LA195_0 = input.LA( 1 );

        	        index195 = input.Index;
        	        input.Rewind();
        	        s = -1;
        	        // The else branch is always true, so case 0 always returns a state and never
        	        // reaches the failure path.
        	        if ((EvaluatePredicate(synpred48_GenericSQL_fragment))) { s = E_TILDE; }
        	        else if ((true)) { s = 2; }

        	        input.Seek(index195);

        	        if ( s >= 0 ) return s;
        		break;
        }
        // Reached only when s is not 0; while backtracking it flags failure and returns -1 instead
        // of throwing.
        if (state.backtracking > 0) {state.failed = true; return -1;}

        nvae = new NoViableAltException(dfa.Description, 195, _s, input);
        dfa.Error(nvae);
        throw nvae;
    }
}
}
