/*
 * Prediction automata for the PL/SQL parser's grammar decisions. Each nested DFA gives the ANTLR
 * runtime's DFA base a set of tables that it walks token by token to choose an alternative.
 * DFA2108 points the base fields at its tables in each instance. DFA2123 unpacks encoded strings
 * into shared static arrays when the class is first used, so every instance reads the same data.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System.Collections;
using System.Windows.Forms;
using Talmerex.VisualExpert;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;


	#pragma warning disable 1591

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{


public partial class PLSQLALLV1Parser : BaseParser 
{
    private partial class DFA2108 : DFA
    {
        /// <summary>
        /// The recognizer is kept so that, while the parser is backtracking, the base DFA can mark
        /// a failure instead of throwing.
        /// </summary>
        public DFA2108( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition ) : base( specialStateTransition )
        {

            this.recognizer = recognizer;
            this.decisionNumber = 2108;
            this.eot = DFA2108_eot;
            this.eof = DFA2108_eof;
            this.min = DFA2108_min;
            this.max = DFA2108_max;
            this.accept = DFA2108_accept;
            this.special = DFA2108_special;
            this.transition = DFA2108_transition;

        }
        /// <summary>
        /// Grammar line:column and rule text of the decision, which the base DFA puts into the
        /// NoViableAltException it builds. Here the rule is an optional id followed by =&gt; and
        /// guarded by a syntactic predicate.
        /// </summary>
        public override string Description { get { return "13474:10: ( ( id EQUALS_OP GREATER_THAN_OP )=>id1= id EQUALS_OP GREATER_THAN_OP )?"; } }
        /// <summary>
        /// The base calls this hook before it throws, and the empty body leaves that exception to
        /// propagate unchanged.
        /// </summary>
        public override void Error( NoViableAltException nvae )
        {
        }
        
    }

    private partial class DFA2123 : DFA
    {
        private const string DFA2123_eotS =
            "ƻ\uFFFF";
        private const string DFA2123_eofS =
            "";
        private const string DFA2123_minS =
            "";
        private const string DFA2123_maxS =
            "";
        private const string DFA2123_acceptS =
            "";
        private const string DFA2123_specialS =
            "";
        private static readonly string[] DFA2123_transitionS = {
        };
        
        private static readonly short[] DFA2123_eot = DFA.UnpackEncodedString(DFA2123_eotS);
        private static readonly short[] DFA2123_eof = DFA.UnpackEncodedString(DFA2123_eofS);
        private static readonly char[] DFA2123_min = DFA.UnpackEncodedStringToUnsignedChars(DFA2123_minS);
        private static readonly char[] DFA2123_max = DFA.UnpackEncodedStringToUnsignedChars(DFA2123_maxS);
        private static readonly short[] DFA2123_accept = DFA.UnpackEncodedString(DFA2123_acceptS);
        private static readonly short[] DFA2123_special = DFA.UnpackEncodedString(DFA2123_specialS);
        private static readonly short[][] DFA2123_transition;

        /// <summary>
        /// Runs after the static field initializers above, so DFA2123_transitionS is already set.
        /// Each encoded row becomes one state's edge row, and an empty array yields a table with
        /// zero rows.
        /// </summary>
        static DFA2123()
        {
            int numStates = DFA2123_transitionS.Length;
            DFA2123_transition = new short[numStates][];
            for ( int i=0; i < numStates; i++ )
            {
                DFA2123_transition[i] = DFA.UnpackEncodedString(DFA2123_transitionS[i]);
            }
        }
        
    }

 
    }
}
