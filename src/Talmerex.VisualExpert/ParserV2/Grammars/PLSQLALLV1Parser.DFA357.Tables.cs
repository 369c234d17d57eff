#pragma warning disable 168, 219
#pragma warning disable 162

using System.Collections;
using System.Collections.Generic;
using Antlr.Runtime;

using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;

using IDictionary = System.Collections.Generic.IDictionary<object, object>;
using HashSet = System.Collections.Generic.HashSet<object>;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
	public partial class PLSQLALLV1Parser : BaseParser
	{
		private partial class DFA357 : DFA
		{
			private const string DFA357_eotS =
				"\u08F9\uFFFF";
			private const string DFA357_eofS =
				"";
			private const string DFA357_minS =
				"";
			private const string DFA357_maxS =
				"";
			private const string  DFA357_acceptS =
				"";
			private const string DFA357_specialS =
				"";
			private static readonly string[] DFA357_transitionS =
			{
				
			};

			private static readonly short[] DFA357_eot = DFA.UnpackEncodedString(DFA357_eotS);
			private static readonly short[] DFA357_eof = DFA.UnpackEncodedString(DFA357_eofS);
			private static readonly char[] DFA357_min = DFA.UnpackEncodedStringToUnsignedChars(DFA357_minS);
			private static readonly char[] DFA357_max = DFA.UnpackEncodedStringToUnsignedChars(DFA357_maxS);
			private static readonly short[] DFA357_accept = DFA.UnpackEncodedString(DFA357_acceptS);
			private static readonly short[] DFA357_special = DFA.UnpackEncodedString(DFA357_specialS);
			/// <summary>
			/// Readonly and without an initializer, this jagged table can be set only in a static
			/// constructor of DFA357.
			/// </summary>
			private static readonly short[][] DFA357_transition;
		}
	}
}
