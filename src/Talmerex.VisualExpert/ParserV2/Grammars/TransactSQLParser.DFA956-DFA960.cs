/*
 * Holds the prediction tables for two decisions of the T-SQL parser as nested DFA classes built on
 * the Antlr runtime. DFA956's static constructor unpacks encoded strings into static arrays once
 * per type. Its instance constructor passes those shared arrays, the recognizer and a
 * special-state handler to the base DFA, which uses them to predict an alternative. DFA960
 * declares the same set of encoded constants and static arrays.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
    
    
    public partial class TransactSQLParser : BaseParser {
        /// <summary>
        /// Represents a DFA (organized in a class to reverse the dependency.
        ///  Can be reverse in order to have it in the main class)
        /// </summary>
        private partial class DFA956 : Antlr.Runtime.DFA {
            
            static DFA956() {
                // Each string describes the transitions of one state, so the number of entries
                // sets the number of states.
                DFA956_transitionS = new string[] {
                    "",
                    "\u0001\uffff",
                    "", "", "", "", "", "", "", "", "", "",
                    "", "", "", "", "", "", "", "", "", "",
                    "", "", "", "", "", "", "", "", "", "",
                    "", "", "", "", "", "", "", "", "", "",
                    "", "", "", "", "", "", "", "", "", "",
                    "", "", "", "", "", "", "", "", "", "",
                    "", "", "", "", "", ""};
                // These arrays are unpacked here because a static constructor runs once per type,
                // and every DFA956 instance then shares them.
                DFA956_eot = Antlr.Runtime.DFA.UnpackEncodedString(DFA956_eotS);
                DFA956_eof = Antlr.Runtime.DFA.UnpackEncodedString(DFA956_eofS);
                DFA956_min = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA956_minS);
                DFA956_max = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA956_maxS);
                DFA956_accept = Antlr.Runtime.DFA.UnpackEncodedString(DFA956_acceptS);
                DFA956_special = Antlr.Runtime.DFA.UnpackEncodedString(DFA956_specialS);
                // The state count comes from the transition strings, so the other tables must
                // cover the same number of states.
                int numStates = DFA956_transitionS.Length;
                DFA956_transition = new short[numStates][];
                for (int i=0; i < numStates; i++) {
                    DFA956_transition[i] = Antlr.Runtime.DFA.UnpackEncodedString(DFA956_transitionS[i]);
                }
            }
            
            /// <summary>
            /// The base DFA keeps the specialStateTransition handler for states that the tables
            /// mark as special.
            /// </summary>
            public DFA956(Antlr.Runtime.BaseRecognizer recognizer, Antlr.Runtime.SpecialStateTransitionHandler specialStateTransition) :
                    base(specialStateTransition) {
                this.recognizer = recognizer;
                // This decision number identifies which grammar decision this DFA predicts.
                this.decisionNumber = 956;
                this.eot = DFA956_eot;
                this.eof = DFA956_eof;
                this.min = DFA956_min;
                this.max = DFA956_max;
                this.accept = DFA956_accept;
                this.special = DFA956_special;
                this.transition = DFA956_transition;
            }
            
            /// <summary>
            /// The description gives the grammar location of the decision: an optional
            /// tablesample_clause, guarded by a syntactic predicate on tablesample_key.
            /// </summary>
            public override string Description {
                get {
                    return "4079:4: ( ( tablesample_key )=> tablesample_clause )?";
                }
            }
            
            /// <summary>
            /// The empty body replaces the base hook, so this class does no extra work when
            /// prediction finds no viable alternative.
            /// </summary>
            public override void Error(Antlr.Runtime.NoViableAltException nvae) {
            }
        }
        
        /// <summary>
        /// Represents a DFA (organized in a class to reverse the dependency.
        ///  Can be reverse in order to have it in the main class)
        /// </summary>
        private partial class DFA960 : Antlr.Runtime.DFA {
            
            /// <summary>
            /// These constants hold the eot, eof, min, max, accept and special tables in the same
            /// encoded string form that DFA956 unpacks.
            /// </summary>
            private const string DFA960_eotS =
                "£\uffff";
            
            private const string DFA960_eofS =
                "";
            
            private const string DFA960_minS =
                "";
            
            private const string DFA960_maxS =
                "";
            
            private const string DFA960_acceptS =
                "";
            
            private const string DFA960_specialS =
                "";
            
            /// <summary>
            /// Being static readonly, these arrays can be assigned only in a static constructor or
            /// initializer, and they are shared by every instance.
            /// </summary>
            private static readonly string[] DFA960_transitionS;
            
            private static readonly short[] DFA960_eot;
            
            private static readonly short[] DFA960_eof;
            
            private static readonly char[] DFA960_min;
            
            private static readonly char[] DFA960_max;
            
            private static readonly short[] DFA960_accept;
            
            private static readonly short[] DFA960_special;
            
            private static readonly short[][] DFA960_transition;
        }
    }
}
