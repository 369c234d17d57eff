/*
 * Covers three decisions of the PL/SQL parser as nested Antlr DFA subclasses. DFA397 is described
 * as an optional column_properties, and DFA424 as a choice among permanent, temporary and undo
 * tablespace clauses. DFA458 declares its encoded tables and array fields. Each shown constructor
 * stores the recognizer and decision number and points the base class at static tables shared by
 * all instances. DFA424 first unpacks its transition rows in a static constructor that runs once,
 * before its first instance.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using Antlr.Runtime;

public partial class PLSQLALLV1Parser : BaseParser {

	private partial class DFA397 : Antlr.Runtime.DFA
	{
		/// <summary>
		/// The base class reads these seven arrays together by state number, so all of them must
		/// belong to decision 397.
		/// </summary>
		public DFA397( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition )
			: base( specialStateTransition )
		{
			this.recognizer = recognizer;
			this.decisionNumber = 397;
			this.eot = DFA397_eot;
			this.eof = DFA397_eof;
			this.min = DFA397_min;
			this.max = DFA397_max;
			this.accept = DFA397_accept;
			this.special = DFA397_special;
			this.transition = DFA397_transition;
		}

		public override string Description
		{
			get { return "2004:48: ( column_properties )?"; }
		}

		public override void Error( NoViableAltException nvae )
		{
		}
	}// private class DFA397

	private partial class DFA424 : Antlr.Runtime.DFA
	{
		const string DFA424_eotS =
			"3\uFFFF";
		const string DFA424_eofS =
			"";
		const string DFA424_minS =
			"";
		const string DFA424_maxS =
			"";
		const string DFA424_acceptS =
			"";
		const string DFA424_specialS =
			"";
		/// <summary>
		/// Row i holds the transitions out of state i, so inserting or reordering rows shifts every
		/// later state.
		/// </summary>
		static readonly string[] DFA424_transitionS = {
					"\x01\x01",
					"",
					"",
					"",
					"\x01\uFFFF",
					"",
					"\x01\uFFFF",
					"\x01\uFFFF",
					"\x01\uFFFF",
					"\x01\uFFFF",
					"\x01\uFFFF",
					"\x01\uFFFF",
					"\x01\uFFFF",
					"\x01\uFFFF",
					"\x01\uFFFF",
					"\x01\uFFFF",
					"\x01\uFFFF",
					"\x01\uFFFF",
					"\x01\uFFFF",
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
					"",
					"\x01\uFFFF",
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

		static readonly short[] DFA424_eot = DFA.UnpackEncodedString( DFA424_eotS );
		static readonly short[] DFA424_eof = DFA.UnpackEncodedString( DFA424_eofS );
		static readonly char[] DFA424_min = DFA.UnpackEncodedStringToUnsignedChars( DFA424_minS );
		static readonly char[] DFA424_max = DFA.UnpackEncodedStringToUnsignedChars( DFA424_maxS );
		static readonly short[] DFA424_accept = DFA.UnpackEncodedString( DFA424_acceptS );
		static readonly short[] DFA424_special = DFA.UnpackEncodedString( DFA424_specialS );
		static readonly short[][] DFA424_transition;

		/// <summary>
		/// Runs once, before the first DFA424 is created. Decoding row by row keeps row i aligned
		/// with entry i of DFA424_transitionS.
		/// </summary>
		static DFA424()
		{
			int numStates = DFA424_transitionS.Length;
			DFA424_transition = new short[numStates][];
			for ( int i = 0; i < numStates; i++ )
			{
				DFA424_transition[i] = DFA.UnpackEncodedString( DFA424_transitionS[i] );
			}
		}

		public DFA424( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition )
			: base( specialStateTransition )
		{
			this.recognizer = recognizer;
			this.decisionNumber = 424;
			this.eot = DFA424_eot;
			this.eof = DFA424_eof;
			this.min = DFA424_min;
			this.max = DFA424_max;
			this.accept = DFA424_accept;
			this.special = DFA424_special;
			this.transition = DFA424_transition;
		}

		public override string Description
		{
			// This is a three-way choice, so a failed prediction reports that none of the three
			// tablespace clauses fits the lookahead.
			get { return "2103:1: ( permanent_tablespace_clause | temporary_tablespace_clause | undo_tablespace_clause )"; }
		}

		public override void Error( NoViableAltException nvae )
		{
		}
	}// private class DFA424

	private partial class DFA458 : Antlr.Runtime.DFA
	{
		const string DFA458_eotS =
			"Ƹ\uFFFF";
		const string DFA458_eofS =
			"Ƹ\uFFFF";
		const string DFA458_minS =
			"";
		const string DFA458_maxS =
			"";
		const string DFA458_acceptS =
			"";
		const string DFA458_specialS =
			"";
		/// <summary>
		/// With no initializer, this field and the array fields below can be assigned only in a
		/// static constructor of DFA458.
		/// </summary>
		static readonly string[] DFA458_transitionS;

		static readonly short[] DFA458_eot;
		static readonly short[] DFA458_eof;
		static readonly char[] DFA458_min;
		static readonly char[] DFA458_max;
		static readonly short[] DFA458_accept;
		static readonly short[] DFA458_special;
		static readonly short[][] DFA458_transition;
	}// private class DFA458
}

} // namespace Talmerex.VisualExpert.ParserV2.Grammars
