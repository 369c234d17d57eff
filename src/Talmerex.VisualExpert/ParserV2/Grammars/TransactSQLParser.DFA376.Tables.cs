/*
 * Builds DFA376's per-state transition rows once per process: the static constructor expands each
 * encoded row string into its own short array, before any DFA376 instance takes a reference to the
 * table.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using Antlr.Runtime;
using IList 	= System.Collections.IList;
using ArrayList = System.Collections.ArrayList;

using Antlr.Runtime.Tree;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class TransactSQLParser : BaseParser
{
	#region DFA
	private partial class DFA376 : DFA
	{
		static DFA376()
		{
		    {
		        int numStates = DFA376_transitionS.Length;
		        DFA376_transition = new short[numStates][];
		        for ( int i=0; i < numStates; i++ )
		        {
		            DFA376_transition[i] = DFA.UnpackEncodedString(DFA376_transitionS[i]);
		        }
		    }
		}



	}
	#endregion 


}
}
