			
/*
 * Builds the transition rows of decision 356 with Enumerable.Repeat from runs of identical
 * entries, in a static constructor. It then unpacks every table, overwriting the values set by the
 * field initializers, and decodes each row so that the base DFA can index transitions by state
 * number.
 */
using System.Collections.Generic;
using System.Linq;
using IList		= System.Collections.IList;
using ArrayList	= System.Collections.ArrayList;
using DictionaryEntry = System.Collections.DictionaryEntry;


using Antlr.Runtime;
using IToken		= Antlr.Runtime.IToken;
using IEnumerable	= System.Collections.IEnumerable;

using Talmerex.VisualExpert.ParserV2;


namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{

using Antlr.Runtime.Tree;
using Tree = Antlr.Runtime.Tree.ITree;


/// <summary>
/// Grammaire PL/SQL complete d'Oracle
/// </summary>
public partial class PLSQLALLV1Parser : BaseParser
{
	#region DFA
	private partial class DFA356 : DFA
	{
		static DFA356()
		{
			// Rows are appended in order, so the counts fix the state numbers. States 0-3, 20-58,
			// 291-373 and 606-667 get empty rows, while states 4-19, 59-290 and 374-605 get
			// predicatedState. That makes 668 rows in all (4+16+39+232+83+232+62), and changing
			// any count shifts every later state.
			const string predicatedState = "\u0001\uFFFF";
			List<string> transitions = new List<string>();
			transitions.AddRange( Enumerable.Repeat( "", 4 ) );
			transitions.AddRange( Enumerable.Repeat( predicatedState, 16 ) );
			transitions.AddRange( Enumerable.Repeat( "", 39 ) );
			transitions.AddRange( Enumerable.Repeat( predicatedState, 232 ) );
			transitions.AddRange( Enumerable.Repeat( "", 83 ) );
			transitions.AddRange( Enumerable.Repeat( predicatedState, 232 ) );
			transitions.AddRange( Enumerable.Repeat( "", 62 ) );
			DFA356_transitionS = transitions.ToArray();

			DFA356_eot = DFA.UnpackEncodedString( DFA356_eotS );
			DFA356_eof = DFA.UnpackEncodedString( DFA356_eofS );
			DFA356_min = DFA.UnpackEncodedStringToUnsignedChars( DFA356_minS );
			DFA356_max = DFA.UnpackEncodedStringToUnsignedChars( DFA356_maxS );
			DFA356_accept = DFA.UnpackEncodedString( DFA356_acceptS );
			DFA356_special = DFA.UnpackEncodedString( DFA356_specialS );

			int numStates = DFA356_transitionS.Length;
			DFA356_transition = new short[numStates][];
			for ( int i=0; i < numStates; i++ ) {
				DFA356_transition[i] = DFA.UnpackEncodedString( DFA356_transitionS[i] );
			}
		}
	}

	#endregion


};

} // namespace Talmerex.VisualExpert.ParserV2.Grammars
