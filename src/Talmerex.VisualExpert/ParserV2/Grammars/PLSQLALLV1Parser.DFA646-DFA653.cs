/*
 * Completes DFA646 with its constructor, an expression-bodied Description and an empty error hook,
 * binding the tables declared in the DFA642-DFA646 file. It also declares DFA653's encoded
 * constants and fields for the constructor in the DFA653-DFA655 file. All table state lives in
 * static arrays that instances share, and the runtime base class performs the prediction.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using System;
    using System.Collections.Generic;
    using Antlr.Runtime;
    using IList			= System.Collections.IList;
    using ArrayList		= System.Collections.ArrayList;

    public partial class PLSQLALLV1Parser : BaseParser
    {
        private partial class DFA646 : DFA
        {
            /// <summary>
            /// Passes on the handler for special states; the runtime calls it for any state whose
            /// special entry is non-negative.
            /// </summary>
            public DFA646(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition) : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                this.decisionNumber = 646;
                this.eot = DFA646_eot;
                this.eof = DFA646_eof;
                this.min = DFA646_min;
                this.max = DFA646_max;
                this.accept = DFA646_accept;
                this.special = DFA646_special;
                this.transition = DFA646_transition;
            }

            /// <summary>
            /// The optional group is guarded by a syntactic predicate on LEFT_PAREN. It is entered
            /// only when a trial match of LEFT_PAREN succeeds, then a lob_storage_parameters list
            /// and RIGHT_PAREN follow.
            /// </summary>
            public override string Description => "3146:13: ( ( LEFT_PAREN )=> LEFT_PAREN lob_storage_parameters RIGHT_PAREN )?";

            /// <summary>
            /// Leaves failure handling to the NoViableAltException the runtime throws after this
            /// call.
            /// </summary>
            public override void Error(NoViableAltException nvae)
            {
            }
        }

        private partial class DFA653 : DFA
        {
            /// <summary>
            /// Count-value pairs for DFA653_eot; the other constants share the encoding.
            /// </summary>
            private const string DFA653_eotS =
                "ζ\uFFFF";

            private const string DFA653_eofS =
                "";

            private const string DFA653_minS =
                "";

            private const string DFA653_maxS =
                "";

            private const string DFA653_acceptS =
                "";

            private const string DFA653_specialS =
                "";

            /// <summary>
            /// The static constructor does not unpack these rows; the DFA653 constructor reads the
            /// unpacked arrays below.
            /// </summary>
            private static readonly string[] DFA653_transitionS;

            private static readonly short[] DFA653_eot;
            private static readonly short[] DFA653_eof;
            private static readonly char[] DFA653_min;
            private static readonly char[] DFA653_max;
            private static readonly short[] DFA653_accept;
            private static readonly short[] DFA653_special;
            private static readonly short[][] DFA653_transition;
        }
    }
}
