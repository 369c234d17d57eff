/*
 * Wires decision 354, described as an optional out-of-line partition storage list, to its tables,
 * and declares the encoded tables of decision 356. DFA354's constructor hands its static tables to
 * the Antlr DFA base class, and its empty Error override adds nothing before the exception is
 * thrown. DFA356's field initializers unpack a one-row transition table. Its static constructor
 * then replaces the encoded rows and every unpacked array, because a static constructor body runs
 * after all static field initializers.
 */
using Antlr.Runtime;
using IToken = Antlr.Runtime.IToken;

using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;

using Antlr.Runtime.Tree;
using System.Collections.Generic;
using System.Runtime.CompilerServices;


namespace Talmerex.VisualExpert.ParserV2.Grammars 
{

using Antlr.Runtime;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;


using Antlr.Runtime.Tree;

public partial class PLSQLALLV1Parser : BaseParser
{
    partial class DFA354 : DFA
    {

        public DFA354(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
            : base(specialStateTransition) {
            this.recognizer = recognizer;
            this.decisionNumber = 354;
            this.eot = DFA354_eot;
            this.eof = DFA354_eof;
            this.min = DFA354_min;
            this.max = DFA354_max;
            this.accept = DFA354_accept;
            this.special = DFA354_special;
            this.transition = DFA354_transition;
        }

        /// <summary>
        /// This is a ()? decision: the base class predicts whether the optional storage list is
        /// present, and the text identifies the decision in the exception.
        /// </summary>
        public override string Description { get { return "1784:1: ( out_of_line_part_storage_list )?"; } }
        public override void Error(NoViableAltException nvae) {
        }
    }
    private partial class DFA356 : Antlr.Runtime.DFA
    {

        const string DFA356_eotS =
        "ʌ\uffff";
        const string DFA356_eofS =
        "";
        const string DFA356_minS =
        "";
        const string DFA356_maxS =
        "";
        const string DFA356_acceptS =
        "";
        const string DFA356_specialS =
        "";
        /// <summary>
        /// The static constructor overwrites this one-row starting value before any prediction can
        /// read it.
        /// </summary>
        static readonly string[] DFA356_transitionS = {
			""
    };

        static readonly short[] DFA356_eot = DFA.UnpackEncodedString(DFA356_eotS);
        static readonly short[] DFA356_eof = DFA.UnpackEncodedString(DFA356_eofS);
        static readonly char[] DFA356_min = DFA.UnpackEncodedStringToUnsignedChars(DFA356_minS);
        static readonly char[] DFA356_max = DFA.UnpackEncodedStringToUnsignedChars(DFA356_maxS);
        static readonly short[] DFA356_accept = DFA.UnpackEncodedString(DFA356_acceptS);
        static readonly short[] DFA356_special = DFA.UnpackEncodedString(DFA356_specialS);
        static readonly short[][] DFA356_transition = DFA.UnpackEncodedStringArray(DFA356_transitionS);

    }

}
}
