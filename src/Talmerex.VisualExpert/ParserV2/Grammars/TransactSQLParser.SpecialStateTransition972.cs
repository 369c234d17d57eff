/*
 * Resolves a special state of a prediction DFA used while parsing a table reference: it checks,
 * without consuming input, whether the next token reads TABLESAMPLE in any case and the syntactic
 * predicate also holds, and otherwise picks state 2.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

#define ABANDON_BACKTRACK

using System;
using Antlr.Runtime;
using Extensions = Talmerex.VisualExpert.ParserV2.Grammars.Extensions;
using Talmerex.VisualExpert.Common;


namespace Talmerex.VisualExpert.ParserV2.Grammars
{
public partial class TransactSQLParser : BaseParser
{
    private int SpecialStateTransition972(Antlr.Runtime.DFA dfa, int s, Antlr.Runtime.IIntStream input)
    {
        ITokenStream reader = (ITokenStream)input;
        int _s = s;
        int current;
        int index;
        switch ( s )
        {
        		case 0:
        		    current = reader.LA(1);
        		    index = reader.Index;
                 	// Rewinding to the last mark and seeking back to the saved index afterwards
                 	// leaves the stream position unchanged, so the prediction consumes nothing.
                 	reader.Rewind(); s = -1;
         		    if( ( Extensions.equalsIgnoreCase(Extensions.getText(reader.LT(1)), "tablesample") && Extensions.equalsIgnoreCase(Extensions.getText(reader.LT(1)), "tablesample") && ( (EvaluatePredicate(synpred527_TransactSQL_fragment)) ) ) ) { s = DROP; }
        		    else s = 2;
         		    
        		    input.Seek(index); if ( s >= 0 ) return s;
        		    break;
        }
        // While backtracking, failure is flagged and -1 returned instead of throwing, letting the
        // enclosing speculative attempt try another alternative.
        if (state.backtracking > 0) {state.failed = true; return -1;}
        NoViableAltException nvae_s972 =
            new NoViableAltException(dfa.Description, 972, _s, (IIntStream) input);
        dfa.Error(nvae_s972);
        throw nvae_s972;
    }
}
}
