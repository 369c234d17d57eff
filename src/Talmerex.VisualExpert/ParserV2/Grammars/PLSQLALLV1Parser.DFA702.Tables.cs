/*
 * Declares decision 702's encoded tables and unpacks them through field initializers, which C#
 * runs in textual order the first time DFA702 is used. The row array goes through
 * DFA.UnpackEncodedStringArray, which unpacks each encoded row into its own short array.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System;

using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
	public partial class PLSQLALLV1Parser : BaseParser
	{
    private partial class DFA702: DFA
    {
        /// <summary>
        /// Count-value pairs for the per-state eot table.
        /// </summary>
        private const string DFA702_eotS =
            "\u00a8\uffff";
        private const string DFA702_eofS =
            "";
        private const string DFA702_minS =
            "";
        private const string DFA702_maxS =
            "";
        private const string DFA702_acceptS =
            "";
        private const string DFA702_specialS =
            "";
        private static readonly string[] DFA702_transitionS =
            {
                
            };

        /// <summary>
        /// Unpacked once, when the type is initialized. Each (count, value) pair becomes count
        /// copies of value, so a count of 2 with value 5 gives 5, 5.
        /// </summary>
        private static readonly short[] DFA702_eot = DFA.UnpackEncodedString(DFA702_eotS);
        private static readonly short[] DFA702_eof = DFA.UnpackEncodedString(DFA702_eofS);
        private static readonly char[] DFA702_min = DFA.UnpackEncodedStringToUnsignedChars(DFA702_minS);
        private static readonly char[] DFA702_max = DFA.UnpackEncodedStringToUnsignedChars(DFA702_maxS);
        private static readonly short[] DFA702_accept = DFA.UnpackEncodedString(DFA702_acceptS);
        private static readonly short[] DFA702_special = DFA.UnpackEncodedString(DFA702_specialS);
        /// <summary>
        /// Jagged result with one row per encoded string, in the same order.
        /// </summary>
        private static readonly short[][] DFA702_transition = DFA.UnpackEncodedStringArray(DFA702_transitionS);
    }
}
}
