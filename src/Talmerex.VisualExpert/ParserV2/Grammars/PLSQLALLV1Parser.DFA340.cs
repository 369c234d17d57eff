/*
 * Completes decision 340 of the PL/SQL parser. Its description names a predicated
 * substitutable-column form, a parenthesised property list and a single modify-column clause. The
 * constructor passes the static tables to the Antlr DFA base class. Static initializers unpack
 * those tables from the encoded strings declared in the other DFA340 declaration, and the empty
 * Error override adds nothing before the no-viable-alternative exception is thrown.
 */
using System;
using System.CodeDom.Compiler;

using Antlr.Runtime;
using Antlr.Runtime.Debug;
using Antlr.Runtime.Tree;


namespace Talmerex.VisualExpert.ParserV2.Grammars
{
  
  public partial class PLSQLALLV1Parser : BaseParser
  {
        
            private partial class DFA340 : DFA
    {
        public DFA340(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
            : base(specialStateTransition)
        {
            this.recognizer = recognizer;
            this.decisionNumber = 340;
            this.eot = DFA340_eot;
            this.eof = DFA340_eof;
            this.min = DFA340_min;
            this.max = DFA340_max;
            this.accept = DFA340_accept;
            this.special = DFA340_special;
            this.transition = DFA340_transition;
        }

        public override string Description
        {
            // The leading => marks a syntactic predicate: the first alternative is taken only
            // after a trial parse of modify_col_substitutable succeeds.
            get { return "1726:4: ( ( modify_col_substitutable )=> modify_col_substitutable | LEFT_PAREN modify_col_properties_list RIGHT_PAREN | modify_column_clause_single )"; }
        }

        public override void Error(NoViableAltException nvae)
        {
        }

        /// <summary>
        /// There is one encoded row per state, in state order. Only the last two rows differ from
        /// the rest, so adding or removing a row shifts every later state.
        /// </summary>
        static readonly string[] DFA340_transitionS = {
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
            "\u0001\uFFFF",
            "\u0001\uFFFF"
            
    };

            static readonly short[] DFA340_eot = DFA.UnpackEncodedString(
                DFA340_eotS);
            static readonly short[] DFA340_eof = DFA.UnpackEncodedString(
                DFA340_eofS);
            static readonly char[] DFA340_min = DFA.UnpackEncodedStringToUnsignedChars(
                DFA340_minS);
            static readonly char[] DFA340_max = DFA.UnpackEncodedStringToUnsignedChars(
                DFA340_maxS);
            static readonly short[] DFA340_accept = DFA.UnpackEncodedString(
                DFA340_acceptS);
            static readonly short[] DFA340_special = DFA.UnpackEncodedString(
                DFA340_specialS);
            /// <summary>
            /// Unpacks each row on its own, giving a jagged array whose row count equals the number
            /// of entries in DFA340_transitionS.
            /// </summary>
            static readonly short[][] DFA340_transition = DFA
                .UnpackEncodedStringArray(DFA340_transitionS);
    }
  }   
}
