namespace Talmerex.VisualExpert.ParserV2.Grammars {
    
    
    /// <summary>
    /// Generated ANTLR parser class for the PLSQLALLV1 grammar.
    /// </summary>
    public partial class PLSQLALLV1Parser {
        /// <summary>
        /// Serialized DFA instance.
        /// </summary>
        private partial class DFA1372 : global::Antlr.Runtime.DFA {
            /// <summary>
            /// Serialized DFA state transition data for end-of-token (EOT).
            /// </summary>
            private const string DFA1372_eotS =
                "½\uFFFF";
            
            /// <summary>
            /// Serialized DFA state transition data for end-of-file (EOF).
            /// </summary>
            private const string DFA1372_eofS =
                "½\uFFFF";
            
            /// <summary>
            /// Serialized DFA state data for minimal characters.
            /// </summary>
            private const string DFA1372_minS =
                "";
            
            /// <summary>
            /// Serialized DFA state data for maximal characters.
            /// </summary>
            private const string DFA1372_maxS =
                "";
            
            /// <summary>
            /// Serialized DFA state data for acceptance state.
            /// </summary>
            private const string DFA1372_acceptS =
                "";
            
            /// <summary>
            /// Serialized DFA state data for specially-encoded transitions.
            /// </summary>
            private const string DFA1372_specialS =
                "";
            
            /// <summary>
            /// Serialized DFA array for state transition data.
            /// </summary>
            private static readonly string[] DFA1372_transitionS = {
                "",
                ""};
            
            /// <summary>
            /// Decoded DFA encoding for <see cref = "DFA1372_eotS"/>.
            /// </summary>
            private static readonly short[] DFA1372_eot = global::Antlr.Runtime.DFA.UnpackEncodedString(DFA1372_eotS);
            
            /// <summary>
            /// Decoded DFA encoding for <see cref = "DFA1372_eofS"/>.
            /// </summary>
            private static readonly short[] DFA1372_eof = global::Antlr.Runtime.DFA.UnpackEncodedString(DFA1372_eofS);
            
            /// <summary>
            /// Decoded DFA encoding for <see cref = "DFA1372_minS"/>.
            /// </summary>
            private static readonly char[] DFA1372_min = global::Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA1372_minS);
            
            /// <summary>
            /// Decoded DFA encoding for <see cref = "DFA1372_maxS"/>.
            /// </summary>
            private static readonly char[] DFA1372_max = global::Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA1372_maxS);
            
            /// <summary>
            /// Decoded DFA encoding for <see cref = "DFA1372_acceptS"/>.
            /// </summary>
            private static readonly short[] DFA1372_accept = global::Antlr.Runtime.DFA.UnpackEncodedString(DFA1372_acceptS);
            
            /// <summary>
            /// Decoded DFA encoding for <see cref = "DFA1372_specialS"/>.
            /// </summary>
            private static readonly short[] DFA1372_special = global::Antlr.Runtime.DFA.UnpackEncodedString(DFA1372_specialS);
            
            /// <summary>
            /// Decoded DFA encoding for <see cref = "DFA1372_transitionS"/>.
            /// </summary>
            private static readonly short[][] DFA1372_transition;
        }
    }
}
