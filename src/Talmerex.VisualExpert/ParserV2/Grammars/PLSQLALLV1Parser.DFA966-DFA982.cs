/*
 * Completes DFA966 with its constructor and declares DFA982's encoded constants and table fields.
 * DFA966 predicts the optional constraint_state by pointing the base DFA at its shared static
 * tables.
 */
#pragma warning disable 168, 219, 162, 693

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using System.Diagnostics.CodeAnalysis;


    using System.Collections.Generic;
    using IDictionary = System.Collections.IDictionary;
using Antlr.Runtime;


using Antlr.Runtime.Tree;

public partial class PLSQLALLV1Parser : BaseParser 
{
    private partial class DFA966 : DFA
    {
        /// <summary>
        /// Passes the special-state handler to the base and stores only references, so every DFA966
        /// instance reads the same static arrays.
        /// </summary>
        public DFA966( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition ) : base(specialStateTransition)
        {
            this.recognizer = recognizer;
            this.decisionNumber = 966;
            this.eot = DFA966_eot;
            this.eof = DFA966_eof;
            this.min = DFA966_min;
            this.max = DFA966_max;
            this.accept = DFA966_accept;
            this.special = DFA966_special;
            this.transition = DFA966_transition;
        }

        public override string Description 
        {
            get { return "5421:2: ( constraint_state )?"; }
        }

        /// <summary>
        /// Empty hook; the runtime throws the NoViableAltException after calling it.
        /// </summary>
        public override void Error(NoViableAltException nvae)
        {
        }
    }

    private partial class DFA982 : DFA
    {
        /// <summary>
        /// DFA982's constants in ANTLR count and value form.
        /// </summary>
        private const string DFA982_eotS =
            "Ӡ\uFFFF";
        private const string DFA982_eofS =
            "";
        private const string DFA982_minS =
            "";
        private const string DFA982_maxS =
            "";
        private const string DFA982_acceptS =
            "";
        private const string DFA982_specialS =
            "";
        /// <summary>
        /// Fields for DFA982's unpacked tables, with no initializer in this part.
        /// </summary>
        private static readonly string[] DFA982_transitionS;
        private static readonly short[] DFA982_eot;
        private static readonly short[] DFA982_eof;
        private static readonly char[] DFA982_min;
        private static readonly char[] DFA982_max;
        private static readonly short[] DFA982_accept;
        private static readonly short[] DFA982_special;
        private static readonly short[][] DFA982_transition;
    }

}
}
