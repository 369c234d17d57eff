/*
 * Holds the lookup tables for two prediction automata used by PLSQLALLV1Parser; ANTLR's runtime
 * DFA class walks these tables to pick a grammar alternative from the upcoming tokens. For
 * decision 290, the packed transition strings are expanded once in the static constructor. Each
 * instance then points the base-class fields the runtime reads at those shared static tables.
 */
using Antlr.Runtime;
using Talmerex.VisualExpert.Common;
using Hashtable = System.Collections.Hashtable;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{

using Talmerex.VisualExpert.ParserV2.Utils;
using System.Runtime.CompilerServices;




public partial class PLSQLALLV1Parser : BaseParser {

	#region class DFA290
	private partial class DFA290 : DFA
	{
		static DFA290()
		{
	        // There is one packed string per state, so the transition table gets one row per
	        // state, and row i is the expansion of string i.
	        int numStates = DFA290_transitionS.Length;
	        DFA290_transition = new short[numStates][];
	        for (int i = 0; i < numStates; i++)
	        {
	            DFA290_transition[i] = DFA.UnpackEncodedString(DFA290_transitionS[i]);
	        }
		}

	    /// <summary>
	    /// The recognizer supplies the input the prediction runs over; specialStateTransition is
	    /// handed to the base for states whose moves are computed in code rather than looked up.
	    /// </summary>
	    public DFA290( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition ) :
			base(specialStateTransition)
	    {
			this.recognizer = recognizer;
			// This number identifies the decision in NoViableAltException reports.
			this.decisionNumber = 290;
			this.eot = DFA290_eot;
			this.eof = DFA290_eof;
			this.min = DFA290_min;
			this.max = DFA290_max;
			this.accept = DFA290_accept;
			this.special = DFA290_special;
			this.transition = DFA290_transition;

	    }

	    override public string Description
	    {
	    	// Grammar position and the two alternatives being chosen between, shown in error and
	    	// debug output.
	    	get { return "1467:2: ( lob_key lob_item_name | varray_key varray_item_name )"; }
	    }

	    override public void Error(NoViableAltException nvae)
	    {
	        
	    }

	}


	#endregion //DFA290

	#region class DFA292
	private partial class DFA292 : DFA
	{
	    private const string DFA292_eotS =
	        "@\uffff";
	    private const string DFA292_eofS =
	        "@\uffff";
	    private const string DFA292_minS = "";
	    private const string DFA292_maxS = "";
	    private const string DFA292_acceptS = "";
	    private const string DFA292_specialS = "";
	    private static readonly string[] DFA292_transitionS = {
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
	    /// These field initializers expand the packed strings when the type is first initialized.
	    /// </summary>
	    private static readonly short[] DFA292_eot = DFA.UnpackEncodedString( DFA292_eotS );
	    private static readonly short[] DFA292_eof = DFA.UnpackEncodedString( DFA292_eofS );
	    private static readonly char[] DFA292_min = DFA.UnpackEncodedStringToUnsignedChars( DFA292_minS );
	    private static readonly char[] DFA292_max = DFA.UnpackEncodedStringToUnsignedChars( DFA292_maxS );
	    private static readonly short[] DFA292_accept = DFA.UnpackEncodedString( DFA292_acceptS );
	    private static readonly short[] DFA292_special = DFA.UnpackEncodedString( DFA292_specialS );
	    private static readonly short[][] DFA292_transition;
	}

	#endregion //DFA292

}
}
