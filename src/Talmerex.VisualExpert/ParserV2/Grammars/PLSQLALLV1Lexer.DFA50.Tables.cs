/*
 * Holds the encoded tables for DFA50, a prediction automaton nested in PLSQLALLV1Lexer on top of
 * Antlr.Runtime.DFA. In the ANTLR 3 layout each const string is a run-length packed table, and
 * each static readonly array beside it holds the decoded form that the base class walks state by
 * state to choose an alternative.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using Antlr.Runtime;
    using IList = System.Collections.IList;
    using ArrayList = System.Collections.ArrayList;

    using IDictionary = System.Collections.IDictionary;
    using Hashtable = System.Collections.Hashtable;

    using System.Collections.Generic;
    using Talmerex.VisualExpert.Common;

    public partial class PLSQLALLV1Lexer : BaseLexer
    {
        partial class DFA50 : Antlr.Runtime.DFA
        {
            const string DFA50_eotS =
                "";
            const string DFA50_eofS =
                "ɝ\uffff";
            const string DFA50_minS =
                "";
            const string DFA50_maxS =
                "";
            const string DFA50_acceptS =
                "";
            const string DFA50_specialS =
                "";
            /// <summary>
            /// In the ANTLR 3 layout this holds one packed string per DFA state, and
            /// DFA50_transition holds the matching decoded row for each state.
            /// </summary>
            static readonly string[] DFA50_transitionS;

            /// <summary>
            /// Static readonly, so a single set of decoded tables is shared by every DFA50 instance
            /// rather than rebuilt per lexer.
            /// </summary>
            static readonly short[] DFA50_eot;
            static readonly short[] DFA50_eof;
            static readonly char[] DFA50_min;
            static readonly char[] DFA50_max;
            static readonly short[] DFA50_accept;
            static readonly short[] DFA50_special;
            static readonly short[][] DFA50_transition;
        }
    }
}
