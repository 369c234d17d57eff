#pragma warning disable 168, 219
#pragma warning disable 162
using System.Collections.Generic;
using Antlr.Runtime;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;
using IDictionary = System.Collections.IDictionary;
using Hashtable = System.Collections.Hashtable;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;
using System.CodeDom.Compiler;

public partial class PLSQLALLV1Parser : BaseParser
{
    private partial class DFA353 : DFA
    {
        const string DFA353_eotS =
            "ʌ\uFFFF";
        const string DFA353_eofS =
            "";
        const string DFA353_minS =
            "";
        const string DFA353_maxS =
            "";
        const string DFA353_acceptS =
            "";
        const string DFA353_specialS =
            "";
        static readonly string[] DFA353_transitionS;

        /// <summary>
        /// These fields are static readonly with no initializer, so they can be assigned only in a
        /// static constructor of DFA353.
        /// </summary>
        static readonly short[] DFA353_eot;
        static readonly short[] DFA353_eof;
        static readonly char[] DFA353_min;
        static readonly char[] DFA353_max;
        static readonly short[] DFA353_accept;
        static readonly short[] DFA353_special;
        static readonly short[][] DFA353_transition;
    }
}
}
