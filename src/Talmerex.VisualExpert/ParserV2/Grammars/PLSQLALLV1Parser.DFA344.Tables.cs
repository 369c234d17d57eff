/*
 * Declares the prediction tables of decision 344 of the PL/SQL parser as encoded strings and
 * unpacks them into the arrays that the Antlr DFA base class reads by state number. Field
 * initializers fill the flat tables. The static constructor then builds the jagged transition
 * table, one row per encoded string.
 */
using Antlr.Runtime;
using System.CodeDom.Compiler;
using Talmerex.VisualExpert.Common;

#pragma warning disable 168, 219
#pragma warning disable 162

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class PLSQLALLV1Parser : BaseParser
{
    private partial class DFA344 : DFA
    {

        private const string DFA344_eotS =
            "ƻ\uffff";
        private const string DFA344_eofS =
            "ƻ\uffff";
        private const string DFA344_minS =
            "";
        private const string DFA344_maxS =
            "";
        private const string DFA344_acceptS =
            "";
        private const string DFA344_specialS =
            "";
        private static readonly string[] DFA344_transitionS =
        	{
        		"",
        		"",
        		""
        	};

        private static readonly short[] DFA344_eot = DFA.UnpackEncodedString(DFA344_eotS);
        private static readonly short[] DFA344_eof = DFA.UnpackEncodedString(DFA344_eofS);
        private static readonly char[] DFA344_min = DFA.UnpackEncodedStringToUnsignedChars(DFA344_minS);
        private static readonly char[] DFA344_max = DFA.UnpackEncodedStringToUnsignedChars(DFA344_maxS);
        private static readonly short[] DFA344_accept = DFA.UnpackEncodedString(DFA344_acceptS);
        private static readonly short[] DFA344_special = DFA.UnpackEncodedString(DFA344_specialS);
        private static readonly short[][] DFA344_transition;

        /// <summary>
        /// Runs after the static field initializers and before first use. The loop keeps the order,
        /// so row i of DFA344_transition is decoded from entry i of DFA344_transitionS.
        /// </summary>
        static DFA344()
        {
            int numStates = DFA344_transitionS.Length;
            DFA344_transition = new short[numStates][];
            for ( int i=0; i < numStates; i++ )
            {
                DFA344_transition[i] = DFA.UnpackEncodedString(DFA344_transitionS[i]);
            }
        }
    }
}
}
