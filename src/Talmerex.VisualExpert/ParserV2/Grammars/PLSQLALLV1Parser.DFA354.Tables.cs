/*
 * Holds the packed string tables and the matching array fields for one ANTLR 3 lookahead DFA
 * nested in the parser; the runtime's DFA base class predicts an alternative by walking states
 * with the eot, eof, min, max, accept, special and transition arrays.
 */
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    public partial class PLSQLALLV1Parser : BaseParser
    {
        private partial class DFA354 : DFA
        {
            private const string DFA354_eotS =
                "\u08f9\uffff";
            private const string DFA354_eofS =
                "";
            private const string DFA354_minS =
                "";
            private const string DFA354_maxS =
                "";
            private const string DFA354_acceptS =
                "";
            private const string DFA354_specialS =
                "";
            /// <summary>
            /// One encoded string per DFA state, listing that state's outgoing transitions.
            /// </summary>
            private static readonly string[] DFA354_transitionS;

            private static readonly short[] DFA354_eot;
            private static readonly short[] DFA354_eof;
            private static readonly char[] DFA354_min;
            private static readonly char[] DFA354_max;
            private static readonly short[] DFA354_accept;
            private static readonly short[] DFA354_special;
            /// <summary>
            /// One row of target states per DFA state, indexed by input symbol minus that state's
            /// min value.
            /// </summary>
            private static readonly short[][] DFA354_transition;
        }
    }
}
