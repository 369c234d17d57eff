/*
 * Completes DFA394 with its constructor, Description and Error. It also declares the packed
 * constants and static table fields of DFA425, whose constructor follows in the next file.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using Antlr.Runtime;
    using IList = System.Collections.IList;
    using ArrayList = System.Collections.ArrayList;

    using IDictionary = System.Collections.IDictionary;
    using Hashtable = System.Collections.Hashtable;


    using System.Collections.Generic;

    public partial class GenericSQLParser : BaseParser
    {
        private partial class DFA394 : DFA
        {
            /// <summary>
            /// Points the base DFA at the static tables declared in the DFA394 part of the previous
            /// file and sets decision number 394.
            /// </summary>
            public DFA394(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition) : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                this.decisionNumber = 394;
                this.eot = DFA394_eot;
                this.eof = DFA394_eof;
                this.min = DFA394_min;
                this.max = DFA394_max;
                this.accept = DFA394_accept;
                this.special = DFA394_special;
                this.transition = DFA394_transition;
            }

            /// <summary>
            /// Grammar 2831:2: identifier_esc_seq is chosen when its trial parse succeeds,
            /// otherwise exp. Unlike DFA393, this predicate does not require a following RSQUARE or
            /// COMMA.
            /// </summary>
            public override string Description { get { return "2831:2: ( ( identifier_esc_seq )=>aliasID3= identifier_esc_seq |indexExp2= exp )"; } }
            public override void Error(NoViableAltException nvae)
            {
            }
        }

        private partial class DFA425 : DFA
        {
            /// <summary>
            /// Packed constants for DFA425, the loopback decision whose constructor and Description
            /// follow in the next file.
            /// </summary>
            const string DFA425_eotS =
                "<\uffff";
            const string DFA425_eofS =
                "";
            const string DFA425_minS =
                "";
            const string DFA425_maxS =
                "";
            const string DFA425_acceptS =
                "";
            const string DFA425_specialS =
                "";
            /// <summary>
            /// Holds the packed transition rows, one per state, that DFA425_transition is built
            /// from.
            /// </summary>
            static readonly string[] DFA425_transitionS;

            static readonly short[] DFA425_eot;
            static readonly short[] DFA425_eof;
            static readonly char[] DFA425_min;
            static readonly char[] DFA425_max;
            static readonly short[] DFA425_accept;
            static readonly short[] DFA425_special;
            static readonly short[][] DFA425_transition;
        }
    }
}
