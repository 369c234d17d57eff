/*
 * Prediction tables for two decision points of the PL/SQL parser, built on the ANTLR runtime DFA
 * class. DFA682's constructor copies its recognizer, decision number and state tables into the
 * base DFA fields that drive prediction. DFA686 declares packed string constants and static arrays
 * matching the table types the base class reads.
 */
#pragma warning disable 168, 219
#pragma warning disable 162
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{

using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;


public partial class PLSQLALLV1Parser : BaseParser
{
    private partial class DFA682 : DFA
    {


        /// <summary>
        /// The handler is passed to the base class, which uses it for states marked in the special
        /// table, such as those needing a predicate.
        /// </summary>
        public DFA682( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition )
            :
        	base(specialStateTransition)
    	{

            this.recognizer = recognizer;
            // The decision number identifies this choice point in error reports.
            this.decisionNumber = 682;
            this.eot = DFA682_eot;
            this.eof = DFA682_eof;
            this.min = DFA682_min;
            this.max = DFA682_max;
            this.accept = DFA682_accept;
            this.special = DFA682_special;
            this.transition = DFA682_transition;

        }

        /// <summary>
        /// The text names the grammar location and an optional subrule guarded by a syntactic
        /// predicate.
        /// </summary>
        public override string Description { get { return "3334:2: ( ( nested_table_col_properties_tail )=> nested_table_col_properties_tail )?"; } }

        /// <summary>
        /// Hook receiving the no-viable-alternative exception; this body takes no action.
        /// </summary>
        public override void Error( NoViableAltException nvae )
        {

        }
    }

    private partial class DFA686 : DFA
    {
        private const string DFA686_eotS = "Ȏ\uFFFF";
        private const string DFA686_eofS = "Ȏ\uFFFF";
        private const string DFA686_minS = "";
        private const string DFA686_maxS = "";
        private const string DFA686_acceptS = "";
        private const string DFA686_specialS = "";

        /// <summary>
        /// Holds one transition string per DFA state.
        /// </summary>
        private static readonly string[] DFA686_transitionS;

        private static readonly short[] DFA686_eot;
        private static readonly short[] DFA686_eof;
        private static readonly char[] DFA686_min;
        private static readonly char[] DFA686_max;
        private static readonly short[] DFA686_accept;
        private static readonly short[] DFA686_special;
        private static readonly short[][] DFA686_transition;
    }


}

}
