/*
 * Adds the DFA612 constructor and error members to the tables declared in the DFA608-DFA612 file.
 * It also declares the full encoded table set for DFA634 and unpacks it with field initializers.
 * The DFA612 constructor hands its special-state handler to the base DFA and binds static arrays,
 * so prediction for decision 612 runs in the runtime base class over those tables.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System.ComponentModel;
using System;
using Antlr.Runtime;
using Talmerex.VisualExpert.Common;


namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{

public partial class PLSQLALLV1Parser : BaseParser
{
        private partial class DFA612 : DFA
        {
            /// <summary>
            /// The base class keeps the handler and calls it for states marked in the special
            /// table. The body binds the arrays without copying them.
            /// </summary>
            public DFA612(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition) : 
                    base(specialStateTransition)
            {
                this.recognizer = recognizer;
                // Decision number reported with the exception when no alternative matches.
                this.decisionNumber = 612;
                this.eot = DFA612_eot;
                this.eof = DFA612_eof;
                this.min = DFA612_min;
                this.max = DFA612_max;
                this.accept = DFA612_accept;
                this.special = DFA612_special;
                this.transition = DFA612_transition;
            }

            public override string Description
            {
                get
                {
                    // A three-way choice among subpartition_by_range, subpartition_by_list and
                    // subpartition_by_hash.
                    return
                        "2968:2: ( subpartition_by_range | subpartition_by_list | subpartition_by_hash )";
                }
            }

            public override void Error(NoViableAltException nvae)
            {
            }
        }	// DFA612

        private partial class DFA634 : DFA
        {
            /// <summary>
            /// Count-value pairs expanded into one entry per state.
            /// </summary>
            private const string DFA634_eotS =
                "\xC5\uffff";
            private const string DFA634_eofS =
                "";
            private const string DFA634_minS =
                "";
            private const string DFA634_maxS =
                "";
            private const string DFA634_acceptS =
                "";
                /// <summary>
                /// States given a non-negative entry here are resolved by the
                /// SpecialStateTransitionHandler passed to the constructor rather than by the rows.
                /// </summary>
                private const string DFA634_specialS =
                "\xC5\uffff}>";
            private static readonly string[] DFA634_transitionS = {
                    };

            private static readonly short[] DFA634_eot = DFA.UnpackEncodedString(DFA634_eotS);
            private static readonly short[] DFA634_eof = DFA.UnpackEncodedString(DFA634_eofS);
            private static readonly char[] DFA634_min = DFA.UnpackEncodedStringToUnsignedChars(DFA634_minS);
            private static readonly char[] DFA634_max = DFA.UnpackEncodedStringToUnsignedChars(DFA634_maxS);
            private static readonly short[] DFA634_accept = DFA.UnpackEncodedString(DFA634_acceptS);
            private static readonly short[] DFA634_special = DFA.UnpackEncodedString(DFA634_specialS);
            /// <summary>
            /// Unpacks every row with the same count-value rule as the per-state strings above. The
            /// initializers run top to bottom when DFA634 is first used.
            /// </summary>
            private static readonly short[][] DFA634_transition = DFA.UnpackEncodedStringArray(DFA634_transitionS);
        }	// DFA634
}
}
