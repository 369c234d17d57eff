/*
 * Holds the packed lookup tables for one ANTLR prediction DFA nested inside the PLSQL parser. The
 * tables are string constants, and static field initializers unpack them into arrays when the
 * nested class is first used, so the unpacking cost is paid once per process.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using System.CodeDom.Compiler;
    using Antlr.Runtime;
    using Hashtable = System.Collections.Hashtable;

    /// <summary>
    ///	A PLSQL Parser.
    /// </summary>
    public partial class PLSQLALLV1Parser : BaseParser
    {
        #region Debug
        partial class DFA363 : Antlr.Runtime.DFA
        {
            /// <summary>
            /// Each encoded string is a sequence of count and value pairs in ANTLR's packed table
            /// format, which keeps large tables compact in source.
            /// </summary>
            const string DFA363_eotS =
                "\x08F9\xFFFF";
            const string DFA363_eofS =
                "";
            const string DFA363_minS =
                "";
            const string DFA363_maxS =
                "";
            const string DFA363_acceptS =
                "";
            const string DFA363_specialS =
                "";
            static readonly string[] DFA363_transitionS = {
			};

            /// <summary>
            /// The end-of-token, end-of-file, accept and special tables unpack to short arrays.
            /// </summary>
            static readonly short[] DFA363_eot = DFA.UnpackEncodedString(DFA363_eotS);
            static readonly short[] DFA363_eof = DFA.UnpackEncodedString(DFA363_eofS);
            /// <summary>
            /// The min and max tables hold the edge bounds the DFA base class compares input
            /// symbols against, so they unpack to chars.
            /// </summary>
            static readonly char[] DFA363_min = DFA.UnpackEncodedStringToUnsignedChars(DFA363_minS);
            static readonly char[] DFA363_max = DFA.UnpackEncodedStringToUnsignedChars(DFA363_maxS);
            static readonly short[] DFA363_accept = DFA.UnpackEncodedString(DFA363_acceptS);
            static readonly short[] DFA363_special = DFA.UnpackEncodedString(DFA363_specialS);
            static readonly short[][] DFA363_transition;

        }
        #endregion
    }
}
