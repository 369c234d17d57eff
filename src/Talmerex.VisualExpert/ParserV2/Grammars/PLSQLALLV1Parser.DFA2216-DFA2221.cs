/*
 * DFA2216 decides whether an optional collate_clause follows, and DFA2221's table fields are
 * declared here as well. The DFA2216 constructor only copies static table references into the base
 * DFA fields. As a result, all instances share one set of tables, and creating one allocates
 * nothing more.
 */
using Antlr.Runtime;
using Antlr.Runtime.Misc;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
#pragma warning disable 168, 169
#pragma warning disable 219
	public partial class PLSQLALLV1Parser : BaseParser
	{
		private partial class DFA2216 : DFA
		{
			public DFA2216( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition) : base(specialStateTransition)
			{
				this.recognizer = recognizer;
				decisionNumber = 2216;
				this.eot = DFA2216_eot;
				this.eof = DFA2216_eof;
				this.min = DFA2216_min;
				this.max = DFA2216_max;
				this.accept = DFA2216_accept;
				this.special = DFA2216_special;
				this.transition = DFA2216_transition;
			}

			/// <summary>
			/// Grammar line and column plus the rule text, which the base DFA includes in its
			/// no-viable-alternative exception.
			/// </summary>
			public override string Description { get { return "14311:25: ( collate_clause )?"; } }
			/// <summary>
			/// The empty hook leaves the base DFA's throw or backtracking-failure path unchanged.
			/// </summary>
			public override void Error(NoViableAltException nvae)
			{
			}
		}

		private partial class DFA2221 : DFA
		{
			private const string DFA2221_eotS =
				"ƿ\uFFFF";
			private const string DFA2221_eofS =
				"";
			private const string DFA2221_minS =
				"";
			private const string DFA2221_maxS =
				"";
			private const string DFA2221_acceptS =
				"";
			private const string DFA2221_specialS =
				"";
			private static readonly string[] DFA2221_transitionS;

			private static readonly short[] DFA2221_eot;
			private static readonly short[] DFA2221_eof;
			private static readonly char[] DFA2221_min;
			private static readonly char[] DFA2221_max;
			private static readonly short[] DFA2221_accept;
			private static readonly short[] DFA2221_special;
			private static readonly short[][] DFA2221_transition;
		}
	}
}
