/*
 * ANTLR lookahead DFAs that let the parser choose a grammar alternative from upcoming tokens; each
 * class's packed static tables are unpacked once at type initialization, and the constructor hands
 * them to the runtime DFA base.
 */
#pragma warning disable CA0161, CA0101, CA0081, CA0040, CA0060, CA0051
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars {
public partial class PLSQLALLV1Parser : BaseParser {
	private partial class DFA357 : DFA {
		/// <summary>
		/// The handler passed to the base resolves states marked in the special table, which need
		/// code rather than a table lookup.
		/// </summary>
		public DFA357(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
		
			: base(specialStateTransition)
		{
			this.recognizer = recognizer;
			this.decisionNumber = 357;
			this.eot = DFA357_eot;
			this.eof = DFA357_eof;
			this.min = DFA357_min;
			this.max = DFA357_max;
			this.accept = DFA357_accept;
			this.special = DFA357_special;
			this.transition = DFA357_transition;
		}
	
		/// <summary>
		/// Text the runtime reports when prediction fails, naming the grammar location of this
		/// decision.
		/// </summary>
		public override string Description { get { return "1796:1: ( out_of_line_part_storage_list )?"; } }
	
		/// <summary>
		/// Hook the runtime calls on a failed prediction; its body is empty, so nothing extra
		/// happens here.
		/// </summary>
		public override void Error(NoViableAltException nvae) {
		}
	}
}
} // namespace

namespace Talmerex.VisualExpert.ParserV2.Grammars {
public partial class PLSQLALLV1Parser : BaseParser {
	private partial class DFA362 : DFA {
		#region DFA
		const string DFA362_eotS =
		    "İ\uFFFF";
		const string DFA362_eofS =
		    "";
		const string DFA362_minS =
		    "";
		const string DFA362_maxS =
		    "";
		const string DFA362_acceptS =
		    "";
		const string DFA362_specialS =
		    "";
		static readonly string[] DFA362_transitionS = {
			""
		};

		/// <summary>
		/// Decoded once and shared by every instance of DFA362.
		/// </summary>
		static readonly short[] DFA362_eot = DFA.UnpackEncodedString(DFA362_eotS);
		static readonly short[] DFA362_eof = DFA.UnpackEncodedString(DFA362_eofS);
		static readonly char[] DFA362_min = DFA.UnpackEncodedStringToUnsignedChars(DFA362_minS);
		static readonly char[] DFA362_max = DFA.UnpackEncodedStringToUnsignedChars(DFA362_maxS);
		static readonly short[] DFA362_accept = DFA.UnpackEncodedString(DFA362_acceptS);
		static readonly short[] DFA362_special = DFA.UnpackEncodedString(DFA362_specialS);
		static readonly short[][] DFA362_transition = DFA.UnpackEncodedStringArray(DFA362_transitionS);

		#endregion
	}
}
} // namespace
