/*
 * Prediction automaton for grammar decision 2212, which chooses whether an optional
 * column_properties clause follows; the constructor binds the DFA2212 tables that the base DFA
 * walks during prediction.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

#region Using directives
using Antlr.Runtime;
using Talmerex.VisualExpert.Common;
#endregion

#nullable disable

namespace Talmerex.VisualExpert.ParserV2.Grammars;

public partial class PLSQLALLV1Parser : BaseParser
{
	private partial class DFA2212 : DFA
	{
		public DFA2212(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition) : base(specialStateTransition) 
		{
			this.recognizer = recognizer;
			decisionNumber = 2212;
			eot = DFA2212_eot;
			eof = DFA2212_eof;
			min = DFA2212_min;
			max = DFA2212_max;
			accept = DFA2212_accept;
			special = DFA2212_special;
			transition = DFA2212_transition;
		}

		public override string Description 
		{
			get 
			{
				// The grammar position and rule text of this decision, given as its description.
				return "14295:1: ( column_properties )?";
			}
		}

		/// <summary>
		/// Left empty, so this automaton adds no reporting of its own when no alternative fits.
		/// </summary>
		public override void Error(NoViableAltException nvae)
		{
		}
	}

}
