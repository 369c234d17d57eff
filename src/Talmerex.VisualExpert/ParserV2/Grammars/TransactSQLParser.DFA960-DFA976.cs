/*
 * Adds three prediction decisions to the parser, each built with a special-state handler that the
 * base DFA calls for states flagged in its special table. DFA960 decides the optional table-hint
 * group. DFA972 decides whether an optional tablesample_clause follows, unpacking its rows in a
 * static constructor. DFA976 declares here only its encoded constants and its transition field.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using System.CodeDom.Compiler;
    using Antlr.Runtime;
    using Antlr.Runtime.Tree;
    using Talmerex.VisualExpert.ParserV2;

    public partial class TransactSQLParser : BaseParser
    {
        private partial class DFA960 : DFA
        {
            
            /// <summary>
            /// Assigns references to shared static tables. The base DFA keeps the handler and calls
            /// it when prediction enters a state whose special entry is non-negative.
            /// </summary>
            public DFA960(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                this.decisionNumber = 960;
                this.eot = DFA960_eot;
                this.eof = DFA960_eof;
                this.min = DFA960_min;
                this.max = DFA960_max;
                this.accept = DFA960_accept;
                this.special = DFA960_special;
                this.transition = DFA960_transition;
            }
            public override string Description
            {
                // The ( ( WITH )? LPAREN )=> prefix is a syntactic predicate: the hint list is
                // entered only when lookahead matches an optional WITH followed by LPAREN.
                get { return "4080:6: ( ( ( WITH )? LPAREN )=> ( WITH )? LPAREN tableHint ( ( COMMA )? tableHint )* RPAREN )?"; }
            }
            public override void Error(NoViableAltException nvae)
            {
            }
        }
        private partial class DFA972 : DFA
        {
            /// <summary>
            /// Run-length encoded constants, unpacked by the static field initializers below.
            /// </summary>
            private const string DFA972_eotS =
                "B\uFFFF";
            private const string DFA972_eofS =
                "";
            private const string DFA972_minS =
                "";
            private const string DFA972_maxS =
                "";
            private const string DFA972_acceptS =
                "";
            private const string DFA972_specialS =
                "";
            /// <summary>
            /// 66 encoded rows, one per state, in state order.
            /// </summary>
            private static readonly string[] DFA972_transitionS = {
			    "",
			    "\x1\uffff",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    "",
			    ""
	    };

            /// <summary>
            /// These initializers run before the static constructor body, which depends only on
            /// DFA972_transitionS, already set above them.
            /// </summary>
            private static readonly short[] DFA972_eot = DFA.UnpackEncodedString(DFA972_eotS);
            private static readonly short[] DFA972_eof = DFA.UnpackEncodedString(DFA972_eofS);
            private static readonly char[] DFA972_min = DFA.UnpackEncodedStringToUnsignedChars(DFA972_minS);
            private static readonly char[] DFA972_max = DFA.UnpackEncodedStringToUnsignedChars(DFA972_maxS);
            private static readonly short[] DFA972_accept = DFA.UnpackEncodedString(DFA972_acceptS);
            private static readonly short[] DFA972_special = DFA.UnpackEncodedString(DFA972_specialS);
            private static readonly short[][] DFA972_transition;

            /// <summary>
            /// Expands each row with UnpackEncodedString. For example, a row encoded as count 2,
            /// value 4, then count 1, value 9 unpacks to {4, 4, 9}.
            /// </summary>
            static DFA972()
            {
                int numStates = DFA972_transitionS.Length;
                DFA972_transition = new short[numStates][];
                for (int i = 0; i < numStates; i++)
                {
                    DFA972_transition[i] = DFA.UnpackEncodedString(DFA972_transitionS[i]);
                }
            }

            
            /// <summary>
            /// Forwards the handler to the base class. DFA972_special decides which states invoke
            /// it.
            /// </summary>
            public DFA972(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                this.decisionNumber = 972;
                this.eot = DFA972_eot;
                this.eof = DFA972_eof;
                this.min = DFA972_min;
                this.max = DFA972_max;
                this.accept = DFA972_accept;
                this.special = DFA972_special;
                this.transition = DFA972_transition;
            }
            public override string Description
            {
                // The tablesample_key predicate allows the clause to be taken only when that
                // keyword comes next.
                get { return "4119:6: ( ( tablesample_key )=> tablesample_clause )?"; }
            }
            public override void Error(NoViableAltException nvae)
            {
            }
        }
        private partial class DFA976 : DFA
        {
            /// <summary>
            /// Encoded constants for DFA976 in the same run-length form.
            /// </summary>
            private const string DFA976_eotS =
                "£\uFFFF";
            private const string DFA976_eofS =
                "";
            private const string DFA976_minS =
                "";
            private const string DFA976_maxS =
                "";
            private const string DFA976_acceptS =
                "";
            private const string DFA976_specialS =
                "";

            /// <summary>
            /// No initializer here; DFA976's static constructor assigns one row per entry of
            /// DFA976_transitionS.
            /// </summary>
            private static readonly short[][] DFA976_transition;
        }
    }
}
