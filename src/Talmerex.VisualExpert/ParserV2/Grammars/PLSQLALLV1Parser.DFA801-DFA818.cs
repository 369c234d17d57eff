/*
 * Completes DFA801 and adds DFA804 and the first part of DFA818. DFA801 and DFA804 unpack their
 * encoded strings into static arrays, fill the jagged transition table in a static constructor,
 * and point each new instance at those shared arrays. They use identical transition rows but
 * different decision numbers and descriptions, covering the REVOKE and GRANT privilege choices.
 * DFA818 here declares only its encoded constants and its transition field.
 */
using Antlr.Runtime;
using IList       = System.Collections.IList;
using ArrayList   = System.Collections.ArrayList;

using IDictionary = System.Collections.IDictionary;
using Hashtable   = System.Collections.Hashtable;
using Talmerex.VisualExpert.ParserV2.Grammars;


using Antlr.Runtime.Tree;

#pragma warning disable 168, 219
#pragma warning disable 162

namespace Talmerex.VisualExpert.ParserV2.Grammars {
public partial class PLSQLALLV1Parser : BaseParser {
	private partial class DFA801 : Antlr.Runtime.DFA
	{
		/// <summary>
		/// One encoded row per state, turned into DFA801_transition[i] by the static constructor.
		/// </summary>
		private static readonly string[] DFA801_transitionS = {
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"\u0001\u0010",
			"",
			"",
			"",
			"",
			"",
			"",
			"\u0001\u001D",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"\u0001*",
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
			"\u00019",
			"",
			"",
			"",
			"\u0001:",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"\u0001?",
			"",
			"",
			"",
			"",
			"",
			"\u0001B",
			"",
			"",
			"",
			"",
			"",
			"\u0001E",
			"",
			"",
			"",
			"",
			"",
			""
		} ;

		/// <summary>
		/// Static field initializers like this one run before the static constructor body, so every
		/// array exists by the time an instance is built.
		/// </summary>
		private static readonly short[] DFA801_eot =
			Antlr.Runtime.DFA.UnpackEncodedString("F\uFFFF");

		private static readonly short[] DFA801_eof =
			Antlr.Runtime.DFA.UnpackEncodedString("F\uFFFF");

		/// <summary>
		/// The min and max constants come from the other DFA801 part; as compile-time constants
		/// they are available here whatever the order of the parts.
		/// </summary>
		private static readonly char[] DFA801_min =
			Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA801_minS);

		private static readonly char[] DFA801_max =
			Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA801_maxS);

		private static readonly short[] DFA801_accept =
			Antlr.Runtime.DFA.UnpackEncodedString(DFA801_acceptS);

		private static readonly short[] DFA801_special =
			Antlr.Runtime.DFA.UnpackEncodedString(DFA801_specialS);


		/// <summary>
		/// DFA801_transitionS is set by its initializer before this body runs, so the loop sees
		/// every row; numStates is the number of encoded rows.
		/// </summary>
		static DFA801() {
			int numStates = DFA801_transitionS.Length;
			DFA801_transition = new short[numStates][];
			for ( int i = 0; i < numStates; i++ ) {
				DFA801_transition[i] = Antlr.Runtime.DFA.UnpackEncodedString(DFA801_transitionS[i]);
			}
		}

		/// <summary>
		/// Decision 801's instance takes references to the shared tables, the same pattern every
		/// DFA here follows.
		/// </summary>
		public DFA801(Antlr.Runtime.BaseRecognizer recognizer, Antlr.Runtime.SpecialStateTransitionHandler specialStateTransition)
			: base(specialStateTransition)
		{
			this.recognizer = recognizer;
			this.decisionNumber = 801;
			this.eot = DFA801_eot;
			this.eof = DFA801_eof;
			this.min = DFA801_min;
			this.max = DFA801_max;
			this.accept = DFA801_accept;
			this.special = DFA801_special;
			this.transition = DFA801_transition;
		}

		/// <summary>
		/// The runtime uses this text in no-viable-alternative messages for the REVOKE choice.
		/// </summary>
		public override string Description { get { return "4030:2: ( revoke_system_privilege | revoke_object_privileges )"; } }

		/// <summary>
		/// Left empty, so the runtime's throw after this hook is the only reaction.
		/// </summary>
		public override void Error(Antlr.Runtime.NoViableAltException nvae) {
		}

	}
	private partial class DFA804 : Antlr.Runtime.DFA
	{
		/// <summary>
		/// ANTLR count and value pairs, unpacked by the initializers below.
		/// </summary>
		private const string DFA804_eotS =
			"F\uFFFF";
		private const string DFA804_eofS =
			"F\uFFFF";
		private const string DFA804_minS =
			"";
		private const string DFA804_maxS =
			"";
		private const string DFA804_acceptS =
			"";
		private const string DFA804_specialS =
			"";
		/// <summary>
		/// Same row layout as DFA801, one encoded string per state.
		/// </summary>
		private static readonly string[] DFA804_transitionS = {
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"\u0001\u0010",
			"",
			"",
			"",
			"",
			"",
			"",
			"\u0001\u001D",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"\u0001*",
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
			"\u00019",
			"",
			"",
			"",
			"\u0001:",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"\u0001?",
			"",
			"",
			"",
			"",
			"",
			"\u0001B",
			"",
			"",
			"",
			"",
			"",
			"\u0001E",
			"",
			"",
			"",
			"",
			"",
			""
		};

		private static readonly short[] DFA804_eot =
			Antlr.Runtime.DFA.UnpackEncodedString(DFA804_eotS);

		private static readonly short[] DFA804_eof =
			Antlr.Runtime.DFA.UnpackEncodedString(DFA804_eofS);

		private static readonly char[] DFA804_min =
			Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA804_minS);

		private static readonly char[] DFA804_max =
			Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA804_maxS);

		private static readonly short[] DFA804_accept =
			Antlr.Runtime.DFA.UnpackEncodedString(DFA804_acceptS);

		private static readonly short[] DFA804_special =
			Antlr.Runtime.DFA.UnpackEncodedString(DFA804_specialS);

		private static readonly short[][] DFA804_transition;

		/// <summary>
		/// Fills DFA804_transition once, row i from string i, after the initializers above have
		/// run.
		/// </summary>
		static DFA804() {
			int numStates = DFA804_transitionS.Length;
			DFA804_transition = new short[numStates][];
			for ( int i = 0; i < numStates; i++ ) {
				DFA804_transition[i] = Antlr.Runtime.DFA.UnpackEncodedString(DFA804_transitionS[i]);
			}
		}

		/// <summary>
		/// Wires decision 804: the handler goes to the base, and references to the shared static
		/// tables are stored.
		/// </summary>
		public DFA804(Antlr.Runtime.BaseRecognizer recognizer, Antlr.Runtime.SpecialStateTransitionHandler specialStateTransition)
			: base(specialStateTransition)
		{
			this.recognizer = recognizer;
			this.decisionNumber = 804;
			this.eot = DFA804_eot;
			this.eof = DFA804_eof;
			this.min = DFA804_min;
			this.max = DFA804_max;
			this.accept = DFA804_accept;
			this.special = DFA804_special;
			this.transition = DFA804_transition;
		}

		public override string Description { get { return "4069:2: ( grant_system_privileges | grant_object_privileges )"; } }

		public override void Error(Antlr.Runtime.NoViableAltException nvae) {
		}

	}
	private partial class DFA818 : Antlr.Runtime.DFA
	{
		/// <summary>
		/// Only DFA818's constants are declared here; its row strings, unpacked arrays and
		/// constructor are in the other DFA818 part.
		/// </summary>
		private const string DFA818_eotS =
			"4\uFFFF";
		private const string DFA818_eofS =
			"4\uFFFF";
		private const string DFA818_minS =
			"";
		private const string DFA818_maxS =
			"";
		private const string DFA818_acceptS =
			"";
		private const string DFA818_specialS =
			"";







		/// <summary>
		/// Assigned once by DFA818's static constructor in its other part.
		/// </summary>
		private static readonly short[][] DFA818_transition;

}
}
}
