/*
 * Holds two ANTLR prediction DFAs for the PL/SQL parser, DFA228 and DFA234. Each class keeps its
 * state tables as encoded string constants that are unpacked once into static arrays. DFA228's
 * static constructor fills its tables, and its instance constructor copies them into the base DFA
 * fields so base prediction logic can use them.
 */
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars;

public partial class PLSQLALLV1Parser : BaseParser
{
    private partial class DFA228 : DFA
    {
        /// <summary>
        /// Text of the grammar decision this DFA predicts, used when reporting prediction failures.
        /// </summary>
        public override string Description => "1186:2: ( range_subpartition_desc | list_subpartition_desc | hash_subpartition_desc )";

        /// <summary>
        /// Runs once before the first DFA228 is built, so every instance shares these static
        /// tables.
        /// </summary>
        static DFA228()
        {
            DFA228_transitionS = new string[65]
            {
                "", "", "", "", "", "", "", "", "", "",
                "", "", "", "", "", "", "", "", "", "",
                "", "", "", "", "", "", "", "", "", "",
                "", "", "", "", "", "", "", "", "", "",
                "", "", "", "", "", "", "", "", "", "",
                "", "", "", "", "", "", "", "", "", "",
                "", "", "", "", ""
            };
            DFA228_eot = DFA.UnpackEncodedString("A\uffff");
            DFA228_eof = DFA.UnpackEncodedString("A\uffff");
            DFA228_min = DFA.UnpackEncodedStringToUnsignedChars("");
            DFA228_max = DFA.UnpackEncodedStringToUnsignedChars("");
            DFA228_accept = DFA.UnpackEncodedString("");
            DFA228_special = DFA.UnpackEncodedString("");
            // Row count comes from the string array, so the transition table gets one unpacked row
            // per entry of DFA228_transitionS.
            int num = DFA228_transitionS.Length;
            DFA228_transition = new short[num][];
            for (int i = 0; i < num; i++)
            {
                DFA228_transition[i] = DFA.UnpackEncodedString(DFA228_transitionS[i]);
            }
        }

        /// <summary>
        /// The recognizer is stored for base prediction, and the handler is used for special
        /// states.
        /// </summary>
        public DFA228(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
            : base(specialStateTransition)
        {
            base.recognizer = recognizer;
            // Matches the decision number in Description.
            decisionNumber = 228;
            eot = DFA228_eot;
            eof = DFA228_eof;
            min = DFA228_min;
            max = DFA228_max;
            accept = DFA228_accept;
            special = DFA228_special;
            transition = DFA228_transition;
        }

        /// <summary>
        /// Empty body, so this DFA adds no handling of its own when a no-viable-alternative
        /// exception is reported to it.
        /// </summary>
        public override void Error(NoViableAltException nvae)
        {
        }
    }

    private partial class DFA234 : DFA
    {
        /// <summary>
        /// Encoded source for DFA234_eot, in the same form DFA228 unpacks with
        /// DFA.UnpackEncodedString.
        /// </summary>
        private const string DFA234_eotS = "A\uffff";

        private const string DFA234_eofS = "A\uffff";

        private const string DFA234_minS = "";

        private const string DFA234_maxS = "";

        private const string DFA234_acceptS = "";

        private const string DFA234_specialS = "";

        /// <summary>
        /// Shared static tables that match DFA228's fields one for one.
        /// </summary>
        private static readonly string[] DFA234_transitionS;

        private static readonly short[] DFA234_eot;

        private static readonly short[] DFA234_eof;

        private static readonly char[] DFA234_min;

        private static readonly char[] DFA234_max;

        private static readonly short[] DFA234_accept;

        private static readonly short[] DFA234_special;

        private static readonly short[][] DFA234_transition;
    }
}
