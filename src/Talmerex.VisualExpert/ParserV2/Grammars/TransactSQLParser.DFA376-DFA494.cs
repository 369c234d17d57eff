// The variable 'variable' is assigned but its value is never used.
#pragma warning disable 168, 219
// Unreachable code detected.
#pragma warning disable 162
// ReSharper disable All

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using System;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;


using Antlr.Runtime.Tree;

public partial class TransactSQLParser : BaseParser
{
	private partial class DFA376 : DFA
	{
		/// <summary>
		/// Binds this decision's static tables to the instance fields that the base DFA's
		/// prediction loop reads. The handler passed to the base constructor is invoked for states
		/// whose special entry is non-negative.
		/// </summary>
		public DFA376(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
			: base(specialStateTransition)
		{
			this.recognizer = recognizer;
			// The number is carried into any NoViableAltException this decision raises.
			this.decisionNumber = 376;
			this.eot = DFA376_eot;
			this.eof = DFA376_eof;
			this.min = DFA376_min;
			this.max = DFA376_max;
			this.accept = DFA376_accept;
			this.special = DFA376_special;
			this.transition = DFA376_transition;
		}

		public override string Description
		{
			// Error text placed in the NoViableAltException when no alternative of the loop can be
			// predicted; editing it does not change which alternative is chosen.
			get { return "()* loopback of 1341:3: ( ( sql_statement )=> sql_statement | statements | ( CREATE TABLE )=> create_table_statement | ( CREATE ( unique_key )? ( clustered_key | nonclustered_key )? INDEX )=> create_index_statement | ( DROP )=> drop_statements | ( ALTER )=> alter_statement )*"; }
		}

		/// <summary>
		/// Left empty, so a failed prediction gets no extra reporting here. The base class still
		/// raises the exception, or marks the attempt failed while backtracking, regardless of this
		/// hook.
		/// </summary>
		public override void Error(NoViableAltException nvae) {
		}
	}


	private partial class DFA494 : DFA
	{
		/// <summary>
		/// Run-length encoded compile-time constants, so static initializers in any partial
		/// declaration can read them without an ordering concern.
		/// </summary>
		private const string DFA494_eotS =
			"b\uFFFF";
		private const string DFA494_eofS =
			"";
		private const string DFA494_minS =
			"";
		private const string DFA494_maxS =
			"";
		private const string DFA494_acceptS =
			"";
		private const string DFA494_specialS =
			"";
		private static readonly string[] DFA494_transitionS;

		/// <summary>
		/// eot and eof give next states on end-of-token and end-of-input, min and max bound the
		/// token types each state handles, accept holds the predicted alternative for final states,
		/// and special flags states that need the handler.
		/// </summary>
		private static readonly short[] DFA494_eot;
		private static readonly short[] DFA494_eof;
		private static readonly char[] DFA494_min;
		private static readonly char[] DFA494_max;
		private static readonly short[] DFA494_accept;
		private static readonly short[] DFA494_special;
		/// <summary>
		/// One row per state. Row s is indexed by token type minus min[s].
		/// </summary>
		private static readonly short[][] DFA494_transition;
	}
}
}
