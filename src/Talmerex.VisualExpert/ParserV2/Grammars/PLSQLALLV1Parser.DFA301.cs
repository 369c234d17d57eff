/*
 * DFA301 predicts whether the optional segment_attributes_clause follows. Its static constructor
 * unpacks the encoded transition rows into a shared jagged table once. Each instance then points
 * the ANTLR base DFA at those static tables.
 */
using Antlr.Runtime;
using ArrayList = System.Collections.ArrayList;

using IList 		= System.Collections.IList;

#pragma warning disable 168, 219
#pragma warning disable 162

using System.Collections.Generic;
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class PLSQLALLV1Parser : BaseParser
{
    private partial class DFA301 : DFA
    {
        /// <summary>
        /// Index i of DFA301_transitionS becomes state i's edge row, so the jagged array has one
        /// row per encoded string, kept in the same order.
        /// </summary>
        static DFA301()
        {
            int numStates = DFA301_transitionS.Length;
            DFA301_transition = new short[numStates][];
            for (int i=0; i < numStates; i++)
            {
                DFA301_transition[i] = DFA.UnpackEncodedString(DFA301_transitionS[i]);
            }
        }
#region DFA301
        public DFA301( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
			: base(specialStateTransition)
        {
                this.recognizer = recognizer;
                this.decisionNumber = 301;
                this.eot = DFA301_eot;
                this.eof = DFA301_eof;
                this.min = DFA301_min;
                this.max = DFA301_max;
                this.accept = DFA301_accept;
                this.special = DFA301_special;
                this.transition = DFA301_transition;
        }

        public override string Description { get { return "1521:1: ( segment_attributes_clause )?"; } }

        /// <summary>
        /// The empty hook leaves the base DFA's failure handling unchanged.
        /// </summary>
        public override void Error(NoViableAltException nvae)
        {
        }
#endregion DFA301
    }
}
} // namespace Talmerex.VisualExpert.ParserV2.Grammars
