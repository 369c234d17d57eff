// The variable 'variable' is assigned but its value is never used.
#pragma warning disable 168, 219
// Unreachable code detected.
#pragma warning disable 162

using System.CodeDom.Compiler;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
using Regex = System.Text.RegularExpressions.Regex;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class PLSQLALLV1Parser : BaseParser
{
    #region DFA
    private partial class DFA250 : DFA
    {
        /// <summary>
        /// Runs once, before the first DFA250 is created or a static member is used.
        /// DFA250_transitionS must be assigned first because the last step unpacks it. Each string
        /// in it is one state's outgoing edges, and the first entry is the only non-empty row.
        /// </summary>
        static DFA250()
        {
            DFA250_transitionS = new string[] {
                "\u0001\u0001",
                "", "", "", "", "", "", "", "", "", "", "", "", "",
                "", "", "", "", "", "", "", "", "", "", "", "", "",
                "", "", "", "", "", "", "", "", "", "", "", "", "",
                "", "", "", "", "", "", "", "", "", "", "", "", "",
                "", "", "", "", "", "", "", "", "", "", "", "", ""
            };

            // The eot and eof tables are unpacked from the same encoded string, so both arrays
            // have identical contents.
            DFA250_eot = DFA.UnpackEncodedString("B\uFFFF");
            DFA250_eof = DFA.UnpackEncodedString("B\uFFFF");
            DFA250_min = DFA.UnpackEncodedStringToUnsignedChars(DFA250_minS);
            DFA250_max = DFA.UnpackEncodedStringToUnsignedChars(DFA250_maxS);
            DFA250_accept = DFA.UnpackEncodedString(DFA250_acceptS);
            DFA250_special = DFA.UnpackEncodedString(DFA250_specialS);
            // UnpackEncodedStringArray unpacks each row, as the explicit loops in other DFAs do,
            // and empty strings become rows with no edges.
            DFA250_transition = DFA.UnpackEncodedStringArray(DFA250_transitionS);
        }

        public DFA250( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition )
            : base(specialStateTransition)
        {
            this.recognizer = recognizer;
            this.decisionNumber = 250;
            this.eot = DFA250_eot;
            this.eof = DFA250_eof;
            this.min = DFA250_min;
            this.max = DFA250_max;
            this.accept = DFA250_accept;
            this.special = DFA250_special;
            this.transition = DFA250_transition;
        }

        /// <summary>
        /// A required choice among three subpartition forms, with no skip alternative. If nothing
        /// is predicted, the base DFA raises NoViableAltException, or flags failure while
        /// backtracking.
        /// </summary>
        public override string Description { get { return "1289:3: ( add_range_subpartition | add_hash_subpartition | add_list_subpartition )"; } }

        /// <summary>
        /// The hook is empty, so the base alone decides how a failed prediction is reported.
        /// </summary>
        public override void Error(NoViableAltException nvae)
        {
        }
    }

    private partial class DFA290 : DFA
    {
        private const string DFA290_eotS =
            "0\uFFFF";
        private const string DFA290_eofS =
            "0\uFFFF";
        private const string DFA290_minS =
            "";
        private const string DFA290_maxS =
            "";
        private const string DFA290_acceptS =
            "";
        private const string DFA290_specialS =
            "";
        /// <summary>
        /// An empty array rather than null, so reading its Length gives zero.
        /// </summary>
        private static readonly string[] DFA290_transitionS = new string[0];

        private static readonly short[] DFA290_eot;
        private static readonly short[] DFA290_eof;
        private static readonly char[] DFA290_min;
        private static readonly char[] DFA290_max;
        private static readonly short[] DFA290_accept;
        private static readonly short[] DFA290_special;
        private static readonly short[][] DFA290_transition;
    }
    #endregion
}
}
