using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
public partial class DataWindowParser
{
	// Debug-target table the generated decisions read (no decision is traced here).
	private static readonly bool[] decisionCanBacktrack = new bool[115];

	// Rule hooks the generated code calls; nothing is attached to them.
	partial void EnterRule_paramValue();
	partial void LeaveRule_paramValue();
	partial void EnterRule_export_header_predicate();
	partial void LeaveRule_export_header_predicate();
	partial void EnterRule_is_binary_section_start();
	partial void LeaveRule_is_binary_section_start();
	partial void EnterRule_is_binary_section_end();
	partial void LeaveRule_is_binary_section_end();
	partial void EnterRule_synpred1_DataWindow();
	partial void LeaveRule_synpred1_DataWindow();

	// Tables of decision 112 (the suffix loop of paramValue), which were not shipped. Written from
	// the loop's own alternatives: NUMBER continues with alternative 1, DOT with alternative 2, and
	// any other token (end of input included) leaves the loop (alternative 3). State 0 reads the
	// token; states 1..3 accept.
	private partial class DFA112
	{
		private const string DFA112_eotS =
			"\x1\x3\x3\uffff";
		private const string DFA112_eofS =
			"\x4\uffff";
		private const string DFA112_minS =
			"\x1\x1c\x3\x0";
		private const string DFA112_maxS =
			"\x1\x41\x3\x0";
		private const string DFA112_acceptS =
			"\x1\uffff\x1\x2\x1\x1\x1\x3";
		private const string DFA112_specialS =
			"\x4\uffff}>";
		private static readonly string[] DFA112_transitionS =
			{
				"\x1\x1\x24\uffff\x1\x2",
				"",
				"",
				""
			};

		private static readonly short[] DFA112_eot = DFA.UnpackEncodedString(DFA112_eotS);
		private static readonly short[] DFA112_eof = DFA.UnpackEncodedString(DFA112_eofS);
		private static readonly char[] DFA112_min = DFA.UnpackEncodedStringToUnsignedChars(DFA112_minS);
		private static readonly char[] DFA112_max = DFA.UnpackEncodedStringToUnsignedChars(DFA112_maxS);
		private static readonly short[] DFA112_accept = DFA.UnpackEncodedString(DFA112_acceptS);
		private static readonly short[] DFA112_special = DFA.UnpackEncodedString(DFA112_specialS);
		private static readonly short[][] DFA112_transition;

		static DFA112()
		{
			int numStates = DFA112_transitionS.Length;
			DFA112_transition = new short[numStates][];
			for (int i = 0; i < numStates; i++)
			{
				DFA112_transition[i] = DFA.UnpackEncodedString(DFA112_transitionS[i]);
			}
		}
	}
}
}
