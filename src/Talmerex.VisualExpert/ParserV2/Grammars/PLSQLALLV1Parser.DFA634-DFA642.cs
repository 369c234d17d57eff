/*
 * Gives DFA634 its constructor, error text and silent error hook, binding the tables declared in
 * the DFA612-DFA634 file. It also declares DFA642's encoded constants and unpacked field slots,
 * which the DFA642 constructor in the DFA642-DFA646 file reads.
 */
#pragma warning disable 168, 219

#pragma warning disable 162

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using System;
	using System.CodeDom.Compiler;
	using Antlr.Runtime;
	using Hashtable = System.Collections.Hashtable;

	public partial class PLSQLALLV1Parser : BaseParser
	{
		private partial class DFA634 : DFA
		{
			/// <summary>
			/// The base receives the special-state handler, then the instance fields are pointed at
			/// the static tables, which all instances share.
			/// </summary>
			public DFA634(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
				: base(specialStateTransition)
			{
				this.recognizer = recognizer;
				this.decisionNumber = 634;
				this.eot = DFA634_eot;
				this.eof = DFA634_eof;
				this.min = DFA634_min;
				this.max = DFA634_max;
				this.accept = DFA634_accept;
				this.special = DFA634_special;
				this.transition = DFA634_transition;
			}
			/// <summary>
			/// An optional parenthesised, comma-separated list of lob_partition_storage. The
			/// prediction chooses between entering the list and skipping it.
			/// </summary>
			public override string Description { get { return "3067:4: ( LEFT_PAREN lob_partition_storage ( COMMA lob_partition_storage )* RIGHT_PAREN )?"; } }
			public override void Error(NoViableAltException nvae)
			{
			}
		}

		private partial class DFA642 : DFA
		{
			/// <summary>
			/// Count-value encoded per-state table whose unpacked form belongs in DFA642_eot.
			/// </summary>
			const string DFA642_eotS =
				"Ő\uffff";
			const string DFA642_eofS =
				"";
			const string DFA642_minS =
				"";
			const string DFA642_maxS =
				"";
			const string DFA642_acceptS =
				"";
			const string DFA642_specialS =
				"";
			static readonly string[] DFA642_transitionS;
			private static readonly short[] DFA642_eot;
			private static readonly short[] DFA642_eof;
			private static readonly char[] DFA642_min;
			private static readonly char[] DFA642_max;
			private static readonly short[] DFA642_accept;
			private static readonly short[] DFA642_special;
			private static readonly short[][] DFA642_transition;
		}
		#pragma warning restore 219
	}
}
