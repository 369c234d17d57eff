#pragma warning disable 168, 219
#pragma warning disable 162

using Antlr.Runtime;
using IList 	= System.Collections.IList;
using ArrayList = System.Collections.ArrayList;

using Antlr.Runtime.Tree;using ANTLR.Parser.Metadata;using ANTLR.Parser;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class TransactSQLParser : BaseParser
{
	#region DFA
	private partial class DFA376 : DFA
	{
		static DFA376()
		{
		    {
		        int numStates = DFA376_transitionS.Length;
		        DFA376_transition = new short[numStates][];
		        for ( int i=0; i < numStates; i++ )
		        {
		            DFA376_transition[i] = DFA.UnpackEncodedString(DFA376_transitionS[i]);
		        }
		    }
		}

	    const string DFA376_eotS =
	        "Z\uffff";
	    const string DFA376_eofS =
	        "Z\uffff";
	    static readonly string[] DFA376_transitionS = {
			"\u0001\u0002\u0001\uffff\u0002\u001b\u0003\uffff\u0001\u001b\u0001\uffff\u0001\u001b\u0001\uffff\u0002\u001b\u0001\uffff\u0001\u0003\u0003\uffff\u0001\u001b"+
			"\u0001\u0014\u0001\u001b\u0003\uffff\u0001\u001b\u0003\uffff\u0001\u001b\u0012\uffff\u0002\u001b\u0003\uffff\u0001\u001b\u0002\uffff\u0001\u0001\u0003\uffff"+
			"\u0002\u001b\u0003\uffff\u0001\u001b\u0018\uffff\u0005\u001b\u0003\uffff\u0002\u001b\u000e\uffff\u0001\u001b\u0004\uffff\u0001\u001b\u0022\uffff"+
			"\u0006\u001b\u0002\uffff\u0007\u001b\u0015\uffff\u0001\u001b\u0003\uffff\u0004\u001b\u0008\uffff\u0001\u001b\u0009\uffff\u0001\u000d\u0002\u001b\u0001"+
			"\u001c\u0001\u001b",
			"\u0001\uffff",
			"\u0001\u0003",
			"", "", "", "", "", "", "", "", "", "",
			"", "", "", "", "", "", "", "", "", "",
			"", "", "", "", "", "", "", "", "", "",
			"", "", "", "", "", "", "", "", "", "",
			"", "", "", "", "", "", "", "", "", "",
			"", "", "", "", "", "", "", "", "", "",
			"", "", "", "", "", "",
			"\u0001\uffff",
			"\u0001\uffff",
			"\u0001\uffff",
			"\u0001\uffff",
			"", "", "", "", "", "", "", "", "", "",
			"", "", "", "", "", "", ""
	    };

	    static readonly short[] DFA376_eot = DFA.UnpackEncodedString(DFA376_eotS);
	    static readonly short[] DFA376_eof = DFA.UnpackEncodedString(DFA376_eofS);
	    static readonly char[] DFA376_min = DFA.UnpackEncodedStringToUnsignedChars(DFA376_minS);
	    static readonly char[] DFA376_max = DFA.UnpackEncodedStringToUnsignedChars(DFA376_maxS);
	    static readonly short[] DFA376_accept = DFA.UnpackEncodedString(DFA376_acceptS);
	    static readonly short[] DFA376_special = DFA.UnpackEncodedString(DFA376_specialS);
	    static readonly short[][] DFA376_transition;

	}
	#endregion 


}
}
