/*
 * Completes DFA653 with the constructor that binds the tables declared in the DFA646-DFA653 file,
 * plus its Description and error hook. It also declares the encoded constants and field slots for
 * DFA655. DFA653 decides, on each pass of a one-or-more loop, whether to repeat and with which of
 * three alternatives.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System;
using Antlr.Runtime;
using Antlr.Runtime.Tree;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using System;
    public partial class PLSQLALLV1Parser : BaseParser
    {
        private partial class DFA653 : DFA
        {
            /// <summary>
            /// The base class keeps the handler; this body copies only array references, so
            /// instances share the tables.
            /// </summary>
            public DFA653(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                // Reported in NoViableAltException to identify this loop decision.
                this.decisionNumber = 653;
                this.eot = DFA653_eot;
                this.eof = DFA653_eof;
                this.min = DFA653_min;
                this.max = DFA653_max;
                this.accept = DFA653_accept;
                this.special = DFA653_special;
                this.transition = DFA653_transition;
            }

            public override string Description
            {
                get
                {
                    // A ()+ loopback: the loop has matched at least once. This decision picks
                    // another parenthesised storage list, a lob_segname, or securefile_key or
                    // basicfile_key, or it leaves the loop.
                    return "()+ loopback of 3177:3: ( ( LEFT_PAREN )=> LEFT_PAREN lob_storage_parameters RIGHT_PAREN | ( lob_segname )=> lob_segname | ( securefile_key | basicfile_key ) )+";
                }
            }

            /// <summary>
            /// Empty, so failure surfaces only as the exception thrown by the runtime.
            /// </summary>
            public override void Error(NoViableAltException nvae)
            {
            }
        }

        private partial class DFA655 : DFA
        {
            /// <summary>
            /// Count-value pairs for DFA655_eot; the empty constants that follow use the same
            /// format.
            /// </summary>
            private const string DFA655_eotS = "ĳ\uFFFF";
            private const string DFA655_eofS = "";
            private const string DFA655_minS = "";
            private const string DFA655_maxS = "";
            private const string DFA655_acceptS = "";
            private const string DFA655_specialS = "";
            private static readonly string[] DFA655_transitionS;

            private static readonly short[] DFA655_eot;
            private static readonly short[] DFA655_eof;
            private static readonly char[] DFA655_min;
            private static readonly char[] DFA655_max;
            private static readonly short[] DFA655_accept;
            private static readonly short[] DFA655_special;
            private static readonly short[][] DFA655_transition;
        }
    }
}
