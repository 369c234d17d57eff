/*
 * Supplies the DFA715 constructor and error members, which bind the static tables for decision 715
 * and describe an optional oid_index_clause. It also declares the encoded constants and field
 * slots for DFA764, whose constructor is in the DFA764-DFA775 file. Prediction runs in the runtime
 * base class over the bound arrays.
 */
using System.Collections;
using System.Collections.Generic;
using Antlr.Runtime;

using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

namespace Talmerex.VisualExpert.ParserV2.Grammars 
{
#pragma warning disable 168, 219
#pragma warning disable 162
    
    
    public partial class PLSQLALLV1Parser : Talmerex.VisualExpert.ParserV2.Grammars.BaseParser {
        private partial class DFA715 : DFA {
            /// <summary>
            /// Passes the special-state handler to the base and points the instance fields at the
            /// DFA715 tables by reference.
            /// </summary>
            public DFA715(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition) : 
                    base(specialStateTransition) {
                this.recognizer = recognizer;
                // Identifies this decision in NoViableAltException.
                this.decisionNumber = 715;
                this.eot = DFA715_eot;
                this.eof = DFA715_eof;
                this.min = DFA715_min;
                this.max = DFA715_max;
                this.accept = DFA715_accept;
                this.special = DFA715_special;
                this.transition = DFA715_transition;
            }
        
            public override string Description {
                get {
                    // Decides whether the optional oid_index_clause is present.
                    return "3508:2: ( oid_index_clause )?";
                }
            }
        
            /// <summary>
            /// Empty; the runtime still throws NoViableAltException after calling it.
            /// </summary>
            public override void Error(NoViableAltException nvae) {
            }
        }
        private partial class DFA764 : DFA 
        {
        
        
            /// <summary>
            /// Count-value pairs. eot and eof carry the same encoded string, so they unpack alike.
            /// </summary>
            private const string DFA764_eotS =
"\u008B\uFFFF";

            private const string DFA764_eofS =
"\u008B\uFFFF";

            private const string DFA764_minS =
"";

            private const string DFA764_maxS =
"";

            private const string DFA764_acceptS =
"";

            private const string DFA764_specialS =
"";

            /// <summary>
            /// Encoded rows, one per state, which would unpack into DFA764_transition.
            /// </summary>
            private static readonly string[] DFA764_transitionS;
        
            private static readonly short[] DFA764_eot;
        
            private static readonly short[] DFA764_eof;
        
            private static readonly char[] DFA764_min;
        
            private static readonly char[] DFA764_max;
        
            private static readonly short[] DFA764_accept;
        
            private static readonly short[] DFA764_special;
        
            /// <summary>
            /// Jagged rows indexed by state, then by symbol offset from that state's min value.
            /// </summary>
            private static readonly short[][] DFA764_transition;
        
        }
    }
}
