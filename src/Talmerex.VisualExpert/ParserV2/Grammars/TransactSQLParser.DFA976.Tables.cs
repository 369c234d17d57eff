/*
 * Holds DFA976's per-state row strings, its unpacked tables and the static constructor that
 * expands the rows. Field initializers unpack the flat tables from the const strings. The static
 * constructor then fills DFA976_transition with one short row per entry of DFA976_transitionS.
 * Both finish before the DFA976 constructor binds these arrays to the base DFA. Prediction starts
 * at state 0, whose row is the long first entry, and follows the next-state numbers that row
 * yields into later rows.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common; 
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;
using List = System.Collections.IList;
using ArrayList = System.Collections.Generic.List<object>;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class TransactSQLParser : BaseParser
{
    private partial class DFA976 : DFA
    {
        /// <summary>
        /// Entry i is the encoded transition row for state i, and entry 0 is by far the longest.
        /// Each string is a sequence of count/value pairs; for example, count 2 then value 5
        /// unpacks to {5, 5}.
        /// </summary>
        static readonly string[] DFA976_transitionS = {
			"\u0001\x81\u002e\uffff\u0001\x65\u001e\uffff\u0001\x51\u0001\x52\u0001\x53\u0001"+
			"\uffff\u0001\x54\u0001\x66\u0001\uffff\u0001\x57\u0001\x55\u0001\x60\u0001\uffff"+
			"\u0001\x63\u0002\uffff\u0001\x5f\u0001\x64\u0002\uffff\u0001\x61\u0001\uffff\u0001"+
			"\x67\u0001\uffff\u0001\x5a\u0002\uffff\u0001\x5c\u0001\uffff\u0001\x68\u0001\uffff"+
			"\u0001\x5d\u0001\uffff\u0001\x5b\u0003\uffff\u0001\x68\u0001\x56\u0001\uffff\u0001"+
			"\x62\u0001\x5e\u0001\x5c\u0002\uffff\u0001\x58\u0003\uffff\u0001\x59\u001c\uffff"+
			"\u0001\x5c\u0006\uffff\u0001\x5c\u002e\uffff\u0001\x84\u001d\uffff\u0001\x7f"+
			"\u0005\uffff\u0001\x80\u0001\x82\u0007\uffff\u0001\x86\u0001\uffff\u0001\x83"+
			"\u001b\uffff\u0001\x5c\u0025\uffff\u0001\x5c\u0012\uffff\u0001\x61\u0008\uffff"+
			"\u0001\x7e\u0001\x7d\u0006\uffff\u0001\x7c\u0001\x85\u001e\uffff\u0001\x6b\u0003"+
			"\uffff\u0001\x6b\u0013\uffff\u0001\x72\u0001\x6c\u0001\x6a\u0001\x6d\u0001\x71"+
			"\u0001\x73\u0001\x69\u0002\uffff\u0001\x76\u0001\x77\u0002\uffff\u0001\x6e\u0001"+
			"\uffff\u0001\x75\u0001\x6f\u0001\x70\u0004\uffff\u0001\x74\t\uffff\u0001\x7a"+
			"\u0001\x7b\u0004\uffff\u0001\x78\u000e\uffff\u0001\x67\u001f\uffff\u0001\x67"+
			"\u0008\uffff\u0001\x67\u0001\uffff\u0001\x67\u0001\uffff\u0001\x62\u0003\uffff"+
			"\u0001\x67\u0001\uffff\u0001\x67\u0003\uffff\u0001\x62\u0005\uffff\u0001\x67"+
			"\u000f\uffff\u0001\x67\u0003\uffff\u0001\x67\u0001\uffff\u0001\x67\u0001\uffff"+
			"\u0001\x67\u0012\uffff\u0001\x67\u0004\uffff\u0001\x67\u0001\uffff\u0001\x67"+
			"\u0016\uffff\u0001\x67\u0005\uffff\u0001\x67\u0005\uffff\u0001\x62\u0001\x67"+
			"\u0001\x62\u0018\uffff\u0001\x67\u000b\uffff\u0001\x67\u0001\uffff\u0001\x67"+
			"\u0003\uffff\u0001\x67\u002e\uffff\u0001\x67\u0004\uffff\u0001\x79\u0011\uffff"+
			"\u0001\x67\u0003\uffff\u0001\x67\u0005\uffff\u0001\x67\u0007\uffff\u0001\x67"+
			"\u0003\uffff\u0001\x67\u0025\uffff\u0001\x67\u0010\uffff\u0001\x62\u0002\uffff"+
			"\u0001\x62\u0001\x67\u0002\uffff\u0001\x67\u0002\uffff\u0001\x67\u0025\uffff"+
			"\u0004\x67\u0001\uffff\u0003\x67\u0003\uffff\u0001\x67\u0007\uffff\u0001\x67"+
			"\u0001\uffff\u0001\x67\u0001\uffff\u0003\x67\u0002\uffff\u0003\x67\u0003\uffff"+
			"\u0001\x67\u0012\uffff\u0001\x67\u0067\uffff\u0001\x87\u0024\uffff\u0001\x26"+
			"\u001b\uffff\u0001\x27\u0025\uffff\u0001\x28\u0008\uffff\u0001\x2b\u0006\uffff"+
			"\u0001\x2e\u0002\uffff\u0001\x2d\u0014\uffff\u0001\x33\u0018\uffff\u0001\x1b"+
			"\u0003\uffff\u0001\x1b\u0004\uffff\u0001\x1d\u0003\uffff\u0001\x1a\u0002\uffff"+
			"\u0001\x28\u0005\uffff\u0001\x1b\u0007\uffff\u0001\x26\u0003\uffff\u0001\x26"+
			"\u0005\uffff\u0001\x27\u0017\uffff\u0001\x33\u0004\uffff\u0001\x33",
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
			"\u0001\uffff",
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
			"\u0001\uffff",
			"\u0001\uffff",
			"\u0001\uffff",
			"\u0001\uffff",
			"\u0001\uffff",
			"\u0001\uffff",
			"\u0001\uffff",
			"\u0001\uffff",
			"\u0001\uffff",
			"\u0001\uffff",
			"\u0001\uffff",
			"\u0001\uffff",
			"\u0001\uffff",
			"",
			"",
			"\u0001\uffff",
			"\u0001\uffff",
			"\u0001\uffff",
			"\u0001\uffff",
			"\u0001\uffff",
			"\u0001\uffff",
			"\u0001\uffff",
			"\u0001\uffff",
			"\u0001\uffff",
			"\u0001\uffff",
			"\u0001\uffff",
			"\u0001\uffff",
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
			"\u0001\uffff",
			"",
			"\u0001\uffff",
			"\u0001\uffff",
			"\u0001\uffff",
			"\u0001\uffff",
			"\u0001\uffff",
			"\u0001\uffff",
			"\u0001\uffff",
			"\u0001\uffff",
			"\u0001\uffff",
			"\u0001\uffff",
			"\u0001\uffff",
			"\u0001\uffff",
			"",
			""
	    };

        /// <summary>
        /// These initializers read const strings embedded at compile time, so no ordering against
        /// static fields in other partial declarations can break them.
        /// </summary>
        static readonly short[] DFA976_eot = DFA.UnpackEncodedString(DFA976_eotS);
        static readonly short[] DFA976_eof = DFA.UnpackEncodedString(DFA976_eofS);
        /// <summary>
        /// min[s] is subtracted from the lookahead token type to index row s; for example, min[s] =
        /// 10 and token type 12 select transition[s][2].
        /// </summary>
        static readonly char[] DFA976_min = DFA.UnpackEncodedStringToUnsignedChars(DFA976_minS);
        static readonly char[] DFA976_max = DFA.UnpackEncodedStringToUnsignedChars(DFA976_maxS);
        /// <summary>
        /// A non-negative special[s] sends state s to the handler passed to the DFA976 constructor
        /// instead of a plain row lookup.
        /// </summary>
        static readonly short[] DFA976_accept = DFA.UnpackEncodedString(DFA976_acceptS);
        static readonly short[] DFA976_special = DFA.UnpackEncodedString(DFA976_specialS);

        /// <summary>
        /// C# runs every static field initializer of the class, from all partial declarations,
        /// before this body, so DFA976_transitionS is set when its Length is read.
        /// </summary>
        static DFA976()
        {
            int numStates = DFA976_transitionS.Length;
            // Sizing from the string count keeps DFA976_transition and DFA976_transitionS the same
            // length, so a state number indexes both alike.
            DFA976_transition = new short[numStates][];
            for ( int i=0; i < numStates; i++ )
            {
                // Rows are unpacked one at a time because each state's row has its own length.
                DFA976_transition[i] = DFA.UnpackEncodedString(DFA976_transitionS[i]);
            }
        }
    }
}
}
