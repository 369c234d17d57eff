namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	// $ANTLR 3.4 TCdbPLSQLALLV1.g 2022-12-15 11:31:39

	using System;
	using Antlr.Runtime;


	using BaseParser = Talmerex.VisualExpert.ParserV2.Grammars.BaseParser;
	using System.CodeDom.Compiler;

	public partial class PLSQLALLV1Parser : BaseParser
	{
		#region DFA 1372 ()

		private partial class DFA1372 : Antlr.Runtime.DFA
		{
			/// <summary>
			/// Copies references to the DFA1372 tables into the base DFA and records the decision
			/// number used in error reports.
			/// </summary>
			public DFA1372(Antlr.Runtime.BaseRecognizer recognizer, Antlr.Runtime.SpecialStateTransitionHandler specialStateTransition)
				:		base(specialStateTransition)
			{
				this.recognizer = recognizer;
				decisionNumber = 1372;
				eot = DFA1372_eot;
				eof = DFA1372_eof;
				min = DFA1372_min;
				max = DFA1372_max;
				accept = DFA1372_accept;
				special = DFA1372_special;
				transition = DFA1372_transition;
			}

			public override string Description { get { return "7363:9: ( ( COMMA pragma_clause )=> COMMA pragma_clause )?"; } }

			/// <summary>
			/// Empty, so this class adds nothing when the prediction fails.
			/// </summary>
			public override void Error(Antlr.Runtime.NoViableAltException nvae) {
			}

		}
		#endregion
		#region DFA 1460 ()

		private partial class DFA1460 : Antlr.Runtime.DFA
		{
			/// <summary>
			/// End-of-token and end-of-file vectors for 1460 share the same encoded text.
			/// </summary>
			private const string DFA1460_eotS =
				"\u008A\uFFFF";
			private const string DFA1460_eofS =
				"\u008A\uFFFF";
			private const string DFA1460_minS =
				"";
			private const string DFA1460_maxS =
				"";
			private const string DFA1460_acceptS =
				"";
			private const string DFA1460_specialS =
				"";
			private static readonly string[] DFA1460_transitionS;

			private static readonly short[] DFA1460_eot;
			private static readonly short[] DFA1460_eof;
			private static readonly char[] DFA1460_min;
			private static readonly char[] DFA1460_max;
			private static readonly short[] DFA1460_accept;
			private static readonly short[] DFA1460_special;
			private static readonly short[][] DFA1460_transition;

		}
		#endregion
	}

}
