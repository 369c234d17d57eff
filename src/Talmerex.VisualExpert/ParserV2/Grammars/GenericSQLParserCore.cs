/*
 * Picks between two parse branches in decision 174 by matching a syntactic predicate ahead of
 * time. Each known state saves the stream position, checks the predicate, restores the position
 * and returns the next state. A state outside 0–4 ends in failure: a flag while backtracking,
 * otherwise a reported syntax error.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars

{
    using System;

    using Antlr.Runtime;

    
    public partial class GenericSQLParser : BaseParser 
    {

	/// <summary>
	/// Cases 0–4 run identical logic, so for s = 3 a successful synpred40 match returns 14 and a
	/// failed one returns 2.
	/// </summary>
	private int SpecialStateTransition174(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
	{
	   	ITokenStream input = (ITokenStream)_input;
	   	int _s = s;
		switch ( s )
		{

               case 0 : 
                   int LA174_16977 = input.LA( 1 );
                   int index174_16977 = input.Index;
                   // Moves the stream back to its most recent mark, so the predicate is tried from
                   // the decision's starting token.
                   input.Rewind();
                   s = -1;

                   // The first branch wins when the fragment matches; the unconditional else makes
                   // state 2 the fallback.
                   if ( EvaluatePredicate(synpred40_GenericSQL_fragment) ) { s = 14; }

                   else if ( (true) ) { s = 2; }

                   // Restores the saved index so the predicate consumes no input whatever its
                   // outcome.
                   input.Seek(index174_16977);
                   if ( s >= 0 ) return s;
                   break;
               case 1 : 
                   int LA174_16992 = input.LA( 1 );
                   int index174_16992 = input.Index;
                   input.Rewind();
                   s = -1;

                   if ( EvaluatePredicate(synpred40_GenericSQL_fragment) ) { s = 14; }

                   else if ( (true) ) { s = 2; }

                   input.Seek(index174_16992);
                   if ( s >= 0 ) return s;
                   break;
               case 2 : 
                   int LA174_17007 = input.LA( 1 );
                   int index174_17007 = input.Index;
                   input.Rewind();
                   s = -1;

                   if ( EvaluatePredicate(synpred40_GenericSQL_fragment) ) { s = 14; }

                   else if ( (true) ) { s = 2; }

                   input.Seek(index174_17007);
                   if ( s >= 0 ) return s;
                   break;
               case 3 : 
                   int LA174_17023 = input.LA( 1 );
                   int index174_17023 = input.Index;
                   input.Rewind();
                   s = -1;

                   if ( EvaluatePredicate(synpred40_GenericSQL_fragment) ) { s = 14; }

                   else if ( (true) ) { s = 2; }

                   input.Seek(index174_17023);
                   if ( s >= 0 ) return s;
                   break;
               case 4 : 
                   int LA174_17040 = input.LA( 1 );
                   int index174_17040 = input.Index;
                   input.Rewind();
                   s = -1;

                   if ( EvaluatePredicate(synpred40_GenericSQL_fragment) ) { s = 14; }

                   else if ( (true) ) { s = 2; }

                   input.Seek(index174_17040);
                   if ( s >= 0 ) return s;
                   break;
		}
		// During a speculative match a throw would be wrong, so failure is only flagged and the
		// outer attempt can try another alternative.
		if (state.backtracking > 0) {state.failed = true; return -1;}
		NoViableAltException nvae174 =
            new NoViableAltException(dfa.Description, 174, _s, input);
		// The DFA reports the error before it is thrown to the caller.
		dfa.Error(nvae174);
		throw nvae174;
	}

 
    }
}
