/*
 * Holds ANTLR 3 lookahead DFAs for two prediction decisions of the parser. Each nested class keeps
 * its packed transition tables as strings, unpacks them into static arrays, and hands them to the
 * runtime DFA base class, whose prediction walks them to choose an alternative.
 */
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars {
	public partial class PLSQLALLV1Parser : BaseParser {

#region DFA

	private partial class DFA1656 : DFA
	{
		public DFA1656(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition) : base(specialStateTransition)
		{
			// Assigns the recognizer and table arrays that the base DFA reads during prediction;
			// decisionNumber identifies this decision.
			this.recognizer = recognizer;
			this.decisionNumber = 1656;
			this.eot = DFA1656_eot;
			this.eof = DFA1656_eof;
			this.min = DFA1656_min;
			this.max = DFA1656_max;
			this.accept = DFA1656_accept;
			this.special = DFA1656_special;
			this.transition = DFA1656_transition;
		}
		public override string Description { get { return "9887:58: ( nulls_key last_key )?"; } }
		/// <summary>
		/// The empty body means nothing extra runs when the base reports a failed prediction.
		/// </summary>
		public override void Error(NoViableAltException nvae) {
		}
	}

	private partial class DFA1660 : DFA
	{
		const string DFA1660_eotS =
			"\u00e2\uffff";
		const string DFA1660_eofS =
			"";
		const string DFA1660_minS =
			"";
		const string DFA1660_maxS =
			"";
		const string DFA1660_acceptS =
			"";
		const string DFA1660_specialS =
			"";
		static readonly string[] DFA1660_transitionS = {
			""
		};

		/// <summary>
		/// The static initializers unpack the run-length encoded strings once per type, before any
		/// instance predicts.
		/// </summary>
		static readonly short[] DFA1660_eot = DFA.UnpackEncodedString(DFA1660_eotS);
		static readonly short[] DFA1660_eof = DFA.UnpackEncodedString(DFA1660_eofS);
		static readonly char[] DFA1660_min = DFA.UnpackEncodedStringToUnsignedChars(DFA1660_minS);
		static readonly char[] DFA1660_max = DFA.UnpackEncodedStringToUnsignedChars(DFA1660_maxS);
		static readonly short[] DFA1660_accept = DFA.UnpackEncodedString(DFA1660_acceptS);
		static readonly short[] DFA1660_special = DFA.UnpackEncodedString(DFA1660_specialS);
		static readonly short[][] DFA1660_transition = DFA.UnpackEncodedStringArray(DFA1660_transitionS);

	}
#endregion
	}
}
