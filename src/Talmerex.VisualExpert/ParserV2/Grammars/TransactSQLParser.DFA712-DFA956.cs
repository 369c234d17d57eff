/*
 * Defines three prediction decisions for the parser. DFA712 and DFA792 unpack every table,
 * including the per-state rows, in static field initializers. Both take only a recognizer and
 * forward no special-state handler. DFA712 decides the optional hash or column-list index clause,
 * and DFA792 decides among the three forms of schema_name_clause. DFA956 declares only its encoded
 * constants and table fields. The base DFA's prediction loop starts at state 0 and steps through
 * the arrays each constructor assigns, by token type, until it reaches a final state.
 */
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Collections;
#pragma warning disable 105
using IDictionary 				= System.Collections.IDictionary;
using List 						= System.Collections.Generic.List<object>;
using Stack 					= System.Collections.Stack;

using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Antlr.Runtime.Debug;

using RewriteRuleITokenStream 	= Antlr.Runtime.Tree.RewriteRuleTokenStream;
using Talmerex.VisualExpert.ParserV2;
#pragma warning restore 105

namespace Talmerex.VisualExpert.ParserV2.Grammars 
{
    #pragma warning disable 1591
    
    public partial class TransactSQLParser : BaseParser {

        /// <summary>
        /// Not partial, unlike its neighbours, so all of its tables and members must live in this
        /// one body.
        /// </summary>
        private class DFA712 : DFA
        {
			/// <summary>
			/// Compile-time constants in run-length form: each character pair is a repeat count
			/// followed by a value, which UnpackEncodedString expands into shorts.
			/// </summary>
			const string DFA712_eotS =
                "-\xFFFF";
			const string DFA712_eofS =
                "-\xFFFF";
			const string DFA712_minS =
                "";
			const string DFA712_maxS =
                "";
			const string DFA712_acceptS =
                "";
			/// <summary>
			/// Unpacked into DFA712_special. A state's special entry is consulted before its row
			/// lookup.
			/// </summary>
			const string DFA712_specialS =
                "-\xFFFF}>";
            /// <summary>
            /// One encoded row per state, 45 in all, in state order.
            /// </summary>
            static readonly string[] DFA712_transitionS =
                    {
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
                    	""
            };

			/// <summary>
			/// Static field initializers run in textual order. DFA712_transitionS is declared above
			/// DFA712_transition, so it is ready when UnpackEncodedStringArray reads it; moving it
			/// below would pass null.
			/// </summary>
			static readonly short[] DFA712_eot = DFA.UnpackEncodedString(DFA712_eotS);
			static readonly short[] DFA712_eof = DFA.UnpackEncodedString(DFA712_eofS);
			/// <summary>
			/// For each state, min and max give the lowest and highest token type its row covers.
			/// For example, if min[s] is 5 and the next token type is 8, the next state is
			/// transition[s][3]; a type outside the range takes no edge.
			/// </summary>
			static readonly char[] DFA712_min = DFA.UnpackEncodedStringToUnsignedChars(DFA712_minS);
			static readonly char[] DFA712_max = DFA.UnpackEncodedStringToUnsignedChars(DFA712_maxS);
			/// <summary>
			/// An accept[s] above zero means state s is final and predicts that alternative; for
			/// example, 2 selects the decision's second alternative.
			/// </summary>
			static readonly short[] DFA712_accept = DFA.UnpackEncodedString(DFA712_acceptS);
			static readonly short[] DFA712_special = DFA.UnpackEncodedString(DFA712_specialS);
			static readonly short[][] DFA712_transition = DFA.UnpackEncodedStringArray(DFA712_transitionS);

			/// <summary>
			/// The instance shares these static arrays by reference, so every DFA712 reads
			/// identical tables and no per-instance unpacking occurs.
			/// </summary>
			public DFA712(BaseRecognizer recognizer)
            {
                this.recognizer = recognizer;
                this.decisionNumber = 712;
                this.eot = DFA712_eot;
                this.eof = DFA712_eof;
                this.min = DFA712_min;
                this.max = DFA712_max;
                this.accept = DFA712_accept;
                this.special = DFA712_special;
                this.transition = DFA712_transition;

            }

            public override string Description
            {
                // Only labels prediction failures; editing it does not alter which alternative is
                // chosen.
                get { return "2772:10: ( hash_key LPAREN column_list RPAREN with_key LPAREN bucket_count_key ASSIGNEQUAL Integer RPAREN | LPAREN column_list_asc_desc RPAREN )?"; }
            }

            /// <summary>
            /// Empty, so a prediction failure gets no extra reporting at this decision.
            /// </summary>
            public override void Error(NoViableAltException nvae)
            {
            }

        }

        private partial class DFA792 : DFA
        {
			/// <summary>
			/// eot holds per-state transitions taken on end-of-token. The string is unpacked once,
			/// when the class is first used.
			/// </summary>
			const string DFA792_eotS =
                "\x15\xFFFF";
			const string DFA792_eofS =
                "";
			const string DFA792_minS =
                "";
			const string DFA792_maxS =
                "";
			const string DFA792_acceptS =
                "";
			const string DFA792_specialS =
                "\x15\xFFFF}>";
            /// <summary>
            /// 21 encoded rows, one per state.
            /// </summary>
            static readonly string[] DFA792_transitionS =
                    {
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
                    	""
            };

			static readonly short[] DFA792_eot = DFA.UnpackEncodedString(DFA792_eotS);
			static readonly short[] DFA792_eof = DFA.UnpackEncodedString(DFA792_eofS);
			static readonly char[] DFA792_min = DFA.UnpackEncodedStringToUnsignedChars(DFA792_minS);
			static readonly char[] DFA792_max = DFA.UnpackEncodedStringToUnsignedChars(DFA792_maxS);
			static readonly short[] DFA792_accept = DFA.UnpackEncodedString(DFA792_acceptS);
			static readonly short[] DFA792_special = DFA.UnpackEncodedString(DFA792_specialS);
			static readonly short[][] DFA792_transition = DFA.UnpackEncodedStringArray(DFA792_transitionS);

			/// <summary>
			/// Like DFA712, it forwards no handler, so any state flagged in DFA792_special is left
			/// to the base class's default.
			/// </summary>
			public DFA792(BaseRecognizer recognizer)
            {
                this.recognizer = recognizer;
                this.decisionNumber = 792;
                this.eot = DFA792_eot;
                this.eof = DFA792_eof;
                this.min = DFA792_min;
                this.max = DFA792_max;
                this.accept = DFA792_accept;
                this.special = DFA792_special;
                this.transition = DFA792_transition;

            }

            public override string Description
            {
                // The first and third alternatives both begin with schema_name, so the decision
                // must look past it for authorization_key before choosing.
                get { return "3132:1: schema_name_clause : (schemaName= schema_name | authorization_key owner_name |schemaName= schema_name authorization_key owner_name );"; }
            }

            public override void Error(NoViableAltException nvae)
            {
            }

        }

        private partial class DFA956 : DFA
        {
			/// <summary>
			/// Encoded in the same run-length form as the other decisions' strings.
			/// </summary>
			const string DFA956_eotS =
                "D\xFFFF";
			const string DFA956_eofS =
                "";
			const string DFA956_minS =
                "";
			const string DFA956_maxS =
                "";
			const string DFA956_acceptS =
                "";
			const string DFA956_specialS =
                "";
            static readonly string[] DFA956_transitionS;

			/// <summary>
			/// Same roles as DFA712's tables: eot, eof, min, max, accept, special and the per-state
			/// transition rows.
			/// </summary>
			static readonly short[] DFA956_eot;
			static readonly short[] DFA956_eof;
			static readonly char[] DFA956_min;
			static readonly char[] DFA956_max;
			static readonly short[] DFA956_accept;
			static readonly short[] DFA956_special;
			static readonly short[][] DFA956_transition;

		}

    }
}
