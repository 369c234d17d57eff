/*
 * Completes two decision classes of the PL/SQL parser. DFA315's description names the add, modify,
 * rename and drop forms of a constraint clause, and DFA312's tables serve the one-or-more loop of
 * out-of-line constraints. DFA315's constructor hands its static tables to the Antlr DFA base
 * class, which predicts by walking them state by state. DFA312's strings become arrays through
 * static initializers that run before the class is first used.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using System.Collections.Generic;
    using System.Collections;
    using DictionaryEntry = System.Collections.DictionaryEntry;
    using Stack = System.Collections.Stack;
    using Antlr.Runtime;
    using IList = System.Collections.IList;
    using ArrayList = System.Collections.ArrayList;

    using Antlr.Runtime.Tree;

    public partial class PLSQLALLV1Parser : BaseParser
    {
        partial class DFA315 : DFA
        {
            /// <summary>
            /// Stores only references to the static DFA315 tables, so all instances share them. The
            /// base class keeps the handler for states marked special.
            /// </summary>
            public DFA315(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                this.decisionNumber = 315;
                this.eot = DFA315_eot;
                this.eof = DFA315_eof;
                this.min = DFA315_min;
                this.max = DFA315_max;
                this.accept = DFA315_accept;
                this.special = DFA315_special;
                this.transition = DFA315_transition;
            }

            override
            public string Description
            {
                // Lists the four top-level alternatives of the constraint clause rule and the two
                // ways an add clause can list constraints. A failed prediction reports this text,
                // showing which choice could not be made.
                get { return "1561:1: constraint_clauses[List<VESqlServerItem> constraints] : ( add_key ( LEFT_PAREN ( (outOfLineConstraint1= out_of_line_constraint )+ | out_of_line_ref_constraint ) RIGHT_PAREN | ( (outOfLineConstraint2= out_of_line_constraint )+ | out_of_line_ref_constraint ) ) | modify_key modify_constraint_options | rename_key constraint_key old_name to_key new_name | drop_constraint_clause );"; }
            }

            override public void Error(NoViableAltException nvae)
            {
            }
        }

        partial class DFA312 : DFA
        {
            const string DFA312_eotS =
                "Ì\uFFFF";

            const string DFA312_eofS =
                "";

            const string DFA312_minS =
                "";

            const string DFA312_maxS =
                "";

            const string DFA312_acceptS =
                "";

            const string DFA312_specialS =
                "";

            static readonly string[] DFA312_transitionS =
            {
                ""
            };

            static readonly short[] DFA312_eot = DFA.UnpackEncodedString(DFA312_eotS);
            static readonly short[] DFA312_eof = DFA.UnpackEncodedString(DFA312_eofS);
            static readonly char[] DFA312_min = DFA.UnpackEncodedStringToUnsignedChars(DFA312_minS);
            static readonly char[] DFA312_max = DFA.UnpackEncodedStringToUnsignedChars(DFA312_maxS);
            static readonly short[] DFA312_accept = DFA.UnpackEncodedString(DFA312_acceptS);
            static readonly short[] DFA312_special = DFA.UnpackEncodedString(DFA312_specialS);
            /// <summary>
            /// Unlike the other tables here, these transition rows are built by
            /// DecodeDFATransitionTable rather than by the Antlr unpack helpers.
            /// </summary>
            static readonly short[][] DFA312_transition = DecodeDFATransitionTable(DFA312_transitionS);
        }
    }
}
