/*
 * Holds the lookahead decisions for the comparison, NOT IN/BETWEEN/LIKE, LIKE ESCAPE and
 * multiplicative parts of expression parsing. Each class expands its encoded per-state strings
 * into static arrays once, then every constructor stores references to them in the base DFA, which
 * walks state by state using the lookahead token type. Most classes unpack their vectors in field
 * initializers and their rows in a static constructor loop; DFA1835 does all of it in the static
 * constructor. Decisions with syntactic or semantic predicates rely on the special-state handler
 * so that the parser can settle those states.
 */
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;
using List = System.Collections.IList;
using ArrayList = System.Collections.Generic.List<object>;
using Hashtable = System.Collections.Hashtable;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
#pragma warning disable 168, 219
#pragma warning disable 162

public partial class PLSQLALLV1Parser : BaseParser
{
    private partial class DFA1835 : DFA
    {
        /// <summary>
        /// Statements run in the order written: the row strings are assigned first because the loop
        /// below reads DFA1835_transitionS.Length and would fail if the array were not set yet.
        /// </summary>
        static DFA1835() {
            // One encoded string per DFA state, in state order.
            DFA1835_transitionS = new string[]
            {
                "", "", "", "", "", "", "", "", "", "",
                "", "", "", "", "", "", "", "", "", "",
                "", "", "", "", "", "", "", "", "", "",
                "", "", "", "", "", "", "", "", "", "",
                "", "", "", "", "", "", "", "", "", "",
                "", "", "",
                "\x01\uFFFF",
                "", "", "", "", "", "", "", "", "", "",
                "", "", "", "", "", "", "", "", "", "",
                "", "", "", "", ""
            };
            // Each vector has one entry per state and is expanded from (count, value) character
            // pairs.
            DFA1835_eot = DFA.UnpackEncodedString(DFA1835_eotS);
            DFA1835_eof = DFA.UnpackEncodedString(DFA1835_eofS);
            DFA1835_min = DFA.UnpackEncodedStringToUnsignedChars(DFA1835_minS);
            DFA1835_max = DFA.UnpackEncodedStringToUnsignedChars(DFA1835_maxS);
            DFA1835_accept = DFA.UnpackEncodedString(DFA1835_acceptS);
            DFA1835_special = DFA.UnpackEncodedString(DFA1835_specialS);
            // Row count follows the number of state strings, so the table grows or shrinks with
            // the array above.
            int numStates = DFA1835_transitionS.Length;
            DFA1835_transition = new short[numStates][];
            for ( int i=0; i < numStates; i++ ) {
                // Row i becomes the edge list of state i; the base DFA reads transition[s][t -
                // min[s]] for lookahead token type t, so with min[s] = 10 and t = 13 it takes
                // entry 3.
                DFA1835_transition[i] = DFA.UnpackEncodedString(DFA1835_transitionS[i]);
            }
        }
    
        /// <summary>
        /// Stores the parser and its special-state handler, then points the base fields at the
        /// shared DFA1835 arrays.
        /// </summary>
        public DFA1835( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
            : base(specialStateTransition)
        {
            this.recognizer = recognizer;
            // Decision number reported with any NoViableAltException from this DFA.
            this.decisionNumber = 1835;
            this.eot = DFA1835_eot;
            this.eof = DFA1835_eof;
            this.min = DFA1835_min;
            this.max = DFA1835_max;
            this.accept = DFA1835_accept;
            this.special = DFA1835_special;
            this.transition = DFA1835_transition;
        }
        /// <summary>
        /// Loop decision for comparison chains: each pass predicts whether one of the listed
        /// operator alternatives, with its compound_expression, continues the chain or the loop
        /// exits; EQUALS_OP is tried under a syntactic predicate.
        /// </summary>
        public override string Description { get { return "()* loopback of 11230:8: ( ( EQUALS_OP )=> EQUALS_OP ce2= compound_expression | LESS_THAN_OR_EQUALS_OP ce3= compound_expression | LESS_THAN_OP ( EQUALS_OP | GREATER_THAN_OP )? ce4= compound_expression | GREATER_THAN_OR_EQUALS_OP ce5= compound_expression | GREATER_THAN_OP ( EQUALS_OP )? ce6= compound_expression | NOT_EQUAL_OP ce7= compound_expression | EXCLAMATION_OPERATOR_PART EQUALS_OP ce8= compound_expression | CARRET_OPERATOR_PART EQUALS_OP ce9= compound_expression )*"; } }
        /// <summary>
        /// Empty override: no extra reporting when no alternative fits.
        /// </summary>
        public override void Error(NoViableAltException nvae) {
        }
    }

    private partial class DFA1840 : DFA
    {
        /// <summary>
        /// Encoded end-of-token targets for decision 1840.
        /// </summary>
        private const string DFA1840_eotS =
            "R\uFFFF";
        private const string DFA1840_eofS =
            "";
        private const string DFA1840_minS =
            "";
        private const string DFA1840_maxS =
            "";
        private const string DFA1840_acceptS =
            "";
        private const string DFA1840_specialS =
            "";
        /// <summary>
        /// Per-state encoded rows, unpacked one by one in the static constructor.
        /// </summary>
        private static readonly string[] DFA1840_transitionS =
        {
            "",
            "\x01\uFFFF",
            "", "", "",
            "\x01\uFFFF",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", ""
        };
        
        /// <summary>
        /// Field initializers run before the static constructor body, so these vectors and
        /// DFA1840_transitionS are ready when the loop runs.
        /// </summary>
        private static readonly short[] DFA1840_eot = DFA.UnpackEncodedString(DFA1840_eotS);
        private static readonly short[] DFA1840_eof = DFA.UnpackEncodedString(DFA1840_eofS);
        private static readonly char[] DFA1840_min = DFA.UnpackEncodedStringToUnsignedChars(DFA1840_minS);
        private static readonly char[] DFA1840_max = DFA.UnpackEncodedStringToUnsignedChars(DFA1840_maxS);
        private static readonly short[] DFA1840_accept = DFA.UnpackEncodedString(DFA1840_acceptS);
        private static readonly short[] DFA1840_special = DFA.UnpackEncodedString(DFA1840_specialS);
        /// <summary>
        /// Left for the static constructor, which decodes it row by row.
        /// </summary>
        private static readonly short[][] DFA1840_transition;
        
        static DFA1840() {
            // The row count comes from the encoded array, so state strings and rows stay matched.
            int numStates = DFA1840_transitionS.Length;
            DFA1840_transition = new short[numStates][];
            for ( int i=0; i < numStates; i++ ) {
                // Rows are decoded independently into a jagged array, so they may differ in
                // length.
                DFA1840_transition[i] = DFA.UnpackEncodedString(DFA1840_transitionS[i]);
            }
        }
    
        /// <summary>
        /// Keeps the parser for the base DFA and shares the DFA1840 tables by reference.
        /// </summary>
        public DFA1840( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
            : base(specialStateTransition)
        {
            this.recognizer = recognizer;
            this.decisionNumber = 1840;
            this.eot = DFA1840_eot;
            this.eof = DFA1840_eof;
            this.min = DFA1840_min;
            this.max = DFA1840_max;
            this.accept = DFA1840_accept;
            this.special = DFA1840_special;
            this.transition = DFA1840_transition;
        }
        /// <summary>
        /// Optional tail after an operand: not_key followed by an IN, BETWEEN or LIKE form, tried
        /// first under the compund_expression_not_part syntactic predicate; the same three forms
        /// without NOT; or nothing at all.
        /// </summary>
        public override string Description { get { return "11280:5: ( ( compund_expression_not_part )=> not_key ( in_key inElements1= in_elements | between_key betweenElements1= between_elements | like_type concatenation2= concatenation (likeEscapePart1= like_escape_part )? ) | ( in_key inElements2= in_elements | between_key betweenElements2= between_elements | like_type concatenation3= concatenation (likeEscapePart2= like_escape_part )? ) )?"; } }
        /// <summary>
        /// Left empty, so this class adds no handling when prediction fails.
        /// </summary>
        public override void Error(NoViableAltException nvae) {
        }
    }

    private partial class DFA1836 : DFA
    {
        /// <summary>
        /// Encoded end-of-token targets for decision 1836.
        /// </summary>
        private const string DFA1836_eotS =
            "O\uFFFF";
        private const string DFA1836_eofS =
            "";
        private const string DFA1836_minS =
            "";
        private const string DFA1836_maxS =
            "";
        private const string DFA1836_acceptS =
            "";
        private const string DFA1836_specialS =
            "";
        /// <summary>
        /// Per-state encoded rows for the ESCAPE decision that follows the NOT LIKE form.
        /// </summary>
        private static readonly string[] DFA1836_transitionS =
        {
            "",
            "\x01\uFFFF",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", ""
        };
        
        /// <summary>
        /// Decoded in declaration order when the type is first used.
        /// </summary>
        private static readonly short[] DFA1836_eot = DFA.UnpackEncodedString(DFA1836_eotS);
        private static readonly short[] DFA1836_eof = DFA.UnpackEncodedString(DFA1836_eofS);
        private static readonly char[] DFA1836_min = DFA.UnpackEncodedStringToUnsignedChars(DFA1836_minS);
        private static readonly char[] DFA1836_max = DFA.UnpackEncodedStringToUnsignedChars(DFA1836_maxS);
        private static readonly short[] DFA1836_accept = DFA.UnpackEncodedString(DFA1836_acceptS);
        private static readonly short[] DFA1836_special = DFA.UnpackEncodedString(DFA1836_specialS);
        /// <summary>
        /// Built by the static constructor loop below.
        /// </summary>
        private static readonly short[][] DFA1836_transition;
        
        static DFA1836() {
            // One row for each state string.
            int numStates = DFA1836_transitionS.Length;
            DFA1836_transition = new short[numStates][];
            for ( int i=0; i < numStates; i++ ) {
                // Each row is decoded separately into the jagged table.
                DFA1836_transition[i] = DFA.UnpackEncodedString(DFA1836_transitionS[i]);
            }
        }
    
        /// <summary>
        /// Shares the DFA1836 arrays with every instance and records decision 1836.
        /// </summary>
        public DFA1836( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
            : base(specialStateTransition)
        {
            this.recognizer = recognizer;
            this.decisionNumber = 1836;
            this.eot = DFA1836_eot;
            this.eof = DFA1836_eof;
            this.min = DFA1836_min;
            this.max = DFA1836_max;
            this.accept = DFA1836_accept;
            this.special = DFA1836_special;
            this.transition = DFA1836_transition;
        }
        /// <summary>
        /// After not_key LIKE, decides whether like_escape_part follows, bound to likeEscapePart1,
        /// or is skipped.
        /// </summary>
        public override string Description { get { return "11291:7: (likeEscapePart1= like_escape_part )?"; } }
        /// <summary>
        /// Empty override.
        /// </summary>
        public override void Error(NoViableAltException nvae) {
        }
    }

    private partial class DFA1838 : DFA
    {
        /// <summary>
        /// Same encoded end-of-token text as DFA1836.
        /// </summary>
        private const string DFA1838_eotS =
            "O\uFFFF";
        private const string DFA1838_eofS =
            "";
        private const string DFA1838_minS =
            "";
        private const string DFA1838_maxS =
            "";
        private const string DFA1838_acceptS =
            "";
        private const string DFA1838_specialS =
            "";
        /// <summary>
        /// Same per-state rows as DFA1836; the plain LIKE form ends in the same optional escape
        /// part.
        /// </summary>
        private static readonly string[] DFA1838_transitionS =
        {
            "",
            "\x01\uFFFF",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", ""
        };
        
        /// <summary>
        /// Vectors are decoded in textual order before the static constructor runs.
        /// </summary>
        private static readonly short[] DFA1838_eot = DFA.UnpackEncodedString(DFA1838_eotS);
        private static readonly short[] DFA1838_eof = DFA.UnpackEncodedString(DFA1838_eofS);
        private static readonly char[] DFA1838_min = DFA.UnpackEncodedStringToUnsignedChars(DFA1838_minS);
        private static readonly char[] DFA1838_max = DFA.UnpackEncodedStringToUnsignedChars(DFA1838_maxS);
        private static readonly short[] DFA1838_accept = DFA.UnpackEncodedString(DFA1838_acceptS);
        private static readonly short[] DFA1838_special = DFA.UnpackEncodedString(DFA1838_specialS);
        private static readonly short[][] DFA1838_transition;
        
        /// <summary>
        /// Decodes one row per state, as DFA1836 does.
        /// </summary>
        static DFA1838() {
            int numStates = DFA1838_transitionS.Length;
            DFA1838_transition = new short[numStates][];
            for ( int i=0; i < numStates; i++ ) {
                DFA1838_transition[i] = DFA.UnpackEncodedString(DFA1838_transitionS[i]);
            }
        }
    
        /// <summary>
        /// Wires the DFA1838 tables into the base DFA; the decision number and Description are what
        /// set it apart from DFA1836.
        /// </summary>
        public DFA1838( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
            : base(specialStateTransition)
        {
            this.recognizer = recognizer;
            this.decisionNumber = 1838;
            this.eot = DFA1838_eot;
            this.eof = DFA1838_eof;
            this.min = DFA1838_min;
            this.max = DFA1838_max;
            this.accept = DFA1838_accept;
            this.special = DFA1838_special;
            this.transition = DFA1838_transition;
        }
        /// <summary>
        /// After LIKE without NOT, decides whether like_escape_part follows, bound to
        /// likeEscapePart2.
        /// </summary>
        public override string Description { get { return "11304:7: (likeEscapePart2= like_escape_part )?"; } }
        /// <summary>
        /// Left empty, so nothing extra happens when prediction fails.
        /// </summary>
        public override void Error(NoViableAltException nvae) {
        }
    }

    private partial class DFA1849 : DFA
    {
        /// <summary>
        /// Encoded end-of-token targets for decision 1849.
        /// </summary>
        private const string DFA1849_eotS =
            "W\uFFFF";
        private const string DFA1849_eofS =
            "";
        private const string DFA1849_minS =
            "";
        private const string DFA1849_maxS =
            "";
        private const string DFA1849_acceptS =
            "";
        private const string DFA1849_specialS =
            "";
        /// <summary>
        /// Per-state encoded rows for the optional multiply tail.
        /// </summary>
        private static readonly string[] DFA1849_transitionS =
        {
            "",
            "\x01\uFFFF",
            "", "",
            "\x01\uFFFF",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", ""
        };
        
        /// <summary>
        /// Initializers run before the static constructor, so the loop finds DFA1849_transitionS
        /// already set.
        /// </summary>
        private static readonly short[] DFA1849_eot = DFA.UnpackEncodedString(DFA1849_eotS);
        private static readonly short[] DFA1849_eof = DFA.UnpackEncodedString(DFA1849_eofS);
        private static readonly char[] DFA1849_min = DFA.UnpackEncodedStringToUnsignedChars(DFA1849_minS);
        private static readonly char[] DFA1849_max = DFA.UnpackEncodedStringToUnsignedChars(DFA1849_maxS);
        private static readonly short[] DFA1849_accept = DFA.UnpackEncodedString(DFA1849_acceptS);
        private static readonly short[] DFA1849_special = DFA.UnpackEncodedString(DFA1849_specialS);
        /// <summary>
        /// Filled row by row in the static constructor.
        /// </summary>
        private static readonly short[][] DFA1849_transition;
        
        static DFA1849() {
            // Row count equals the number of encoded state strings.
            int numStates = DFA1849_transitionS.Length;
            DFA1849_transition = new short[numStates][];
            for ( int i=0; i < numStates; i++ ) {
                DFA1849_transition[i] = DFA.UnpackEncodedString(DFA1849_transitionS[i]);
            }
        }
    
        /// <summary>
        /// Stores the parser and handler and shares the DFA1849 tables by reference.
        /// </summary>
        public DFA1849( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
            : base(specialStateTransition)
        {
            this.recognizer = recognizer;
            this.decisionNumber = 1849;
            this.eot = DFA1849_eot;
            this.eof = DFA1849_eof;
            this.min = DFA1849_min;
            this.max = DFA1849_max;
            this.accept = DFA1849_accept;
            this.special = DFA1849_special;
            this.transition = DFA1849_transition;
        }
        /// <summary>
        /// Optional tail, entered only when the syntactic predicate confirms that a
        /// multiply_expression_tail, bound to me, can be matched from here.
        /// </summary>
        public override string Description { get { return "11481:2: ( ( multiply_expression_tail )=>me= multiply_expression_tail )?"; } }
        /// <summary>
        /// Empty override.
        /// </summary>
        public override void Error(NoViableAltException nvae) {
        }
    }

    private partial class DFA1852 : DFA
    {
        /// <summary>
        /// Encoded end-of-token targets for decision 1852.
        /// </summary>
        private const string DFA1852_eotS =
            "X\uFFFF";
        private const string DFA1852_eofS =
            "";
        private const string DFA1852_minS =
            "";
        private const string DFA1852_maxS =
            "";
        private const string DFA1852_acceptS =
            "";
        private const string DFA1852_specialS =
            "";
        /// <summary>
        /// Per-state encoded rows for the multiplicative loop decision.
        /// </summary>
        private static readonly string[] DFA1852_transitionS =
        {
            "", "", "", "", "", "",
            "\x01\uFFFF",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "",
            "\x01\uFFFF",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", ""
        };
        
        /// <summary>
        /// Decoded in declaration order when the type is first used.
        /// </summary>
        private static readonly short[] DFA1852_eot = DFA.UnpackEncodedString(DFA1852_eotS);
        private static readonly short[] DFA1852_eof = DFA.UnpackEncodedString(DFA1852_eofS);
        private static readonly char[] DFA1852_min = DFA.UnpackEncodedStringToUnsignedChars(DFA1852_minS);
        private static readonly char[] DFA1852_max = DFA.UnpackEncodedStringToUnsignedChars(DFA1852_maxS);
        private static readonly short[] DFA1852_accept = DFA.UnpackEncodedString(DFA1852_acceptS);
        private static readonly short[] DFA1852_special = DFA.UnpackEncodedString(DFA1852_specialS);
        private static readonly short[][] DFA1852_transition;
        
        /// <summary>
        /// Decodes each state's row separately into the jagged table.
        /// </summary>
        static DFA1852() {
            int numStates = DFA1852_transitionS.Length;
            DFA1852_transition = new short[numStates][];
            for ( int i=0; i < numStates; i++ ) {
                DFA1852_transition[i] = DFA.UnpackEncodedString(DFA1852_transitionS[i]);
            }
        }
    
        /// <summary>
        /// Keeps the special-state handler, which this decision needs because one alternative is
        /// gated by a semantic predicate.
        /// </summary>
        public DFA1852( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
            : base(specialStateTransition)
        {
            this.recognizer = recognizer;
            this.decisionNumber = 1852;
            this.eot = DFA1852_eot;
            this.eof = DFA1852_eof;
            this.min = DFA1852_min;
            this.max = DFA1852_max;
            this.accept = DFA1852_accept;
            this.special = DFA1852_special;
            this.transition = DFA1852_transition;
        }
        /// <summary>
        /// "()+ loopback": after the first required pass, each pass decides whether another
        /// operator and datetime_expression follow; SOLIDUS is allowed only when its "{...}?"
        /// predicate holds, while DOUBLE_ASTERISK, one or two ASTERISK tokens and mod_key have no
        /// such gate.
        /// </summary>
        public override string Description { get { return "()+ loopback of 11491:6: ({...}? => SOLIDUS de= datetime_expression | ( DOUBLE_ASTERISK | ASTERISK ( ASTERISK )? | mod_key ) de1= datetime_expression )+"; } }
        /// <summary>
        /// Empty override: a failed prediction gets no extra handling here.
        /// </summary>
        public override void Error(NoViableAltException nvae) {
        }
    }

    private partial class DFA1859 : DFA
    {
        /// <summary>
        /// Same encoded end-of-token text as DFA1852.
        /// </summary>
        private const string DFA1859_eotS =
            "X\uFFFF";
        private const string DFA1859_eofS =
            "";
        private const string DFA1859_minS =
            "";
        private const string DFA1859_maxS =
            "";
        private const string DFA1859_acceptS =
            "";
        private const string DFA1859_specialS =
            "";
        private static readonly string[] DFA1859_transitionS;
        
        private static readonly short[] DFA1859_eot;
        private static readonly short[] DFA1859_eof;
        private static readonly char[] DFA1859_min;
        private static readonly char[] DFA1859_max;
        private static readonly short[] DFA1859_accept;
        private static readonly short[] DFA1859_special;
        private static readonly short[][] DFA1859_transition;
        
    }
 

}
}
