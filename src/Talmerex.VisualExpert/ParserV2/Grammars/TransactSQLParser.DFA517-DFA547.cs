/*
 * Supplies prediction tables for two decisions of the T-SQL parser, each as a nested class derived
 * from the ANTLR runtime DFA. DFA517's constructor copies its static tables into the base fields
 * that the runtime reads while predicting, so they must be set before any prediction runs. DFA547
 * declares packed string forms of its tables next to the array fields used at prediction time.
 */
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    public partial class TransactSQLParser : BaseParser
    {
        private partial class DFA517 : Antlr.Runtime.DFA
        {
            /// <summary>
            /// Takes the owning recognizer and a handler that the base calls for states needing
            /// semantic checks or syntactic predicates.
            /// </summary>
            public DFA517(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                // The decision number ties this DFA to its grammar decision in error reports and
                // debugging.
                this.decisionNumber = 517;
                this.eot = DFA517_eot;
                this.eof = DFA517_eof;
                this.min = DFA517_min;
                this.max = DFA517_max;
                this.accept = DFA517_accept;
                this.special = DFA517_special;
                this.transition = DFA517_transition;
            }

            /// <summary>
            /// Text of the grammar loop this DFA predicts, used when describing a failed
            /// prediction.
            /// </summary>
            public override string Description
            {
                get { return "()* loopback of 2094:4: ( ( sql_statement )=> sql_statement | ( statements )=> statements | ( DROP )=> drop_statements | ( ALTER )=> alter_statement | ( CREATE TABLE )=> create_table_statement | ( CREATE ( unique_key )? ( clustered_key | nonclustered_key )? INDEX )=> create_index_statement | create_role_statement )*"; }
            }

            /// <summary>
            /// Overrides the base hook with an empty body, so nothing extra happens here when no
            /// alternative matches.
            /// </summary>
            public override void Error(NoViableAltException nvae)
            {

            }

        }


        private partial class DFA547 : Antlr.Runtime.DFA
        {
            private const string DFA547_eotS = "5\uFFFF";
            private const string DFA547_eofS = "5\uFFFF";
            private const string DFA547_minS = "\u03d2\0\uffff";
            private const string DFA547_maxS = "\u03d2\0\uffff";
            private const string DFA547_acceptS = "";
            private const string DFA547_specialS = "\u03d2\0\uffff}>";
            /// <summary>
            /// Per-state transition strings, kept alongside the array fields below that prediction
            /// reads.
            /// </summary>
            private static readonly string[] DFA547_transitionS;

            private static readonly short[] DFA547_eot;
            private static readonly short[] DFA547_eof;
            private static readonly char[] DFA547_min;
            private static readonly char[] DFA547_max;
            private static readonly short[] DFA547_accept;
            private static readonly short[] DFA547_special;
            private static readonly short[][] DFA547_transition;
        }
    }
}
