/*
 * Holds the packed string tables and the static array fields of the nested DFA397 class inside
 * PLSQLALLV1Parser. In the ANTLR runtime, the DFA base class reads per-state arrays like these
 * (end-of-token, end-of-file, minimum and maximum character, accept, special and transition) to
 * choose which alternative to take.
 */
using Antlr.Runtime;using Antlr.Runtime.Tree;using Hashtable = System.Collections.Hashtable;


namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
	public partial class PLSQLALLV1Parser : BaseParser
	{
		#region "Nested Classes"
		private partial class DFA397 : DFA
		{
			private const string DFA397_eotS =
				"Ț\uffff";
			private const string DFA397_eofS =
				"";
			private const string DFA397_minS =
				"";
			private const string DFA397_maxS =
				"";
			private const string DFA397_acceptS =
				"";
			private const string DFA397_specialS =
				"";
			private static readonly string[] DFA397_transitionS;

			private static readonly short[] DFA397_eot;
			private static readonly short[] DFA397_eof;
			private static readonly char[] DFA397_min;
			private static readonly char[] DFA397_max;
			private static readonly short[] DFA397_accept;
			private static readonly short[] DFA397_special;
			/// <summary>
			/// Jagged array with one inner array per state, which pairs it with the string array of
			/// transition rows declared above.
			/// </summary>
			private static readonly short[][] DFA397_transition;
		}

		#endregion
	}

}
