/*
 * Supplies ANTLR 3 prediction automata for two decisions of the partial parser class. Each nested
 * DFA subclass fills the base class's table fields from static arrays, and the base Predict method
 * walks those tables to choose an alternative. DFA982 also labels its decision with grammar text.
 * DFA1012 builds its tables by unpacking compact string constants when the type is first used.
 */
using Antlr.Runtime;
using Talmerex.VisualExpert.ParserV2.Grammars;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class PLSQLALLV1Parser : BaseParser
{
    private partial class DFA982 : Antlr.Runtime.DFA
    {
        /// <summary>
        /// The special-transition handler goes to the base constructor so that states marked
        /// special are resolved by parser code instead of the tables; every table field must be set
        /// before Predict runs.
        /// </summary>
        public DFA982(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
            : base(specialStateTransition)
        {

            this.recognizer = recognizer;
            this.decisionNumber = 982;
            this.eot = DFA982_eot;
            this.eof = DFA982_eof;
            this.min = DFA982_min;
            this.max = DFA982_max;
            this.accept = DFA982_accept;
            this.special = DFA982_special;
            this.transition = DFA982_transition;
        }

        public override string Description
        {
            get { return "5509:2: ( on_range_partitioned_table | ( on_hash_partitioned_table )=> on_hash_partitioned_table | ( on_comp_partitioned_table )=> on_comp_partitioned_table )?"; }
        }

        /// <summary>
        /// The override is empty, so calling it has no effect here.
        /// </summary>
        public override void Error(NoViableAltException nvae)
        {

        }

    }

    private partial class DFA1012 : Antlr.Runtime.DFA
    {
        private const string DFA1012_eotS =
            "Ã\uFFFF";
        private const string DFA1012_eofS =
            "Ã\uFFFF";
        private const string DFA1012_minS =
            "";
        private const string DFA1012_maxS =
            "";
        private const string DFA1012_acceptS =
            "";
        private const string DFA1012_specialS =
            "";
        private static readonly string[] DFA1012_transitionS = {
        };

        /// <summary>
        /// UnpackEncodedString expands count/value pairs into a table; the char variant does the
        /// same for the min and max tables, and the array variant unpacks each transition row
        /// separately.
        /// </summary>
        private static readonly short[] DFA1012_eot = DFA.UnpackEncodedString(DFA1012_eotS);
        private static readonly short[] DFA1012_eof = DFA.UnpackEncodedString(DFA1012_eofS);
        private static readonly char[] DFA1012_min = DFA.UnpackEncodedStringToUnsignedChars(DFA1012_minS);
        private static readonly char[] DFA1012_max = DFA.UnpackEncodedStringToUnsignedChars(DFA1012_maxS);
        private static readonly short[] DFA1012_accept = DFA.UnpackEncodedString(DFA1012_acceptS);
        private static readonly short[] DFA1012_special = DFA.UnpackEncodedString(DFA1012_specialS);
        private static readonly short[][] DFA1012_transition = DFA.UnpackEncodedStringArray(DFA1012_transitionS);
    }
}
}
