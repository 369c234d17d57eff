/*
 * Picks between the two alternatives of grammar decision 655. The constructor binds this
 * decision's transition tables to the ANTLR DFA base, which runs the prediction. Error overrides
 * failure handling with an empty body.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System.Collections.Generic;
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;
using Map = System.Collections.IDictionary;
using HashMap = System.Collections.Hashtable;
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
	public partial class PLSQLALLV1Parser : BaseParser 
	{
		private partial class DFA655 : DFA
		{
			public DFA655(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
				: base(specialStateTransition)
			{
				// The base class reads the recognizer, number and tables set here when it
				// predicts, so all must be assigned before use.
				this.recognizer = recognizer;
				this.decisionNumber = 655;
				this.eot = DFA655_eot;
				this.eof = DFA655_eof;
				this.min = DFA655_min;
				this.max = DFA655_max;
				this.accept = DFA655_accept;
				this.special = DFA655_special;
				this.transition = DFA655_transition;
			}

		    public override string Description
		    {
		        // Grammar position and alternatives this decision covers.
		        get { return "3188:2: ( ( substitutable_column_clause )? varray_storage_clause | substitutable_column_clause )"; }
		    }

		    /// <summary>
		    /// Empty, so a failed prediction is neither reported nor recorded here.
		    /// </summary>
		    public override void Error(NoViableAltException nvae)
		    {
		    }

		}
	}
}
