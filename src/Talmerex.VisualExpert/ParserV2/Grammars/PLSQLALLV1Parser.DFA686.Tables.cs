/*
 * Builds DFA686's tables once per type in a static constructor. The transition rows are assembled
 * by concatenating runs of identical encoded strings instead of listing each one. Then eot, eof
 * and the other per-state arrays are unpacked, and each row is unpacked into the jagged transition
 * table.
 */
using System.Collections.Generic;
using System.Linq;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

		#pragma warning disable 168, 219
		#pragma warning disable 162

namespace Talmerex.VisualExpert.ParserV2.Grammars 
{
	public partial class PLSQLALLV1Parser : BaseParser
	{
		private partial class DFA686 : Antlr.Runtime.DFA
		{
			static DFA686()
			{
				// Runs are appended in order, so row numbers follow the counts. Rows 0-3 are
				// empty, row 4 holds the encoded pair, rows 5-8 are empty, rows 9-21 hold the
				// pair, and so on. The counts sum to 526 rows, one per state, so changing any
				// count shifts every later state.
				DFA686_transitionS = Enumerable.Repeat("", 4)
					.Concat(Enumerable.Repeat("\u0001\uFFFF", 1))
					.Concat(Enumerable.Repeat("", 4))
					.Concat(Enumerable.Repeat("\u0001\uFFFF", 13))
					.Concat(Enumerable.Repeat("", 58))
					.Concat(Enumerable.Repeat("\u0001\uFFFF", 14))
					.Concat(Enumerable.Repeat("", 1))
					.Concat(Enumerable.Repeat("\u0001\uFFFF", 189))
					.Concat(Enumerable.Repeat("", 52))
					.Concat(Enumerable.Repeat("\u0001\uFFFF", 190))
					.ToArray();
				// eot and eof are unpacked from the same encoded string, so both tables come out
				// identical.
				DFA686_eot = Antlr.Runtime.DFA.UnpackEncodedString("\u020E\uFFFF");
				DFA686_eof = Antlr.Runtime.DFA.UnpackEncodedString("\u020E\uFFFF");
				DFA686_min = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA686_minS);
				DFA686_max = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA686_maxS);
				DFA686_accept = Antlr.Runtime.DFA.UnpackEncodedString(DFA686_acceptS);
				DFA686_special = Antlr.Runtime.DFA.UnpackEncodedString(DFA686_specialS);
				// The row count is taken from the assembled array, so the loop stays in step with
				// the Repeat counts above.
				int numStates = DFA686_transitionS.Length;
				DFA686_transition = new short[numStates][];
				for (int i = 0; i < numStates; i++)
				{
					// Each row is unpacked on its own, so rows can differ in length.
					DFA686_transition[i] = Antlr.Runtime.DFA.UnpackEncodedString(DFA686_transitionS[i]);
				}
			}
		}
#pragma warning restore
	}
}
