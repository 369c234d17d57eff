/*
 * Two ANTLR prediction DFAs for GenericSQLParser. Each constructor hands the recognizer, its
 * decision number and the static tables (eot, eof, min, max, accept, special, transition) to the
 * Antlr.Runtime DFA base, which does the prediction. DFA510 chooses between an escaped-identifier
 * alias, guarded by a syntactic predicate, and a general expression. DFA524 decides whether the
 * loop over bracketed LSQUARE ... RSQUARE groups runs again.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
    using Antlr.Runtime;
    using System.Collections.Generic;
    using System.Collections;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using IDictionary = System.Collections.IDictionary;
    using Debugger = System.Diagnostics.Debugger;

    public partial class GenericSQLParser : BaseParser {
        partial class DFA510 : DFA {
            
            /// <summary>
            /// All tables are static and shared by every instance; the constructor only stores
            /// references, so the recognizer and the handler are the only per-instance state.
            /// </summary>
            public DFA510(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition) {
                this.recognizer = recognizer;
                this.decisionNumber = 510;
                this.eot = DFA510_eot;
                this.eof = DFA510_eof;
                this.min = DFA510_min;
                this.max = DFA510_max;
                this.accept = DFA510_accept;
                this.special = DFA510_special;
                this.transition = DFA510_transition;
            }
            
            /// <summary>
            /// Names this decision by grammar position and alternatives: an identifier_esc_seq
            /// alias, tried first under a syntactic predicate, else exp.
            /// </summary>
            public override string Description {
                get { return "3824:12: ( ( identifier_esc_seq )=>aliasID2= identifier_esc_seq | exp )"; }
            }

            /// <summary>
            /// Empty override, so nothing is done here when prediction finds no viable alternative.
            /// </summary>
            public override void Error(NoViableAltException nvae) {
            }
        }
        
        partial class DFA524 : DFA {
            /// <summary>
            /// Encoded tables that are not read directly; they are unpacked once into the static
            /// arrays below.
            /// </summary>
            const string DFA524_eotS =
        "\u0006\uFFFF";
            const string DFA524_eofS =
        "";
            const string DFA524_minS =
        "";
            const string DFA524_maxS =
        "";
            const string DFA524_acceptS =
        "";
            const string DFA524_specialS =
        "";
            
            /// <summary>
            /// One encoded transition row per DFA state, indexed by state number.
            /// </summary>
            static readonly string[] DFA524_transitionS = {
        "",
        "",
        "",
        "",
        "\u0001\uFFFF",
        ""
    };
    
            static readonly short[] DFA524_eot = DFA.UnpackEncodedString(DFA524_eotS);
            static readonly short[] DFA524_eof = DFA.UnpackEncodedString(DFA524_eofS);
            static readonly char[] DFA524_min = DFA.UnpackEncodedStringToUnsignedChars(DFA524_minS);
            static readonly char[] DFA524_max = DFA.UnpackEncodedStringToUnsignedChars(DFA524_maxS);
            static readonly short[] DFA524_accept = DFA.UnpackEncodedString(DFA524_acceptS);
            static readonly short[] DFA524_special = DFA.UnpackEncodedString(DFA524_specialS);
            static readonly short[][] DFA524_transition = new short[DFA524_transitionS.Length][];
            
            /// <summary>
            /// Runs once before DFA524 is first used and unpacks each encoded row into
            /// DFA524_transition, in index order.
            /// </summary>
            static DFA524() {
                int numStates = DFA524_transitionS.Length;
                for (int i=0; i < numStates; i++) {
                    DFA524_transition[i] = DFA.UnpackEncodedString(DFA524_transitionS[i]);
                }
            }
            
            public DFA524(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition) {
                this.recognizer = recognizer;
                this.decisionNumber = 524;
                this.eot = DFA524_eot;
                this.eof = DFA524_eof;
                this.min = DFA524_min;
                this.max = DFA524_max;
                this.accept = DFA524_accept;
                this.special = DFA524_special;
                this.transition = DFA524_transition;
            }
            
            public override string Description {
                get { return "()* loopback of 4042:0: ( ( LSQUARE )=> LSQUARE (id2= (~ RSQUARE ) )+ RSQUARE )*"; }
            }

            public override void Error(NoViableAltException nvae) {
            }
        }
    }
}
