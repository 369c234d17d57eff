/*
 * Holds ANTLR 3 prediction data for two decisions of the PL/SQL parser as nested DFA classes. Each
 * class feeds static packed tables to the Antlr.Runtime DFA base, which walks them on lookahead
 * tokens to choose an alternative.
 */
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	public partial class PLSQLALLV1Parser : BaseParser
	{
		private partial class DFA476 : DFA
		{
            /// <summary>
            /// All tables must be assigned here before the base prediction code reads them;
            /// decisionNumber tags this decision in error reports.
            /// </summary>
            public DFA476(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition) : base(specialStateTransition)
            {
                base.recognizer = recognizer;
                decisionNumber = 476;
                eot = DFA476_eot;
                eof = DFA476_eof;
                min = DFA476_min;
                max = DFA476_max;
                accept = DFA476_accept;
                special = DFA476_special;
                transition = DFA476_transition;
            }

            /// <summary>
            /// Text for diagnostics: the grammar location and the choice being predicted, where
            /// function_call wins only if its syntactic predicate succeeds, otherwise expression.
            /// </summary>
            public override string Description
            {
                get
                {
                    return "2410:32: ( ( function_call )=> function_call | expression )";
                }
            }

			/// <summary>
			/// Overrides the base error hook with no action.
			/// </summary>
			public override void Error(NoViableAltException nvae)
			{
			}
        }
        private partial class DFA481 : DFA
        {
        private const string DFA481_eotS =
            "\u01c6\uffff";
        private const string DFA481_eofS =
            "";
        private const string DFA481_minS =
            "";
        private const string DFA481_maxS =
            "";
        private const string DFA481_acceptS =
            "";
        private const string DFA481_specialS =
            "";
        private static readonly string[] DFA481_transitionS = new string[]
        {
        };
        
        /// <summary>
        /// The packed strings are decoded once per type into the arrays the DFA fields later point
        /// at.
        /// </summary>
        private static readonly short[] DFA481_eot = DFA.UnpackEncodedString(DFA481_eotS);
        
        private static readonly short[] DFA481_eof = DFA.UnpackEncodedString(DFA481_eofS);
        private static readonly char[] DFA481_min = DFA.UnpackEncodedStringToUnsignedChars(DFA481_minS);
        private static readonly char[] DFA481_max = DFA.UnpackEncodedStringToUnsignedChars(DFA481_maxS);
        private static readonly short[] DFA481_accept = DFA.UnpackEncodedString(DFA481_acceptS);
        private static readonly short[] DFA481_special = DFA.UnpackEncodedString(DFA481_specialS);
        private static readonly short[][] DFA481_transition;
        }
	}
}
