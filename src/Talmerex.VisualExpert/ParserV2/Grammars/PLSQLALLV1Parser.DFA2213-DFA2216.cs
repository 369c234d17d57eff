/*
 * DFA2213 decides whether an optional out_of_line_part_storage_list follows. Its constructor hands
 * the ANTLR base DFA the DFA2213 tables so the base can walk them token by token during
 * prediction. DFA2216 carries its encoded table strings and declares the static arrays that
 * receive its unpacked tables.
 */
using System;
using Antlr.Runtime;
using List  = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    public partial class PLSQLALLV1Parser : BaseParser
    {
        partial class DFA2213 : DFA {
			public DFA2213(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                this.decisionNumber = 2213;
                this.eot = DFA2213_eot;
                this.eof = DFA2213_eof;
                this.min = DFA2213_min;
                this.max = DFA2213_max;
                this.accept = DFA2213_accept;
                this.special = DFA2213_special;
                this.transition = DFA2213_transition;
            }

            /// <summary>
            /// Grammar line and column plus the rule text. The group is optional, so prediction
            /// chooses between entering out_of_line_part_storage_list and skipping it.
            /// </summary>
            public override string Description { get { return "14296:1: ( out_of_line_part_storage_list )?"; } }

			/// <summary>
			/// The empty override adds no action before the base DFA throws its exception.
			/// </summary>
			public override void Error(NoViableAltException nvae) {
			}
        }

        private partial class DFA2216 : DFA
        {
			private const string DFA2216_eotS =
				"ǅ\uffff";
			private const string DFA2216_eofS =
				"";
			private const string DFA2216_minS =
				"";
			private const string DFA2216_maxS =
				"";
			private const string DFA2216_acceptS =
				"";
			private const string DFA2216_specialS =
				"";
			private static readonly string[] DFA2216_transitionS;

			private static readonly short[] DFA2216_eot;
			private static readonly short[] DFA2216_eof;
			private static readonly char[] DFA2216_min;
			private static readonly char[] DFA2216_max;
			private static readonly short[] DFA2216_accept;
			private static readonly short[] DFA2216_special;
			private static readonly short[][] DFA2216_transition;
        }
    }
}
