/*
 * Declares two nested ANTLR lookahead DFAs of the parser. DFA27 passes its static tables to the
 * runtime's Antlr.Runtime.DFA base in its constructor, together with the recognizer and the
 * special-state handler, and reports the attribute_value decision it predicts. DFA28 declares its
 * own packed table strings and the arrays they map to.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
    
    public partial class PBTypesGrammarV3ExtParser : BaseParser {
        private partial class DFA27 : Antlr.Runtime.DFA {
            
            /// <summary>
            /// The base constructor keeps the special-state handler, and the assignments then point
            /// this instance at the shared static DFA27 tables, so every instance reads the same
            /// arrays.
            /// </summary>
            public DFA27(Antlr.Runtime.BaseRecognizer recognizer, Antlr.Runtime.SpecialStateTransitionHandler specialStateTransition) : 
                    base(specialStateTransition) {
                this.recognizer = recognizer;
                this.decisionNumber = CONCATE_OP;
                this.eot = DFA27_eot;
                this.eof = DFA27_eof;
                this.min = DFA27_min;
                this.max = DFA27_max;
                this.accept = DFA27_accept;
                this.special = DFA27_special;
                this.transition = DFA27_transition;
            }
            
            /// <summary>
            /// Returns the attribute_value rule text with its alternatives in order, which the
            /// runtime can put into a no-viable-alternative report.
            /// </summary>
            public override string Description {
                get {
                    return "96:1: attribute_value : ( ( atom_sub_call1 )=> atom_sub_call1 | ( atom_sub_member1 )=> atom_sub_member1 | ( MINUS )? numeric_atom | boolean_atom | ENUM | DQUOTED_STRING | QUOTED_STRING | date | TIME | TYPE | TO | FROM | REF | NULL | OPEN | EXTERNAL | LPAREN LPAREN ( expression ) ( COMMA ( expression ) )? RPAREN ( COMMA LPAREN ( expression ) ( COMMA ( expression ) )? RPAREN )* RPAREN | data_type_sub ( LPAREN NUMBER RPAREN )? );";
                }
            }
            
            /// <summary>
            /// The empty body means this DFA adds no handling of its own when no alternative
            /// matches.
            /// </summary>
            public override void Error(Antlr.Runtime.NoViableAltException nvae) {
            }
        }
        
        private partial class DFA28 : Antlr.Runtime.DFA {
            
            private const string DFA28_eotS = "'\uFFFF";
            
            private const string DFA28_eofS = "";
            
            private const string DFA28_minS = "";
            
            private const string DFA28_maxS = "";
            
            private const string DFA28_acceptS = "";
            
            private const string DFA28_specialS = "";
            
            /// <summary>
            /// These arrays follow the same eot, eof, min, max, accept, special and transition
            /// layout that DFA27 passes to its base.
            /// </summary>
            private static readonly string[] DFA28_transitionS;
            
            private static readonly short[] DFA28_eot;
            
            private static readonly short[] DFA28_eof;
            
            private static readonly char[] DFA28_min;
            
            private static readonly char[] DFA28_max;
            
            private static readonly short[] DFA28_accept;
            
            private static readonly short[] DFA28_special;
            
            private static readonly short[][] DFA28_transition;
        }
    }
}
