/*
 * Holds four lookahead decisions of PLSQLALLV1Parser, each a DFA subclass whose encoded string
 * constants become static arrays once per type and are then walked by the base DFA to pick an
 * alternative. Every instance shares those static arrays: a constructor only stores references in
 * the base fields, records the decision number and keeps the parser and its special-state handler.
 * DFA1121 and DFA1125 decode their transition rows in a static constructor, one row per state,
 * after the field initializers have unpacked the per-state vectors. Each Description names the
 * grammar subrule the decision guards and ends up in error messages.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using Antlr.Runtime.Tree;
using System;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;
using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


using System.Collections.Generic;
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class PLSQLALLV1Parser : BaseParser
{
    #region DFA

    partial class DFA1026 : DFA
    {
        /// <summary>
        /// The handler is what the base DFA calls for states whose choice depends on predicates
        /// that only the parser can evaluate.
        /// </summary>
        public DFA1026( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition )
            : base(specialStateTransition)
        {
            // Kept so the base DFA can reach the owning parser while it predicts.
            this.recognizer = recognizer;
            // Identifies this decision in NoViableAltException data and debug output.
            this.decisionNumber = 1026;
            // Array assignment copies only the reference, so every DFA1026 instance reads the same
            // static tables; changing an element through one instance would affect them all.
            this.eot = DFA1026_eot;
            this.eof = DFA1026_eof;
            this.min = DFA1026_min;
            this.max = DFA1026_max;
            this.accept = DFA1026_accept;
            this.special = DFA1026_special;
            this.transition = DFA1026_transition;

        }

        /// <summary>
        /// Optional subrule: the prediction decides whether the overflow store-in clause with its
        /// parenthesised, comma-separated tablespace list follows, or whether it is skipped.
        /// </summary>
        public override string Description { get { return "5641:2: ( overflow_key store_key in_key LEFT_PAREN tablespace_name ( COMMA tablespace_name )* RIGHT_PAREN )?"; } }
        /// <summary>
        /// Empty override: a failed prediction gets no extra handling in this class.
        /// </summary>
        public override void Error( NoViableAltException nvae )
        {
        }
    }


    partial class DFA1121 : DFA
    {
        /// <summary>
        /// UnpackEncodedString expands (count, value) character pairs into a short array; for
        /// example, the pair (3, 7) would become 7, 7, 7.
        /// </summary>
        private const string DFA1121_eotS =
            "\x12\uFFFF";
        private const string DFA1121_eofS =
            "";
        private const string DFA1121_minS =
            "";
        private const string DFA1121_maxS =
            "";
        private const string DFA1121_acceptS =
            "";
        private const string DFA1121_specialS =
            "";

        /// <summary>
        /// One encoded string per DFA state, in state order; the static constructor turns entry i
        /// into transition row i.
        /// </summary>
        private static readonly string[] DFA1121_transitionS =
            {
                "",
                "",
                "",
                "\x1\uFFFF",
                "",
                "",
                "\x1\uFFFF",
                "",
                "",
                "",
                "",
                "",
                "",
                "\x1\uFFFF",
                "",
                "\x1\uFFFF",
                "",
                "\x1\uFFFF"
            };

        /// <summary>
        /// Static field initializers run in textual order before the static constructor body, so
        /// these vectors exist before any instance is built.
        /// </summary>
        private static readonly short[] DFA1121_eot = DFA.UnpackEncodedString(DFA1121_eotS);
        private static readonly short[] DFA1121_eof = DFA.UnpackEncodedString(DFA1121_eofS);
        private static readonly char[] DFA1121_min = DFA.UnpackEncodedStringToUnsignedChars(DFA1121_minS);
        private static readonly char[] DFA1121_max = DFA.UnpackEncodedStringToUnsignedChars(DFA1121_maxS);
        private static readonly short[] DFA1121_accept = DFA.UnpackEncodedString(DFA1121_acceptS);
        private static readonly short[] DFA1121_special = DFA.UnpackEncodedString(DFA1121_specialS);
        /// <summary>
        /// Assigned in the static constructor below because each row has to be unpacked on its own.
        /// </summary>
        private static readonly short[][] DFA1121_transition;

        static DFA1121()
        {
            // The row count follows the length of DFA1121_transitionS, so adding or removing a
            // state string changes the table size with no other edit.
            int numStates = DFA1121_transitionS.Length;
            DFA1121_transition = new short[numStates][];
            for ( int i=0; i < numStates; i++ )
            {
                // The array is jagged, so rows may differ in length; the base DFA bounds each
                // lookup with min and max for that state.
                DFA1121_transition[i] = DFA.UnpackEncodedString(DFA1121_transitionS[i]);
            }
        }

        /// <summary>
        /// Stores the shared DFA1121 tables in the base fields; the instance itself holds no state
        /// of its own.
        /// </summary>
        public DFA1121( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition )
            : base(specialStateTransition)
        {
            this.recognizer = recognizer;
            this.decisionNumber = 1121;
            this.eot = DFA1121_eot;
            this.eof = DFA1121_eof;
            this.min = DFA1121_min;
            this.max = DFA1121_max;
            this.accept = DFA1121_accept;
            this.special = DFA1121_special;
            this.transition = DFA1121_transition;

        }

        /// <summary>
        /// Optional tempfile clause: the prediction chooses between matching tempfile_key with one
        /// or more comma-separated file specifications and skipping the clause.
        /// </summary>
        public override string Description { get { return "6037:48: ( tempfile_key file_specification ( COMMA file_specification )* )?"; } }
        public override void Error( NoViableAltException nvae )
        {
        }
    }


    partial class DFA1125 : DFA
    {
        /// <summary>
        /// Same encoded end-of-token text as DFA1121.
        /// </summary>
        private const string DFA1125_eotS =
            "\x12\uFFFF";
        private const string DFA1125_eofS =
            "";
        private const string DFA1125_minS =
            "";
        private const string DFA1125_maxS =
            "";
        private const string DFA1125_acceptS =
            "";
        private const string DFA1125_specialS =
            "";

        /// <summary>
        /// Same per-state rows as DFA1121, in the same order.
        /// </summary>
        private static readonly string[] DFA1125_transitionS =
            {
                "",
                "",
                "",
                "\x1\uFFFF",
                "",
                "",
                "\x1\uFFFF",
                "",
                "",
                "",
                "",
                "",
                "",
                "\x1\uFFFF",
                "",
                "\x1\uFFFF",
                "",
                "\x1\uFFFF"
            };

        private static readonly short[] DFA1125_eot = DFA.UnpackEncodedString(DFA1125_eotS);
        private static readonly short[] DFA1125_eof = DFA.UnpackEncodedString(DFA1125_eofS);
        private static readonly char[] DFA1125_min = DFA.UnpackEncodedStringToUnsignedChars(DFA1125_minS);
        private static readonly char[] DFA1125_max = DFA.UnpackEncodedStringToUnsignedChars(DFA1125_maxS);
        private static readonly short[] DFA1125_accept = DFA.UnpackEncodedString(DFA1125_acceptS);
        private static readonly short[] DFA1125_special = DFA.UnpackEncodedString(DFA1125_specialS);
        private static readonly short[][] DFA1125_transition;

        /// <summary>
        /// Decodes one row per state, exactly as the DFA1121 static constructor does.
        /// </summary>
        static DFA1125()
        {
            int numStates = DFA1125_transitionS.Length;
            DFA1125_transition = new short[numStates][];
            for ( int i=0; i < numStates; i++ )
            {
                DFA1125_transition[i] = DFA.UnpackEncodedString(DFA1125_transitionS[i]);
            }
        }

        /// <summary>
        /// Wires the DFA1125 tables into the base DFA; the decision number is all that tells the
        /// two decisions apart at run time.
        /// </summary>
        public DFA1125( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition )
            : base(specialStateTransition)
        {
            this.recognizer = recognizer;
            this.decisionNumber = 1125;
            this.eot = DFA1125_eot;
            this.eof = DFA1125_eof;
            this.min = DFA1125_min;
            this.max = DFA1125_max;
            this.accept = DFA1125_accept;
            this.special = DFA1125_special;
            this.transition = DFA1125_transition;

        }

        /// <summary>
        /// Optional datafile clause: either datafile_key followed by comma-separated file
        /// specifications, or nothing.
        /// </summary>
        public override string Description { get { return "6042:43: ( datafile_key file_specification ( COMMA file_specification )* )?"; } }
        public override void Error( NoViableAltException nvae )
        {
        }
    }


    partial class DFA1279 : DFA
    {
        /// <summary>
        /// DFA1279 uses the same encoded text for its end-of-token and end-of-file vectors.
        /// </summary>
        private const string DFA1279_eotS =
            "Ƽ\uFFFF";
        private const string DFA1279_eofS =
            "Ƽ\uFFFF";
        private const string DFA1279_minS =
            "";
        private const string DFA1279_maxS =
            "";
        private const string DFA1279_acceptS =
            "";
        private const string DFA1279_specialS =
            "";

        private static readonly string[] DFA1279_transitionS;

        /// <summary>
        /// Unpacked once, when the type is first used; any later instance shares these arrays.
        /// </summary>
        private static readonly short[] DFA1279_eot = DFA.UnpackEncodedString(DFA1279_eotS);
        private static readonly short[] DFA1279_eof = DFA.UnpackEncodedString(DFA1279_eofS);
        private static readonly char[] DFA1279_min = DFA.UnpackEncodedStringToUnsignedChars(DFA1279_minS);
        private static readonly char[] DFA1279_max = DFA.UnpackEncodedStringToUnsignedChars(DFA1279_maxS);
        private static readonly short[] DFA1279_accept = DFA.UnpackEncodedString(DFA1279_acceptS);
        private static readonly short[] DFA1279_special = DFA.UnpackEncodedString(DFA1279_specialS);
        private static readonly short[][] DFA1279_transition;

    }
    #endregion DFA
}

}
