/*
 * Declares the prediction tables of decision 502 for the PL/SQL parser. There is one Antlr
 * run-length encoded string per table kind, plus static readonly fields for the arrays that the
 * Antlr DFA base class indexes by state number. Because the base class reads the end-of-token,
 * end-of-file, minimum, maximum, accept and special tables with the same state index, each one
 * must unpack to an entry for every state it visits.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using Antlr.Runtime;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;

    public partial class PLSQLALLV1Parser : Talmerex.VisualExpert.ParserV2.Grammars.BaseParser
    {
        private partial class DFA502 : Antlr.Runtime.DFA
        {
            private const string DFA502_eotS = "ƾ\uFFFF";
            private const string DFA502_eofS = " \x0002\0(\x0001\uFFFF>\0\x0004\0\x0006\0\x0005\0 \0!\0&\0)\0";
            private const string DFA502_minS = "\x0001\0\x0001\uFFFF\x0001(\x0004\uFFFF\x0002<\x0002\0\x0004<\x0001\0\x0001<\nk\x0001\0\x0001-";
            private const string DFA502_maxS = "\x0001\0\x0001\uFFFF\x0001(\x0004\uFFFF\x0002<\x0002\0\x0004<\x0001\0\x0001<\nk\x0001\0\x0001-";
            private const string DFA502_acceptS = "\x0001\uFFFF\x0001\x0003\x0001\uFFFF\x0001\x0004\x0001\x0005\x0001\x0006\x0001\a\x0002\uFFFF\x0002\0\x0004\uFFFF\x0001\0\x0001\uFFFF\nk\x0001\0\x0001\n";
            private const string DFA502_specialS = "\x0001\0\x0001\uFFFF\x0001\a\x0004\uFFFF\x0001\x0004\x0001\x0006\x0002\0\x000e\uFFFF}>";

            /// <summary>
            /// Readonly and without initializers, these fields can be set only in a static
            /// constructor of DFA502.
            /// </summary>
            private static readonly string[] DFA502_transitionS;
            private static readonly short[] DFA502_eot;
            private static readonly short[] DFA502_eof;
            private static readonly char[] DFA502_min;
            private static readonly char[] DFA502_max;
            private static readonly short[] DFA502_accept;
            private static readonly short[] DFA502_special;
            private static readonly short[][] DFA502_transition;
        }
    }
}
